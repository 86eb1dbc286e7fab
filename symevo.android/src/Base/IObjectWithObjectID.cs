/*
 * Binds a Java interface whose only member, ObjectID, returns an IIdFor. ILanguage extends it, so
 * every language exposes an object ID through getObjectID.
 */
using System;
using Symevo.Common.ID;
using Android.Runtime;

namespace Symevo.Mapp.Api.Base
{
	[Register("symevo/mapp/api/base/IObjectWithObjectID", "", "Symevo.Mapp.Api.Base.IObjectWithObjectIDInvoker")]
	public interface IObjectWithObjectID : IJavaObject, IDisposable
	{
		IIdFor ObjectID
		{
			// Returns the Java type symevo/common/id/IdFor, wrapped as IIdFor.
			[Register("getObjectID", "()Labuzz/common/id/IdFor;", "GetGetObjectIDHandler:Symevo.Mapp.Api.Base.IObjectWithObjectIDInvoker, symevo.android")]
			get;
		}
	}
}
