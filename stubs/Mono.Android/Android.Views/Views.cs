// Stand-in of Mono.Android's Android.Views (besides View/ViewGroup and LayoutInflater) and
// Android.Views.InputMethods: motion events and the gesture detector (so the app's own gesture code
// runs on the device's touches), the window manager and display, surfaces, windows, the keyboard.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public class ContextThemeWrapper : ContextWrapper
	{
		protected ContextThemeWrapper()
		{
		}
	}

	public class Display : Java.Lang.Object
	{
		internal Display()
		{
		}

		public virtual SurfaceOrientation Rotation {
			// Rotation is fixed at Rotation0 here, as Width is at 720, whereas Android reports the
			// display's current values.
			get { return SurfaceOrientation.Rotation0; }
		}

		public virtual int Width {
			get { return StandInLayout.ScreenWidth; }
		}
	}

	/// <summary>Android's gesture detector, for the calls the app's listeners need: down, fling, double tap.</summary>
	public class GestureDetector : Java.Lang.Object
	{
		readonly IOnGestureListener listener;
		MotionEvent down, lastUp;

		public GestureDetector(Context context, IOnGestureListener listener)
		{
			this.listener = listener;
		}

		public virtual bool OnTouchEvent(MotionEvent ev)
		{
			if (ev.Action == MotionEventActions.Down) {
				var handled = false;
				var tap = listener as IOnDoubleTapListener;
				if (tap != null && lastUp != null && ev.time - lastUp.time < 300 && Math.Abs(ev.x - lastUp.x) < 100 && Math.Abs(ev.y - lastUp.y) < 100)
					handled = tap.OnDoubleTap(ev);
				down = ev;
				return listener.OnDown(ev) | handled;
			}
			if (ev.Action == StandInMotion.Up && down != null) {
				lastUp = ev;
				// Velocity here is the average over the whole press in pixels per second, where
				// Android's VelocityTracker uses recent movement, and the fling threshold is a
				// fixed 100; for example, 300 pixels in 150 ms gives 2000, so it is a fling.
				var seconds = Math.Max(1, ev.time - down.time) / 1000f;
				float vx = (ev.x - down.x) / seconds, vy = (ev.y - down.y) / seconds;
				var first = down;
				down = null;
				if (Math.Abs(vx) > 100 || Math.Abs(vy) > 100)
					return listener.OnFling(first, ev, vx, vy);
			}
			return false;
		}

		public interface IOnGestureListener : IJavaObject
		{
			bool OnDown(MotionEvent e);
			bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
		}

		public interface IOnDoubleTapListener : IJavaObject
		{
			bool OnDoubleTap(MotionEvent e);
		}

		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener
		{
			public virtual bool OnDoubleTap(MotionEvent e)
			{
				return false;
			}

			public virtual bool OnDown(MotionEvent e)
			{
				return false;
			}

			public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
			{
				return false;
			}
		}
	}

	[Flags]
	public enum GravityFlags
	{
		Center = 17,
		Top = 48,
	}

	public interface ISurfaceHolder : IJavaObject
	{
		Surface Surface { get; }
		void AddCallback(ISurfaceHolderCallback callback);
		void SetType(SurfaceType type);
	}

	public interface ISurfaceHolderCallback : IJavaObject
	{
		void SurfaceChanged(ISurfaceHolder holder, Format format, int width, int height);
		void SurfaceCreated(ISurfaceHolder holder);
		void SurfaceDestroyed(ISurfaceHolder holder);
	}

	public interface IViewManager : IJavaObject
	{
		void AddView(View view, ViewGroup.LayoutParams @params);
		void RemoveView(View view);
		void UpdateViewLayout(View view, ViewGroup.LayoutParams @params);
	}

	public interface IWindowManager : IViewManager
	{
		Display DefaultDisplay { get; }
	}

	public enum Keycode
	{
		Enter = 66,
	}

	public class MotionEvent : Java.Lang.Object
	{
		internal readonly MotionEventActions action;
		internal readonly float x, y, rawY;
		internal readonly long time;

		internal MotionEvent(MotionEventActions action, float x, float y, float rawY, long time)
		{
			this.action = action;
			this.x = x;
			this.y = y;
			this.rawY = rawY;
			this.time = time;
		}

		public MotionEventActions Action {
			get { return action; }
		}

		public float RawY {
			get { return rawY; }
		}

		public float GetX()
		{
			return x;
		}

		public float GetY()
		{
			return y;
		}
	}

	public enum MotionEventActions
	{
		Down = 0,
		Move = 2,
		Mask = 255,
	}

	public sealed class Surface : Java.Lang.Object
	{
		internal Surface()
		{
		}
	}

	public enum SurfaceOrientation
	{
		Rotation0 = 0,
		Rotation270 = 3,
	}

	public enum SurfaceType
	{
		PushBuffers = 3,
	}

	/// <summary>A surface to draw on; a camera previewing into it shows what the device's camera sees.</summary>
	public class SurfaceView : View
	{
		readonly StandInSurfaceHolder holder = new StandInSurfaceHolder();

		public SurfaceView(Context context) : base(context)
		{
		}

		public virtual ISurfaceHolder Holder {
			get { return holder; }
		}

		/// <summary>The surface is made once the view is in a window, as on Android.</summary>
		internal void Created()
		{
			if (holder.surface != null)
				return;
			holder.surface = new Surface();
			foreach (var c in holder.callbacks.ToArray())
				c.SurfaceCreated(holder);
			foreach (var c in holder.callbacks.ToArray())
				c.SurfaceChanged(holder, Format.Translucent, width, height);
		}

		public override string ToString()
		{
			return holder.Showing ?? base.ToString();
		}
	}

	public abstract class Window : Java.Lang.Object
	{
		/// <summary>
		/// Flags are ignored here, as they are by ClearFlags, whereas Android applies them to the
		/// window.
		/// </summary>
		public virtual void AddFlags(WindowManagerFlags flags)
		{
		}

		public virtual void ClearFlags(WindowManagerFlags flags)
		{
		}

		/// <summary>
		/// This reports success and changes nothing, whereas Android returns whether the feature is
		/// supported.
		/// </summary>
		public bool RequestFeature(WindowFeatures featureId)
		{
			return true;
		}
	}

	public enum WindowFeatures
	{
		NoTitle = 1,
	}

	[Flags]
	public enum WindowManagerFlags
	{
		NotFocusable = 8,
		NotTouchable = 16,
		KeepScreenOn = 128,
		LayoutInScreen = 256,
		LayoutNoLimits = 512,
	}

	public class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		public WindowManagerLayoutParams() : base(MatchParent, MatchParent)
		{
		}

		public WindowManagerFlags Flags { get; set; }
		public Format Format { get; set; }
		public GravityFlags Gravity { get; set; }
		public int WindowAnimations { get; set; }
		public int X { get; set; }
		public int Y { get; set; }
	}
}

