/*
 * Binds a Java callback interface so managed code can receive map level changes. Java calls
 * LevelChangedTo through the registered invoker, passing two ILevel objects and an
 * IMapLevelChangeEvent.
 */
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces
{
	[Register ("symevo/mapp/api/interfaces/IMapLevelChangeCallback", "", "Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallbackInvoker")]
	public partial interface IMapLevelChangeCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// The JNI signature ends in V, so Java expects no return value. The p2 event object is
		/// where Cancel or CancelWithAlternateLevel can be called instead.
		/// </summary>
		[global::Android.Runtime.Register ("levelChangedTo", "(Labuzz/mapp/api/interfaces/ILevel;Labuzz/mapp/api/interfaces/ILevel;Labuzz/mapp/api/interfaces/IMapLevelChangeEvent;)V", "GetLevelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_Handler:Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallbackInvoker, symevo.android")]
		void LevelChangedTo (global::Symevo.Mapp.Api.Interfaces.ILevel p0, global::Symevo.Mapp.Api.Interfaces.ILevel p1, global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeEvent p2);
	}
}
