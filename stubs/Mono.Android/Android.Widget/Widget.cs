// Stand-in of Mono.Android's Android.Widget views other than lists: text views and fields (text,
// hint, text-changed events), image views (a drawable resource, a bitmap or a file), layouts, the
// seek bar, the view flipper; plus Android.InputMethodServices.ExtractEditText and Android.Text.
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		string text = "";
		internal string hint;

		public TextView(Context context) : base(context)
		{
		}

		public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			var a = attrs as StandInAttrs;
			if (a == null)
				return;
			text = StandInHost.Text(a.Get("text")) ?? "";
			hint = StandInHost.Text(a.Get("hint"));
		}

		public virtual InputTypes InputType { get; set; }

		/// <summary>Every change of the text, the app's own included, raises AfterTextChanged, as Android's text watchers are told.</summary>
		public string Text {
			get { return text; }
			set {
				text = value ?? "";
				AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs());
			}
		}

		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		/// <summary>
		/// Does nothing in this stub, while Android draws the given drawables beside the text.
		/// </summary>
		public virtual void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
		{
		}

		/// <summary>
		/// This stub ignores the call, while Android limits the view to one line of text.
		/// </summary>
		public virtual void SetSingleLine(bool singleLine)
		{
		}

		public void SetText(char[] text, int start, int len)
		{
			Text = new string(text, start, len);
		}

		/// <summary>
		/// This stub ignores the call, while Android applies the typeface to the text.
		/// </summary>
		public virtual void SetTypeface(Typeface tf, TypefaceStyle style)
		{
		}
	}

	public class EditText : TextView
	{
		public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		internal override bool TakesFocusOnTouch {
			get { return xattrs?.Get("focusable") != "false"; }
		}
	}

	public class AutoCompleteTextView : EditText
	{
		public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class MultiAutoCompleteTextView : AutoCompleteTextView
	{
		public MultiAutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class Button : TextView
	{
		public Button(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public abstract class CompoundButton : Button
	{
		protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class ToggleButton : CompoundButton
	{
		public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class CheckedTextView : TextView
	{
		public CheckedTextView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class Chronometer : TextView
	{
		public Chronometer(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class DigitalClock : TextView
	{
		public DigitalClock(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class ImageView : View
	{
		Drawable drawable;

		public ImageView(Context context) : base(context)
		{
		}

		public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			var src = (attrs as StandInAttrs)?.Get("src");
			if (src != null && src.StartsWith("@drawable/"))
				drawable = Drawable.OfResource(src.Substring(10));
		}

		public ImageView(Context context, IAttributeSet attrs, int defStyle) : this(context, attrs)
		{
		}

		protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public virtual Drawable Drawable {
			get { return drawable; }
		}

		public virtual void SetImageBitmap(Bitmap bm)
		{
			drawable = bm == null ? null : new StandInDrawable(bm.Width, bm.Height, "bitmap " + bm.Width + "x" + bm.Height);
		}

		public virtual void SetImageDrawable(Drawable drawable)
		{
			this.drawable = drawable;
		}

		public virtual void SetImageResource(int resId)
		{
			var name = StandInHost.ResName("drawable", resId);
			drawable = name == null ? null : Drawable.OfResource(name);
		}

		/// <summary>An image file (a path or a file: URI); nothing is shown when it cannot be read.</summary>
		public virtual void SetImageURI(Android.Net.Uri uri)
		{
			// This stub reads only plain file paths, while Android's ImageView also resolves
			// content: and android.resource: URIs.
			var path = uri == null ? null : uri.ToString();
			if (path != null && path.StartsWith("file://"))
				path = path.Substring(7);
			var bitmap = path == null ? null : BitmapFactory.DecodeFile(path);
			drawable = bitmap == null ? null : new StandInDrawable(bitmap.Width, bitmap.Height, "image " + System.IO.Path.GetFileName(path));
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context)
		{
		}

		public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context)
		{
		}

		public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public new class LayoutParams : MarginLayoutParams
		{
			/// <summary>
			/// This stub drops the gravity argument, while Android keeps it in the params' Gravity
			/// field.
			/// </summary>
			public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height)
			{
			}
		}
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class ViewAnimator : FrameLayout
	{
		internal int shown;

		public ViewAnimator(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public virtual void ShowNext()
		{
			shown = ChildCount == 0 ? 0 : (shown + 1) % ChildCount;
		}

		public virtual void ShowPrevious()
		{
			shown = ChildCount == 0 ? 0 : (shown + ChildCount - 1) % ChildCount;
		}

		internal override bool ShowsChild(View child)
		{
			return children.IndexOf(child) == shown;
		}
	}

	public class ViewFlipper : ViewAnimator
	{
		public ViewFlipper(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public enum Orientation
	{
		/// <summary>
		/// Mono.Android also defines Vertical = 1, but this stub lacks it, so the LinearLayout
		/// constructor casts 1 instead.
		/// </summary>
		Horizontal = 0,
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context)
		{
		}

		public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			if ((attrs as StandInAttrs)?.Get("orientation") == "vertical")
				Orientation = (Orientation) 1;
		}

		public virtual Orientation Orientation { get; set; }

		internal override ViewGroup.LayoutParams NewParams(int width, int height, StandInAttrs attrs)
		{
			float weight;
			float.TryParse(attrs?.Get("layout_weight") ?? "0", System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out weight);
			return new LayoutParams(width, height, weight);
		}

		/// <summary>Children side by side (or one under another): sized ones keep their size, the others share the rest.</summary>
		internal override void LayoutChildren()
		{
			var vertical = Orientation != Orientation.Horizontal;
			var shown = children.Where(c => c.Visibility != ViewStates.Gone).ToList();
			Func<View, int> along = c => vertical ? c.LayoutParameters?.Height ?? -1 : c.LayoutParameters?.Width ?? -1;
			var total = vertical ? height : width;
			var fixedSize = shown.Where(c => along(c) >= 0).Sum(along);
			var flexible = shown.Count(c => along(c) < 0);
			// Unlike Android, layout_weight and wrap_content measuring play no part here. Each
			// child with a negative size along the axis gets an equal share of what the sized
			// children leave, so 300 px with one fixed 100 px child and two others gives 100 px
			// each.
			var share = flexible == 0 ? 0 : Math.Max(0, total - fixedSize) / flexible;
			var at = 0;
			foreach (var c in shown) {
				var size = along(c) >= 0 ? along(c) : share;
				if (vertical)
					StandInLayout.Place(c, 0, at, StandInLayout.Size(c.LayoutParameters?.Width ?? -1, width), size);
				else
					StandInLayout.Place(c, at, 0, size, StandInLayout.Size(c.LayoutParameters?.Height ?? -1, height));
				at += size;
			}
		}

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height)
			{
			}

			public LayoutParams(int width, int height, float weight) : base(width, height)
			{
				Weight = weight;
			}

			public float Weight { get; set; }
		}
	}

	public class ProgressBar : View
	{
		int progress;

		public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public virtual int Progress {
			get { return progress; }
			// This stub stores the value as given, while Android clamps the progress to between 0
			// and Max.
			set { progress = value; }
		}
	}

	public abstract class AbsSeekBar : ProgressBar
	{
		protected AbsSeekBar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class SeekBar : AbsSeekBar
	{
		public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		/// <summary>A change of the progress, the app's own included, raises ProgressChanged.</summary>
		public override int Progress {
			get { return base.Progress; }
			set {
				if (base.Progress == value)
					return;
				base.Progress = value;
				ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(value));
			}
		}

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		public class ProgressChangedEventArgs : EventArgs
		{
			internal ProgressChangedEventArgs(int progress)
			{
				Progress = progress;
			}

			public int Progress { get; }
		}
	}
}

namespace Android.InputMethodServices
{
	public class ExtractEditText : Android.Widget.EditText
	{
		public ExtractEditText(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}
}

namespace Android.Text
{
	public class AfterTextChangedEventArgs : EventArgs
	{
		internal AfterTextChangedEventArgs()
		{
		}
	}

	[Flags]
	public enum InputTypes
	{
		TextFlagCapWords = 8192,
	}
}
