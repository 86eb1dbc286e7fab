using System;
using System.Collections.Generic;
using Symevo.Common.ID;
using Android.Runtime;

namespace Symevo.Mapp.Api.Base
{
	[Register("symevo/mapp/api/base/IObjectWithDisplayName", "", "Symevo.Mapp.Api.Base.IObjectWithDisplayNameInvoker")]
	public interface IObjectWithDisplayName : IJavaObject, IDisposable
	{
		/// <summary>
		/// Read through the Java getDisplayNameLanguages(), which returns a java.util.List of
		/// language IDs.
		/// </summary>
		IList<IIdFor> DisplayNameLanguages
		{
			[Register("getDisplayNameLanguages", "()Ljava/util/List;", "GetGetDisplayNameLanguagesHandler:Symevo.Mapp.Api.Base.IObjectWithDisplayNameInvoker, symevo.android")]
			get;
		}

		/// <summary>
		/// The JNI signature takes two symevo/common/id/IdFor arguments, so language and
		/// fallbackLanguage must stay in this order to match the Java method.
		/// </summary>
		[Register("getDisplayNameForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;", "GetGetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Base.IObjectWithDisplayNameInvoker, symevo.android")]
		string GetDisplayNameForLanguage(IIdFor language, IIdFor fallbackLanguage);
	}
}
