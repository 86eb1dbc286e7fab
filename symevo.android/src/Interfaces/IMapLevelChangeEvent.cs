/*
 * Wraps a Java level-change event whose getters and methods are reached through the registered
 * invoker. A handler can read IsCancelled and AltLevel, or call Cancel, or call
 * CancelWithAlternateLevel with a replacement ILevel.
 */
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces
{
	[Register ("symevo/mapp/api/interfaces/IMapLevelChangeEvent", "", "Symevo.Mapp.Api.Interfaces.IMapLevelChangeEventInvoker")]
	public partial interface IMapLevelChangeEvent : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Read-only; it maps to the Java getter getAltLevel and returns an ILevel backed by a Java
		/// object.
		/// </summary>
		global::Symevo.Mapp.Api.Interfaces.ILevel AltLevel {
			[global::Android.Runtime.Register ("getAltLevel", "()Labuzz/mapp/api/interfaces/ILevel;", "GetGetAltLevelHandler:Symevo.Mapp.Api.Interfaces.IMapLevelChangeEventInvoker, symevo.android")] get;
		}

		/// <summary>
		/// Maps to getIsCancelled, whose JNI return type Z is a Java boolean.
		/// </summary>
		bool IsCancelled {
			[global::Android.Runtime.Register ("getIsCancelled", "()Z", "GetGetIsCancelledHandler:Symevo.Mapp.Api.Interfaces.IMapLevelChangeEventInvoker, symevo.android")] get;
		}

		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Symevo.Mapp.Api.Interfaces.IMapLevelChangeEventInvoker, symevo.android")]
		void Cancel ();

		[global::Android.Runtime.Register ("cancelWithAlternateLevel", "(Labuzz/mapp/api/interfaces/ILevel;)V", "GetCancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_Handler:Symevo.Mapp.Api.Interfaces.IMapLevelChangeEventInvoker, symevo.android")]
		void CancelWithAlternateLevel (global::Symevo.Mapp.Api.Interfaces.ILevel p0);
	}
}
