/*
 * Describes an occasion backed by a Java object. Its display name and its external and object IDs
 * come from the base interfaces, and Java.Lang.IComparable lets occasions be ordered through Java
 * compareTo. Every member is a getter or query that the registered invoker forwards to Java, with
 * Java collections and dates surfaced as .NET collections and Java.Util.Date.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces
{
	[Register ("symevo/mapp/api/interfaces/IOccasion", "", "Symevo.Mapp.Api.Interfaces.IOccasionInvoker")]
	public partial interface IOccasion : global::Symevo.Mapp.Api.Base.IObjectWithDisplayName, global::Symevo.Mapp.Api.Base.IObjectWithExternalID, global::Symevo.Mapp.Api.Base.IObjectWithObjectID, global::Java.Lang.IComparable
	{
		/// <summary>
		/// Java returns a java.util.Set, exposed here as an ICollection, so entries have no index
		/// and, under the Set contract, no duplicates.
		/// </summary>
		global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> DestinationLocations {
			[global::Android.Runtime.Register ("getDestinationLocations", "()Ljava/util/Set;", "GetGetDestinationLocationsHandler:Symevo.Mapp.Api.Interfaces.IOccasionInvoker, symevo.android")] get;
		}

		/// <summary>
		/// Returned as Java.Util.Date rather than DateTime, so it needs converting before .NET date
		/// arithmetic.
		/// </summary>
		global::Java.Util.Date EndDateTime {
			[global::Android.Runtime.Register ("getEndDateTime", "()Ljava/util/Date;", "GetGetEndDateTimeHandler:Symevo.Mapp.Api.Interfaces.IOccasionInvoker, symevo.android")] get;
		}

		/// <summary>
		/// Backed by a java.util.List, so order is kept and items can be indexed.
		/// </summary>
		global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> InfoTextLanguages {
			[global::Android.Runtime.Register ("getInfoTextLanguages", "()Ljava/util/List;", "GetGetInfoTextLanguagesHandler:Symevo.Mapp.Api.Interfaces.IOccasionInvoker, symevo.android")] get;
		}

		/// <summary>
		/// Registered as isOnNow rather than a get-prefixed Java getter, like isOnToday below.
		/// </summary>
		bool IsOnNow {
			[global::Android.Runtime.Register ("isOnNow", "()Z", "GetIsOnNowHandler:Symevo.Mapp.Api.Interfaces.IOccasionInvoker, symevo.android")] get;
		}

		bool IsOnToday {
			[global::Android.Runtime.Register ("isOnToday", "()Z", "GetIsOnTodayHandler:Symevo.Mapp.Api.Interfaces.IOccasionInvoker, symevo.android")] get;
		}

		global::Java.Util.Date StartDateTime {
			[global::Android.Runtime.Register ("getStartDateTime", "()Ljava/util/Date;", "GetGetStartDateTimeHandler:Symevo.Mapp.Api.Interfaces.IOccasionInvoker, symevo.android")] get;
		}

		[global::Android.Runtime.Register ("getInfoTextForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;", "GetGetInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Interfaces.IOccasionInvoker, symevo.android")]
		string GetInfoTextForLanguage (global::Symevo.Common.ID.IIdFor p0, global::Symevo.Common.ID.IIdFor p1);

		/// <summary>
		/// Takes two Java.Util.Date values and returns a Java boolean (Z).
		/// </summary>
		[global::Android.Runtime.Register ("isOnInRange", "(Ljava/util/Date;Ljava/util/Date;)Z", "GetIsOnInRange_Ljava_util_Date_Ljava_util_Date_Handler:Symevo.Mapp.Api.Interfaces.IOccasionInvoker, symevo.android")]
		bool IsOnInRange (global::Java.Util.Date p0, global::Java.Util.Date p1);
	}
}