namespace Android.Views.InputMethods
{
	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
	}

	[Flags]
	public enum ShowFlags
	{
		Forced = 2,
	}

	/// <summary>The soft keyboard: the device types into fields directly, so it has nothing to show or hide.</summary>
	public class InputMethodManager : Java.Lang.Object
	{
		internal static readonly InputMethodManager instance = new InputMethodManager();

		InputMethodManager()
		{
		}

		public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
		{
			return true;
		}

		public bool ShowSoftInput(View view, ShowFlags flags)
		{
			return true;
		}

		public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags)
		{
		}
	}
}

namespace Android.Runtime
{
	using Android.Views;

	internal static class StandInMotion
	{
		internal const MotionEventActions Up = (MotionEventActions) 1;
	}

	internal sealed class StandInWindow : Window
	{
	}

	internal sealed class StandInBinder : Java.Lang.Object, IBinder
	{
		internal static readonly StandInBinder instance = new StandInBinder();
	}

	/// <summary>The window manager: one display; floating windows (the drag image of a list) are kept, not shown.</summary>
	internal sealed class StandInWindowManager : Java.Lang.Object, IWindowManager
	{
		internal const float Density = 2f;
		internal static readonly StandInWindowManager instance = new StandInWindowManager();
		readonly Display display = new Display();

		public Display DefaultDisplay {
			get { return display; }
		}

		public void AddView(View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
		}

		public void RemoveView(View view)
		{
		}

		public void UpdateViewLayout(View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
		}
	}

	internal sealed class StandInSurfaceHolder : Java.Lang.Object, ISurfaceHolder
	{
		internal readonly List<ISurfaceHolderCallback> callbacks = new List<ISurfaceHolderCallback>();
		internal Surface surface;
		/// <summary>What the surface shows (a camera preview), or null.</summary>
		internal string Showing;

		public Surface Surface {
			get { return surface; }
		}

		public void AddCallback(ISurfaceHolderCallback callback)
		{
			callbacks.Add(callback);
		}

		public void SetType(SurfaceType type)
		{
		}
	}
}
