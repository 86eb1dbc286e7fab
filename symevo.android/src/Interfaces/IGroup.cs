/*
 * Binds a Java group object that gets its display name, external ID and object ID from its base
 * interfaces. It adds one getter for its destinations, where the Java java.util.Set is surfaced as
 * an ICollection of IDestination.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IGroup", "", "Symevo.Mapp.Api.Interfaces.IGroupInvoker")]
	public partial interface IGroup : global::Symevo.Mapp.Api.Base.IObjectWithDisplayName, global::Symevo.Mapp.Api.Base.IObjectWithExternalID, global::Symevo.Mapp.Api.Base.IObjectWithObjectID, IJavaObject, IDisposable
	{
		global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> Destinations  {
			[global::Android.Runtime.RegisterAttribute ("getDestinations", "()Ljava/util/Set;", "GetGetDestinationsHandler:Symevo.Mapp.Api.Interfaces.IGroupInvoker, symevo.android")] get;
		}
	}
}
