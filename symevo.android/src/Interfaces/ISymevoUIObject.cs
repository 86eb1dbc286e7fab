/*
 * Binds a Java object that handles map icon visibility keyed by String type. MapIconTypes lists
 * the type strings, GetMapIconVisibilityForType reads the boolean for one type, and
 * SetMapIconVisibilityForType writes it. SetAllMapIconVisibility takes a single boolean with no
 * type string.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ISymevoUIObject", "", "Symevo.Mapp.Api.Interfaces.ISymevoUIObjectInvoker")]
	public partial interface ISymevoUIObject : IJavaObject, IDisposable
	{
		global::System.Collections.Generic.IList<string> MapIconTypes  {
			[global::Android.Runtime.RegisterAttribute ("getMapIconTypes", "()Ljava/util/List;", "GetGetMapIconTypesHandler:Symevo.Mapp.Api.Interfaces.ISymevoUIObjectInvoker, symevo.android")] get;
		}

		[global::Android.Runtime.RegisterAttribute ("getMapIconVisibilityForType", "(Ljava/lang/String;)Z", "GetGetMapIconVisibilityForType_Ljava_lang_String_Handler:Symevo.Mapp.Api.Interfaces.ISymevoUIObjectInvoker, symevo.android")]
		bool GetMapIconVisibilityForType (string p0);

		/// <summary>
		/// The descriptor (Z)V means one Java boolean in and nothing returned; unlike the per-type
		/// setter below, it takes no type string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setAllMapIconVisibility", "(Z)V", "GetSetAllMapIconVisibility_ZHandler:Symevo.Mapp.Api.Interfaces.ISymevoUIObjectInvoker, symevo.android")]
		void SetAllMapIconVisibility (bool p0);

		[global::Android.Runtime.RegisterAttribute ("setMapIconVisibilityForType", "(Ljava/lang/String;Z)V", "GetSetMapIconVisibilityForType_Ljava_lang_String_ZHandler:Symevo.Mapp.Api.Interfaces.ISymevoUIObjectInvoker, symevo.android")]
		void SetMapIconVisibilityForType (string p0, bool p1);
	}
}
