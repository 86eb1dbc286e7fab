// Stand-in of the Android support library v4 (Android.Support.V4.App, .Content, .Widget): fragments
// with their transactions and back stack (run, as on Android, as messages of the UI thread after the
// commit), dialog fragments with target fragments, the local broadcast manager, and DrawerLayout.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
	public class Fragment : Java.Lang.Object
	{
		internal FragmentActivity activity;
		internal View view;
		internal int containerId;
		internal bool created, resumed;
		Fragment target;

		public FragmentActivity Activity {
			get { return activity; }
		}

		public Bundle Arguments { get; set; }

		public Resources Resources {
			// Android's support Fragment throws when it is not attached to an activity; this stub
			// falls back to the application context's resources instead.
			get { return (activity ?? (Context) Android.App.Application.Context).Resources; }
		}

		public Fragment TargetFragment {
			get { return target; }
		}

		public View View {
			get { return view; }
		}

		public virtual void OnActivityResult(int requestCode, int resultCode, Intent data)
		{
		}

		public virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return null;
		}

		public virtual void OnDestroyView()
		{
		}

		public virtual void OnPause()
		{
		}

		public virtual void OnResume()
		{
		}

		public virtual void OnSaveInstanceState(Bundle outState)
		{
		}

		/// <summary>
		/// The request code is dropped here, whereas Android keeps it as the fragment's target
		/// request code.
		/// </summary>
		public void SetTargetFragment(Fragment fragment, int requestCode)
		{
			target = fragment;
		}

		public void StartActivity(Intent intent)
		{
			activity.StartActivity(intent);
		}

		public void StartActivityForResult(Intent intent, int requestCode)
		{
			StandInHost.StartActivity(activity, intent, requestCode, this);
		}

		/// <summary>Attaches the fragment and makes its view; the caller puts the view in place.</summary>
		internal View Create(FragmentActivity activity, ViewGroup container)
		{
			this.activity = activity;
			if (!created) {
				created = true;
				OnCreate(null);
			}
			return view = OnCreateView(LayoutInflater.From(activity), container, null);
		}

		internal void Resume()
		{
			if (resumed)
				return;
			resumed = true;
			OnResume();
		}

		internal void Pause()
		{
			if (!resumed)
				return;
			resumed = false;
			OnPause();
		}

		internal void DestroyView()
		{
			Pause();
			if (view == null)
				return;
			OnDestroyView();
			view.parent?.RemoveView(view);
			view = null;
		}
	}

	public class DialogFragment : Fragment
	{
		public const int StyleNormal = 0;
		internal Dialog dialog;
		bool dismissed;

		public DialogFragment()
		{
		}

		/// <summary>Closes the dialog and removes the fragment.</summary>
		public virtual void Dismiss()
		{
			if (dismissed)
				return;
			dismissed = true;
			dialog?.Dismiss();
			(activity?.SupportFragmentManager as StandInFragmentManager)?.Remove(this);
		}

		public virtual Dialog OnCreateDialog(Bundle savedInstanceState)
		{
			return new Dialog(Activity);
		}

		/// <summary>
		/// An empty body: style and theme are ignored, while Android applies them to the dialog it
		/// makes.
		/// </summary>
		public virtual void SetStyle(int style, int theme)
		{
		}

		/// <summary>
		/// The tag is ignored here; Android records it so the fragment can later be found by its
		/// tag.
		/// </summary>
		public virtual int Show(FragmentTransaction transaction, string tag)
		{
			transaction.ops.Add(m => m.AddDialog(this));
			return transaction.Commit();
		}

		public virtual void Show(FragmentManager manager, string tag)
		{
			Show(manager.BeginTransaction(), tag);
		}
	}

	public class FragmentActivity : Android.App.Activity
	{
		internal readonly StandInFragmentManager fragments;

		public FragmentActivity()
		{
			fragments = new StandInFragmentManager(this);
		}

		public virtual FragmentManager SupportFragmentManager {
			get { return fragments; }
		}

		/// <summary>The back key pops the fragment back stack first, then finishes the activity.</summary>
		public override void OnBackPressed()
		{
			if (!fragments.Pop())
				base.OnBackPressed();
		}

		internal override void DispatchResume()
		{
			fragments.ResumeAll();
		}

		internal override void DispatchPause()
		{
			fragments.PauseAll();
		}

		internal override void DispatchDestroy()
		{
			fragments.DestroyAll();
		}
	}

	public abstract class FragmentManager : Java.Lang.Object
	{
		public abstract IList<Fragment> Fragments { get; }
		public abstract FragmentTransaction BeginTransaction();
		public abstract Fragment FindFragmentById(int id);
		public abstract void PopBackStack();
	}

	public abstract class FragmentTransaction : Java.Lang.Object
	{
		internal readonly List<Action<StandInFragmentManager>> ops = new List<Action<StandInFragmentManager>>();

		public abstract FragmentTransaction AddToBackStack(string name);
		public abstract int Commit();
		public abstract int CommitAllowingStateLoss();
		public abstract FragmentTransaction Replace(int containerViewId, Fragment fragment);
	}
}

