/*
 * Exposes a Java level object to managed code: each read-only property is bound by its
 * RegisterAttribute to a Java getter, calls go through ILevelInvoker, and the base interfaces add
 * external and object IDs.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ILevel", "", "Symevo.Mapp.Api.Interfaces.ILevelInvoker")]
	public partial interface ILevel : global::Symevo.Mapp.Api.Base.IObjectWithExternalID, global::Symevo.Mapp.Api.Base.IObjectWithObjectID, IJavaObject, IDisposable
	{
		bool HasDisplayableMap  {
			// The JNI signature ()Z marks a no-argument Java method returning a boolean.
			[global::Android.Runtime.RegisterAttribute ("hasDisplayableMap", "()Z", "GetHasDisplayableMapHandler:Symevo.Mapp.Api.Interfaces.ILevelInvoker, symevo.android")] get;
		}

		string LongName  {
			// The signature ()Ljava/lang/String; marks a Java String result, surfaced here as a
			// managed string.
			[global::Android.Runtime.RegisterAttribute ("getLongName", "()Ljava/lang/String;", "GetGetLongNameHandler:Symevo.Mapp.Api.Interfaces.ILevelInvoker, symevo.android")] get;
		}

		string ShortName  {
			[global::Android.Runtime.RegisterAttribute ("getShortName", "()Ljava/lang/String;", "GetGetShortNameHandler:Symevo.Mapp.Api.Interfaces.ILevelInvoker, symevo.android")] get;
		}
	}
}
