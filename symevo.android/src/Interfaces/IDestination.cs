/*
 * Binds a Java destination object that gets its display name, external ID and object ID from the
 * three inherited base interfaces. Its getters return a destination class, a set of destination
 * locations and a list of IdFor values for info text. Three methods look up text by String key, by
 * key prefix, or by a pair of IdFor values. Each member carries a RegisterAttribute whose JNI
 * descriptor fixes the Java argument and return types the C# signature must match.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IDestination", "", "Symevo.Mapp.Api.Interfaces.IDestinationInvoker")]
	public partial interface IDestination : global::Symevo.Mapp.Api.Base.IObjectWithDisplayName, global::Symevo.Mapp.Api.Base.IObjectWithExternalID, global::Symevo.Mapp.Api.Base.IObjectWithObjectID, IJavaObject, IDisposable
	{
		Symevo.Mapp.Api.Interfaces.IDestinationClass DestinationClass  {
			[global::Android.Runtime.RegisterAttribute ("getDestinationClass", "()Labuzz/mapp/api/interfaces/IDestinationClass;", "GetGetDestinationClassHandler:Symevo.Mapp.Api.Interfaces.IDestinationInvoker, symevo.android")] get;
		}

		global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> DestinationLocations  {
			// The Java getter returns java.util.Set, which the binding surfaces as an ICollection,
			// so no index access is offered, unlike the List-backed InfoTextLanguages below.
			[global::Android.Runtime.RegisterAttribute ("getDestinationLocations", "()Ljava/util/Set;", "GetGetDestinationLocationsHandler:Symevo.Mapp.Api.Interfaces.IDestinationInvoker, symevo.android")] get;
		}

		global::System.Collections.Generic.IList<Symevo.Common.ID.IIdFor> InfoTextLanguages  {
			[global::Android.Runtime.RegisterAttribute ("getInfoTextLanguages", "()Ljava/util/List;", "GetGetInfoTextLanguagesHandler:Symevo.Mapp.Api.Interfaces.IDestinationInvoker, symevo.android")] get;
		}

		[global::Android.Runtime.RegisterAttribute ("getExtInfoForKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetExtInfoForKey_Ljava_lang_String_Handler:Symevo.Mapp.Api.Interfaces.IDestinationInvoker, symevo.android")]
		string GetExtInfoForKey (string p0);

		/// <summary>
		/// The descriptor takes one Java String and returns java.util.List, surfaced here as
		/// IList&lt;string&gt;.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getExtInfoKeysThatStartWith", "(Ljava/lang/String;)Ljava/util/List;", "GetGetExtInfoKeysThatStartWith_Ljava_lang_String_Handler:Symevo.Mapp.Api.Interfaces.IDestinationInvoker, symevo.android")]
		global::System.Collections.Generic.IList<string> GetExtInfoKeysThatStartWith (string p0);

		[global::Android.Runtime.RegisterAttribute ("getInfoTextForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;", "GetGetInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Interfaces.IDestinationInvoker, symevo.android")]
		string GetInfoTextForLanguage (Symevo.Common.ID.IIdFor p0, Symevo.Common.ID.IIdFor p1);
	}
}
