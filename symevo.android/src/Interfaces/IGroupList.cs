/*
 * Binds a Java object one level above IGroup, with the same three naming and ID base interfaces.
 * Its single getter returns a java.util.Set of IGroup as an ICollection, so destinations are
 * reached by going through groups first.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IGroupList", "", "Symevo.Mapp.Api.Interfaces.IGroupListInvoker")]
	public partial interface IGroupList : global::Symevo.Mapp.Api.Base.IObjectWithDisplayName, global::Symevo.Mapp.Api.Base.IObjectWithExternalID, global::Symevo.Mapp.Api.Base.IObjectWithObjectID, IJavaObject, IDisposable
	{
		global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IGroup> Groups  {
			[global::Android.Runtime.RegisterAttribute ("getGroups", "()Ljava/util/Set;", "GetGetGroupsHandler:Symevo.Mapp.Api.Interfaces.IGroupListInvoker, symevo.android")] get;
		}
	}
}
