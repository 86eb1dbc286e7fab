/*
 * Exposes a language's code, locale code, English and native names, and its date, short-date and
 * time format strings as read-only properties of a Java object bound for .NET for Android. Each
 * getter maps to a Java getX method. The interface extends IObjectWithObjectID, so every language
 * also carries an object ID.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Base
{
	[Register("symevo/mapp/api/base/ILanguage", "", "Symevo.Mapp.Api.Base.ILanguageInvoker")]
	public interface ILanguage : IObjectWithObjectID, IJavaObject, IDisposable
	{
		string Code
		{
			// The descriptor ()Ljava/lang/String; means the Java getter takes no arguments and
			// returns a java.lang.String, which is marshalled to a managed string.
			[Register("getCode", "()Ljava/lang/String;", "GetGetCodeHandler:Symevo.Mapp.Api.Base.ILanguageInvoker, symevo.android")]
			get;
		}

		string DateFormat
		{
			[Register("getDateFormat", "()Ljava/lang/String;", "GetGetDateFormatHandler:Symevo.Mapp.Api.Base.ILanguageInvoker, symevo.android")]
			get;
		}

		string EnglishName
		{
			[Register("getEnglishName", "()Ljava/lang/String;", "GetGetEnglishNameHandler:Symevo.Mapp.Api.Base.ILanguageInvoker, symevo.android")]
			get;
		}

		string LocaleCode
		{
			[Register("getLocaleCode", "()Ljava/lang/String;", "GetGetLocaleCodeHandler:Symevo.Mapp.Api.Base.ILanguageInvoker, symevo.android")]
			get;
		}

		string NativeName
		{
			[Register("getNativeName", "()Ljava/lang/String;", "GetGetNativeNameHandler:Symevo.Mapp.Api.Base.ILanguageInvoker, symevo.android")]
			get;
		}

		string ShortDateFormat
		{
			[Register("getShortDateFormat", "()Ljava/lang/String;", "GetGetShortDateFormatHandler:Symevo.Mapp.Api.Base.ILanguageInvoker, symevo.android")]
			get;
		}

		string TimeFormat
		{
			[Register("getTimeFormat", "()Ljava/lang/String;", "GetGetTimeFormatHandler:Symevo.Mapp.Api.Base.ILanguageInvoker, symevo.android")]
			get;
		}
	}
}
