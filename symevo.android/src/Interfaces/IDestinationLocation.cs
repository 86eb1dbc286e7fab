/*
 * Binds a Java object that links back to its IDestination and destination class and holds two
 * ILocation values, Location and ViaLocation. Instructional text works like IDestination's info
 * text: a list of IdFor languages plus a lookup that takes two IdFor arguments. Each getter is
 * bound through a RegisterAttribute naming the Java method, its descriptor and the invoker
 * handler.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IDestinationLocation", "", "Symevo.Mapp.Api.Interfaces.IDestinationLocationInvoker")]
	public partial interface IDestinationLocation : IJavaObject, IDisposable
	{
		/// <summary>
		/// IDestination exposes a collection of this type and this getter leads back to an
		/// IDestination, so the two types form a two-way link that a traversal following both
		/// properties can loop over.
		/// </summary>
		Symevo.Mapp.Api.Interfaces.IDestination Destination  {
			[global::Android.Runtime.RegisterAttribute ("getDestination", "()Labuzz/mapp/api/interfaces/IDestination;", "GetGetDestinationHandler:Symevo.Mapp.Api.Interfaces.IDestinationLocationInvoker, symevo.android")] get;
		}

		Symevo.Mapp.Api.Interfaces.IDestinationClass DestinationClass  {
			[global::Android.Runtime.RegisterAttribute ("getDestinationClass", "()Labuzz/mapp/api/interfaces/IDestinationClass;", "GetGetDestinationClassHandler:Symevo.Mapp.Api.Interfaces.IDestinationLocationInvoker, symevo.android")] get;
		}

		global::System.Collections.Generic.IList<Symevo.Common.ID.IIdFor> InstructionalTextLanguages  {
			[global::Android.Runtime.RegisterAttribute ("getInstructionalTextLanguages", "()Ljava/util/List;", "GetGetInstructionalTextLanguagesHandler:Symevo.Mapp.Api.Interfaces.IDestinationLocationInvoker, symevo.android")] get;
		}

		Symevo.Mapp.Api.Interfaces.ILocation Location  {
			[global::Android.Runtime.RegisterAttribute ("getLocation", "()Labuzz/mapp/api/interfaces/ILocation;", "GetGetLocationHandler:Symevo.Mapp.Api.Interfaces.IDestinationLocationInvoker, symevo.android")] get;
		}

		Symevo.Mapp.Api.Interfaces.ILocation ViaLocation  {
			[global::Android.Runtime.RegisterAttribute ("getViaLocation", "()Labuzz/mapp/api/interfaces/ILocation;", "GetGetViaLocationHandler:Symevo.Mapp.Api.Interfaces.IDestinationLocationInvoker, symevo.android")] get;
		}

		/// <summary>
		/// The descriptor takes two IdFor objects and returns a Java String; the languages on offer
		/// come from InstructionalTextLanguages above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getInstructionalTextForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;", "GetGetInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Interfaces.IDestinationLocationInvoker, symevo.android")]
		string GetInstructionalTextForLanguage (Symevo.Common.ID.IIdFor p0, Symevo.Common.ID.IIdFor p1);
	}
}
