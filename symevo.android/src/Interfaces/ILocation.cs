/*
 * Binds a Java location that carries an object ID through its base interface and has two getters.
 * One returns an ICoordinates, read through GetX and GetY; the other returns an ILevel. The same
 * ILevel and ICoordinates pair is what AddMapMarkerWithID takes as arguments.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ILocation", "", "Symevo.Mapp.Api.Interfaces.ILocationInvoker")]
	public partial interface ILocation : global::Symevo.Mapp.Api.Base.IObjectWithObjectID, IJavaObject, IDisposable
	{
		Symevo.Mapp.Api.Interfaces.ICoordinates Coordinates  {
			[global::Android.Runtime.RegisterAttribute ("getCoordinates", "()Labuzz/mapp/api/interfaces/ICoordinates;", "GetGetCoordinatesHandler:Symevo.Mapp.Api.Interfaces.ILocationInvoker, symevo.android")] get;
		}

		Symevo.Mapp.Api.Interfaces.ILevel Level  {
			[global::Android.Runtime.RegisterAttribute ("getLevel", "()Labuzz/mapp/api/interfaces/ILevel;", "GetGetLevelHandler:Symevo.Mapp.Api.Interfaces.ILocationInvoker, symevo.android")] get;
		}
	}
}
