/*
 * Binds a Java interface with one read-only string, ExtID, which is read through the Java getExtID
 * method via the named invoker class.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Base
{
	[Register("symevo/mapp/api/base/IObjectWithExternalID", "", "Symevo.Mapp.Api.Base.IObjectWithExternalIDInvoker")]
	public interface IObjectWithExternalID : IJavaObject, IDisposable
	{
		string ExtID
		{
			[Register("getExtID", "()Ljava/lang/String;", "GetGetExtIDHandler:Symevo.Mapp.Api.Base.IObjectWithExternalIDInvoker, symevo.android")]
			get;
		}
	}
}
