/*
 * Declares the managed side of a Java map API for .NET for Android. Each method is registered
 * against a Java method by name and JNI descriptor, and the connector strings route calls through
 * ISymevoMapAPIInvoker. Most methods come in pairs, one taking IDestinationLocation values and one
 * taking plain ILocation values. Between them they cover distance, walking time, closest-location
 * lookup, path checks and ordering. The interface extends ISymevoDataAPI, so a map API object also
 * carries that interface's members.
 */
using System;
using System.Collections.Generic;
using Symevo.Mapp.Api.Interfaces;
using Android.Runtime;

namespace Symevo.Mapp.Api
{
	/// <summary>
	/// Every method here takes a SymevoMapAPIPathType, bound to the Java nested type
	/// ISymevoMapAPI$PathType, and the Java side applies it to each distance, time and path
	/// query.
	/// </summary>
	[Register("symevo/mapp/api/ISymevoMapAPI", "", "Symevo.Mapp.Api.ISymevoMapAPIInvoker")]
	public interface ISymevoMapAPI : ISymevoDataAPI, IJavaObject, IDisposable
	{
		/// <summary>
		/// The descriptor ends in D, so the Java method returns a primitive double that arrives
		/// here as a managed double. The parameter order in the descriptor (start, end, path type)
		/// must match this signature.
		/// </summary>
		[Register("calculateApproximateDistanceBetween", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D", "GetCalculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		double CalculateApproximateDistanceBetween(IDestinationLocation start, IDestinationLocation end, SymevoMapAPIPathType pathType);

		/// <summary>
		/// This is the counterpart of CalculateApproximateDistanceBetween for plain ILocation
		/// points. The handler name in the connector string is built from the Java name plus each
		/// argument type, so renaming or retyping a parameter means changing both strings.
		/// </summary>
		[Register("calculateApproximateDistanceFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D", "GetCalculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		double CalculateApproximateDistanceFromLocation(ILocation start, ILocation end, SymevoMapAPIPathType pathType);

		/// <summary>
		/// It also returns a primitive double (descriptor suffix D), computed by the Java side for
		/// the given path type.
		/// </summary>
		[Register("calculateApproximateWalkingTimeBetween", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D", "GetCalculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		double CalculateApproximateWalkingTimeBetween(IDestinationLocation start, IDestinationLocation end, SymevoMapAPIPathType pathType);

		/// <summary>
		/// This is the ILocation counterpart of the walking-time method above, and it also returns
		/// a double.
		/// </summary>
		[Register("calculateApproximateWalkingTimeFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D", "GetCalculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		double CalculateApproximateWalkingTimeFromLocation(ILocation start, ILocation end, SymevoMapAPIPathType pathType);

		/// <summary>
		/// The Java method declares java.util.Set for candidates while this signature exposes
		/// ICollection, so the binding has to pass candidates as a Java Set. The result is a single
		/// IDestinationLocation wrapped from the returned Java object.
		/// </summary>
		[Register("findClosestDestLocationOf", "(Ljava/util/Set;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;", "GetFindClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		IDestinationLocation FindClosestDestLocationOf(ICollection<IDestinationLocation> candidates, IDestinationLocation start, SymevoMapAPIPathType pathType);

		/// <summary>
		/// It has the same Set-typed candidates as the method above, but the start point is a plain
		/// ILocation.
		/// </summary>
		[Register("findClosestDestLocationToLocation", "(Ljava/util/Set;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;", "GetFindClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		IDestinationLocation FindClosestDestLocationToLocation(ICollection<IDestinationLocation> candidates, ILocation start, SymevoMapAPIPathType pathType);

		/// <summary>
		/// Unlike the two methods above, it takes one IDestination instead of a caller-supplied
		/// set, and it still returns an IDestinationLocation.
		/// </summary>
		[Register("findClosestLocationOf", "(Labuzz/mapp/api/interfaces/IDestination;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;", "GetFindClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		IDestinationLocation FindClosestLocationOf(IDestination destination, IDestinationLocation start, SymevoMapAPIPathType pathType);

		[Register("findClosestLocationToLocation", "(Labuzz/mapp/api/interfaces/IDestination;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;", "GetFindClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		IDestinationLocation FindClosestLocationToLocation(IDestination destination, ILocation start, SymevoMapAPIPathType pathType);

		/// <summary>
		/// Descriptor suffix Z means the Java method returns a boolean, surfaced here as bool.
		/// </summary>
		[Register("isValidKioskDisplayablePath", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Z", "GetIsValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		bool IsValidKioskDisplayablePath(IDestinationLocation start, IDestinationLocation end, SymevoMapAPIPathType pathType);

		/// <summary>
		/// Both ends and the result are declared as java.util.Set in the descriptor and as
		/// ICollection here. Start comes first in this method, unlike FindClosestDestLocationOf,
		/// where the set comes first.
		/// </summary>
		[Register("normaliseToKioskDisplayablePathsFromStart", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Ljava/util/Set;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Ljava/util/Set;", "GetNormaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		ICollection<IDestinationLocation> NormaliseToKioskDisplayablePathsFromStart(IDestinationLocation start, ICollection<IDestinationLocation> ends, SymevoMapAPIPathType pathType);

		/// <summary>
		/// It takes a java.util.Collection rather than a Set and returns a java.util.List, surfaced
		/// as IList, so the result keeps an order produced by the Java side.
		/// </summary>
		[Register("orderDestinationsByDistance", "(Ljava/util/Collection;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Ljava/util/List;", "GetOrderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		IList<IDestination> OrderDestinationsByDistance(ICollection<IDestination> destinations, IDestinationLocation start, SymevoMapAPIPathType pathType);

		/// <summary>
		/// This is the ILocation form of the ordering method, with the same Collection-in, List-out
		/// descriptor.
		/// </summary>
		[Register("orderDestinationsByDistanceFromLocation", "(Ljava/util/Collection;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Ljava/util/List;", "GetOrderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		IList<IDestination> OrderDestinationsByDistanceFromLocation(ICollection<IDestination> destinations, ILocation start, SymevoMapAPIPathType pathType);

		/// <summary>
		/// It returns a boolean (Z) and is the IDestinationLocation form of the path check, paired
		/// with PathExistsFromLocation below.
		/// </summary>
		[Register("pathExistsFrom", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Z", "GetPathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		bool PathExistsFrom(IDestinationLocation start, IDestinationLocation end, SymevoMapAPIPathType pathType);

		[Register("pathExistsFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Z", "GetPathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		bool PathExistsFromLocation(ILocation start, ILocation end, SymevoMapAPIPathType pathType);

		/// <summary>
		/// This is the only method whose result is a path type: the descriptor returns
		/// ISymevoMapAPI$PathType, which the binding maps back to SymevoMapAPIPathType. The
		/// preferred type is passed with the destination, and there is no start point.
		/// </summary>
		[Register("recommendedPathType", "(Labuzz/mapp/api/interfaces/IDestination;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/ISymevoMapAPI$PathType;", "GetRecommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler:Symevo.Mapp.Api.ISymevoMapAPIInvoker, symevo.android")]
		SymevoMapAPIPathType RecommendedPathType(IDestination destination, SymevoMapAPIPathType preferredPathType);
	}
}