namespace Android.Support.V4.Content
{
	/// <summary>One manager for the app; a broadcast reaches the receivers of its action as a message of the UI thread.</summary>
	public class LocalBroadcastManager : Java.Lang.Object
	{
		internal static LocalBroadcastManager instance;
		readonly List<Tuple<BroadcastReceiver, IntentFilter>> receivers = new List<Tuple<BroadcastReceiver, IntentFilter>>();

		LocalBroadcastManager()
		{
		}

		public static LocalBroadcastManager GetInstance(Context context)
		{
			lock (typeof(LocalBroadcastManager))
				return instance = instance ?? new LocalBroadcastManager();
		}

		public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers) receivers.Add(Tuple.Create(receiver, filter));
		}

		public void UnregisterReceiver(BroadcastReceiver receiver)
		{
			lock (receivers) receivers.RemoveAll(r => r.Item1 == receiver);
		}

		public bool SendBroadcast(Intent intent)
		{
			List<BroadcastReceiver> to;
			// Receivers are matched on the intent's action alone, while Android's IntentFilter
			// also checks categories and data.
			lock (receivers) to = receivers.Where(r => r.Item2.actions.Contains(intent.Action)).Select(r => r.Item1).ToList();
			if (to.Count == 0)
				return false;
			StandInHost.Post(() => to.ForEach(r => r.OnReceive(Android.App.Application.Context, intent)));
			return true;
		}
	}
}

namespace Android.Support.V4.Widget
{
	/// <summary>A layout with drawers: its children with layout_gravity start/left/end/right are drawers, shown only when open.</summary>
	public class DrawerLayout : ViewGroup
	{
		public const int LockModeUnlocked = 0;
		public const int LockModeLockedClosed = 1;
		public const int LockModeLockedOpen = 2;
		internal readonly List<View> open = new List<View>();
		internal readonly Dictionary<View, int> locks = new Dictionary<View, int>();

		public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;

		internal bool IsDrawer(View child)
		{
			var gravity = child.xattrs?.Get("layout_gravity") ?? "";
			return new[] { "start", "left", "end", "right" }.Any(g => gravity.Contains(g));
		}

		internal bool IsLeft(View drawer)
		{
			var gravity = drawer.xattrs?.Get("layout_gravity") ?? "";
			return gravity.Contains("start") || gravity.Contains("left");
		}

		internal int LockMode(View drawer)
		{
			int mode;
			return locks.TryGetValue(drawer, out mode) ? mode : LockModeUnlocked;
		}

		public virtual void CloseDrawers()
		{
			open.Clear();
		}

		internal void CloseDrawer(View drawer)
		{
			open.Remove(drawer);
		}

		public virtual bool IsDrawerOpen(View drawer)
		{
			return open.Contains(drawer);
		}

		public virtual void OpenDrawer(View drawerView)
		{
			if (open.Contains(drawerView))
				return;
			open.Add(drawerView);
			DrawerOpened?.Invoke(this, new DrawerOpenedEventArgs(drawerView));
		}

		public virtual void SetDrawerLockMode(int lockMode, View drawerView)
		{
			locks[drawerView] = lockMode;
			if (lockMode == LockModeLockedOpen)
				OpenDrawer(drawerView);
			else if (lockMode == LockModeLockedClosed)
				open.Remove(drawerView);
		}

		internal override bool ShowsChild(View child)
		{
			return !IsDrawer(child) || open.Contains(child);
		}

		public class DrawerOpenedEventArgs : EventArgs
		{
			internal DrawerOpenedEventArgs(View drawerView)
			{
				DrawerView = drawerView;
			}

