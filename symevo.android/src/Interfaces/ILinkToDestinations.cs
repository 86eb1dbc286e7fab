/*
 * Base interface with one getter, getDestinations, whose java.util.Set result is surfaced as an
 * ICollection of IDestination. IKeyword inherits it, while IGroup declares the same property on
 * its own.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ILinkToDestinations", "", "Symevo.Mapp.Api.Interfaces.ILinkToDestinationsInvoker")]
	public partial interface ILinkToDestinations : IJavaObject, IDisposable
	{
		global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> Destinations  {
			[global::Android.Runtime.RegisterAttribute ("getDestinations", "()Ljava/util/Set;", "GetGetDestinationsHandler:Symevo.Mapp.Api.Interfaces.ILinkToDestinationsInvoker, symevo.android")] get;
		}
	}
}
