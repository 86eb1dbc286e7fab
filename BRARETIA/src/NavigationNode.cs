/*
 * Describes the app's allowed fragment hierarchy as trees of nodes and follows the user's position
 * in the main tree to answer back navigation. Each node records a fragment type and its permitted
 * child screens, and it reads login and network needs from the interfaces that type implements.
 * DidShowFragment moves Current and the Path stack for each fragment shown, so that Path holds
 * Current's ancestors. BackFragment and PopStackWhile pop from that stack and return a fragment
 * type plus an optional factory that rebuilds the fragment. WillUnshowFragment refreshes Current's
 * factory as its fragment is hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.OS;
using Android.Views;
using Android.Support.V4.App;

using BRARETIA.Startup;

namespace BRARETIA
{
	public class NavigationNode
	{
		public readonly Type FragmentType;
		public readonly IEnumerable<NavigationNode> Children;
		public readonly bool RequiresLogin;
		public readonly bool RequiresNetwork;

		/// <summary>
		/// Children defaults to an empty sequence, so child lookups can enumerate it without null
		/// checks.
		/// </summary>
		public NavigationNode(Type FragmentType, IEnumerable<NavigationNode> Children = null)
		{
			this.FragmentType = FragmentType;
			this.Children = Children ?? Enumerable.Empty<NavigationNode>();
			// Both flags are fixed here from the type alone, by finding the interface by its full
			// name.
			RequiresLogin = FragmentType.GetInterface(typeof(IFragmentRequiresLogin).FullName) != null;
			RequiresNetwork = FragmentType.GetInterface(typeof(IFragmentRequiresNetwork).FullName) != null;
		}
	}

	public class Navigation
	{
		NavigationNode StartNavigation = new NavigationNode(typeof(StartFragment), new List<NavigationNode>()
			{
				new NavigationNode(typeof(LoginFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(ForgotPasswordFragment)),
					new NavigationNode(typeof(TermsConditionsFragment))
				}),
				new NavigationNode(typeof(SignupFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(TermsConditionsFragment))
				})
			});

		NavigationNode MainNavigation = new NavigationNode(typeof(HomeFragment), new List<NavigationNode>()
			{
				new NavigationNode(typeof(MapFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(DirectionsFragment)),
					new NavigationNode(typeof(MapIconFragment)),
				}),
				new NavigationNode(typeof(StoreDetailFragment)),
				new NavigationNode(typeof(StoresFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(StoreDetailFragment))
				}),
				new NavigationNode(typeof(MyStoresFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(StoreDetailFragment))
				}),
				new NavigationNode(typeof(EventDetailFragment)),
				new NavigationNode(typeof(EventFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(EventDetailFragment))
				}),
				new NavigationNode(typeof(MyEventsFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(MyEventsDetailFragment))
				}),
				new NavigationNode(typeof(ParkingFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(MyCarMenuFragment), new List<NavigationNode>()
						{
							new NavigationNode(typeof(MyCarInstructionFragment)),
							new NavigationNode(typeof(MyCarMapFragment))
						}),
					new NavigationNode(typeof(ParkingSubFragment))
				}),
				new NavigationNode(typeof(FunStuffFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(ShoppingListsFragment), new List<NavigationNode>() {
						new NavigationNode(typeof(ShoppingListDetailFragment), new List<NavigationNode>() {
							new NavigationNode(typeof(ShoppingListItemFragment))
						})}),
					new NavigationNode(typeof(QRFragment)),
					new NavigationNode(typeof(MirrorFragment), new List<NavigationNode>() {
						new NavigationNode(typeof(MirrorEditFragment))
					})
				}),
				new NavigationNode(typeof(InformationFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(FeedbackFragment))
				}),
				new NavigationNode(typeof(ServicesFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(AskMumFragment)),
					new NavigationNode(typeof(MakeBookingFragment)),
				}),
				new NavigationNode(typeof(OfferDetailFragment)),
				new NavigationNode(typeof(OfferFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(OfferDetailFragment))
				}),
				new NavigationNode(typeof(WishlistFragment), new List<NavigationNode>() {
					new NavigationNode(typeof(WishlistDetailFragment), new List<NavigationNode>() {
						new NavigationNode(typeof(WishlistItemFragment)),
						new NavigationNode(typeof(WishlistItemEditFragment))
					})
				}),
				new NavigationNode(typeof(GiftCardFragment)),
				new NavigationNode(typeof(MyDetailsFragment))
			});

		/// <summary>
		/// Holds Current's ancestors with the nearest on top. Each entry pairs a node with a
		/// fragment factory, which is null when the fragment supplies none.
		/// </summary>
		Stack<Tuple<NavigationNode, Func<Fragment>>> Path = new Stack<Tuple<NavigationNode, Func<Fragment>>>();
		Tuple<NavigationNode, Func<Fragment>> Current = null;

		public Tuple<Type, Func<Fragment>> PopStackWhile(Func<NavigationNode, bool> predicate)
		{
			// Keeps popping until neither the stack nor Current holds a matching node, or the
			// stack is empty. A match deep in the stack therefore discards every entry above it.
			// For example, with Current B and Path [A, Home], where A and B match, it pops to A
			// and then to Home.
			while (Path.Any(a => predicate(a.Item1)) || (Current != null && predicate(Current.Item1)))
			{
				if(!Path.Any())
					break;

				Current = Path.Pop();
			}

			return Current == null ? null : Tuple.Create(Current.Item1.FragmentType, Current.Item2);
		}

		public Tuple<Type, Func<Fragment>> BackFragment()
		{
			// An empty stack returns null and leaves Current unchanged.
			if (!Path.Any())
				return null;

			Current = Path.Pop();
			return Tuple.Create(Current.Item1.FragmentType, Current.Item2);
		}

		public void WillUnshowFragment(global::Android.Support.V4.App.Fragment fragment)
		{
			if (Current == null)
				return;

			if (fragment == null)
				return;

			// Ignores a fragment that is not of Current's type or a subclass of it, so another
			// screen's factory is never overwritten.
			if (!Current.Item1.FragmentType.IsAssignableFrom(fragment.GetType()))
				return;

			if (!(fragment is IFragmentWithCustomConstructor))
				return;

			var f = fragment as IFragmentWithCustomConstructor;
			// A later pop then rebuilds the fragment with the factory captured as it was hidden,
			// not the one captured when it was shown.
			Current = Tuple.Create(Current.Item1, f.Constructor());
		}

		public void DidShowFragment(Fragment fragment, Fragment from = null)
		{
			var type = fragment.GetType();

			Func<Fragment> constructor = null;
			if (fragment is IFragmentWithCustomConstructor)
			{
				constructor = (fragment as IFragmentWithCustomConstructor).Constructor();
			}

			// Showing the root fragment clears all history.
			if (MainNavigation.FragmentType == type)
			{
				Path.Clear();
				Current = null;
			}

			if (Current == null)
			{
				// With no history, the home fragment gets the real root node with its children.
				// Any other fragment gets a standalone node with no children, so the next
				// different screen restarts the history.
				var node = MainNavigation.FragmentType == type ? MainNavigation : new NavigationNode(type);
				Current = Tuple.Create(node, constructor);
				return;
			}

			// Showing the current type again changes nothing, not even the stored factory.
			if (Current.Item1.FragmentType == type)
				return;
			else
			{
				// Searches Current first, then the stack from top to bottom, for the nearest node
				// that lists this type as a child. For example, with Current StoreDetail, Path
				// [Stores, Home] and MapFragment shown, the search finds Home.
				var possibles = new[] { Current }.Concat(Path).Where(a => a.Item1.Children.Any(b => b.FragmentType == type));
				var possible = possibles.FirstOrDefault();
				if (possible == null)
				{
					// A type not listed under any tracked node starts a new history holding one
					// standalone node.
					Path.Clear();
					Current = Tuple.Create(new NavigationNode(type), constructor);
					return;
				}

				// Continuing the example, Current becomes Stores and then Home. Home is pushed
				// back and Current becomes its MapFragment child.
				while (Current.Item1 != possible.Item1)
					Current = Path.Pop();

				Path.Push(possible);
				Current = Tuple.Create(possible.Item1.Children.Where(a => a.FragmentType == type).First(), constructor);
            }
		}

		public void PathWrite()
		{
		    Console.WriteLine("BACK [{0}]", string.Join(", ", new[] {Current}.Concat(Path).Where(a => (a != null)).Select(a => a.Item1.FragmentType.Name)));
		}
	}
}