			public View DrawerView { get; }
		}
	}
}

namespace Android.Runtime
{
	using Android.Support.V4.App;

	/// <summary>The fragments of an activity: one per container, a back stack of replacements, dialog fragments.</summary>
	internal sealed class StandInFragmentManager : FragmentManager
	{
		readonly FragmentActivity activity;
		internal readonly List<Fragment> added = new List<Fragment>();
		readonly Stack<Tuple<int, Fragment, Fragment>> back = new Stack<Tuple<int, Fragment, Fragment>>();

		internal StandInFragmentManager(FragmentActivity activity)
		{
			this.activity = activity;
		}

		/// <summary>The fragments added and those kept by the back stack.</summary>
		public override IList<Fragment> Fragments {
			get { return added.Concat(back.Select(b => b.Item2)).Where(f => f != null).Distinct().ToList(); }
		}

		public override FragmentTransaction BeginTransaction()
		{
			return new Transaction(this);
		}

		public override Fragment FindFragmentById(int id)
		{
			return added.LastOrDefault(f => f.containerId == id && !(f is DialogFragment));
		}

		public override void PopBackStack()
		{
			StandInHost.Post(() => Pop());
		}

		internal bool Pop()
		{
			if (back.Count == 0)
				return false;
			var record = back.Pop();
			Remove(record.Item3);
			if (record.Item2 != null)
				Add(record.Item2, record.Item1);
			return true;
		}

		void Replace(int containerId, Fragment fragment, bool addToBackStack)
		{
			var old = added.LastOrDefault(f => f.containerId == containerId && !(f is DialogFragment));
			if (old != null)
				Remove(old);
			Add(fragment, containerId);
			if (addToBackStack)
				back.Push(Tuple.Create(containerId, old, fragment));
		}

		void Add(Fragment fragment, int containerId)
		{
			var container = activity.FindViewById(containerId) as ViewGroup;
			if (container == null)
				throw new InvalidOperationException("No view found for id 0x" + containerId.ToString("x") + " (" + StandInHost.ResName("id", containerId) + ") for fragment " + fragment.GetType().Name);
			fragment.containerId = containerId;
			added.Add(fragment);
			var view = fragment.Create(activity, container);
			if (view != null)
				container.AddView(view);
			if (activity.resumed)
				fragment.Resume();
		}

		internal void AddDialog(DialogFragment fragment)
		{
			added.Add(fragment);
			var view = fragment.Create(activity, null);
			var dialog = fragment.dialog = fragment.OnCreateDialog(null);
			dialog.fragment = fragment;
			if (view != null)
				dialog.content = view;
			dialog.Show();
			if (activity.resumed)
				fragment.Resume();
		}

		internal void Remove(Fragment fragment)
		{
			if (fragment == null || !added.Remove(fragment))
				return;
			fragment.DestroyView();
		}

		internal void ResumeAll()
		{
			foreach (var f in added.ToList())
				f.Resume();
		}

		internal void PauseAll()
		{
			foreach (var f in added.ToList())
				f.Pause();
		}

		internal void DestroyAll()
		{
			foreach (var f in added.ToList())
				f.DestroyView();
		}

		sealed class Transaction : FragmentTransaction
		{
			readonly StandInFragmentManager manager;
			bool toBackStack;

			public Transaction(StandInFragmentManager manager)
			{
				this.manager = manager;
			}

			public override FragmentTransaction AddToBackStack(string name)
			{
				// The name is ignored and only the flag is kept, while Android keeps the name so a
				// pop can target it.
				toBackStack = true;
				return this;
			}

			public override int Commit()
			{
				var run = ops.ToList();
				StandInHost.Post(() => run.ForEach(op => op(manager)));
				return toBackStack ? manager.back.Count : -1;
			}

			public override int CommitAllowingStateLoss()
			{
				return Commit();
			}

			public override FragmentTransaction Replace(int containerViewId, Fragment fragment)
			{
				// toBackStack is read only when the posted op runs, so AddToBackStack may follow
				// Replace. Each Replace pushes its own back record, so one pop undoes a single
				// replacement, not the whole transaction as on Android.
				ops.Add(m => m.Replace(containerViewId, fragment, toBackStack));
				return this;
			}
		}
	}
}
