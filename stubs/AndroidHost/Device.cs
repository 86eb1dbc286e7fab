// The device: plays Android's part for the app. It loads the app's assembly, creates its
// [Application] class, starts its [Activity(MainLauncher = true)] activity, and runs a person's
// commands (tap, type, item, swipe, drag, dialog, pick, back, network, position, camera, wait, screen,
// quit) as the events a finger or the system would raise; after each one it lets the UI thread settle
// and shows the screen as text. Tests drive the same class in process.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
	public sealed class Device : IDisposable
	{
		/// <summary>The host's state is one per process: devices run one after another.</summary>
		static readonly SemaphoreSlim one = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Gesture times come from this counter. It starts at 1000 and moves only when a gesture is
		/// sent. On Android, a touch's times come from the system's uptime clock instead.
		/// </summary>
		long clock = 1000;
		bool disposed;

		/// <summary>Starts the app of this assembly with this data folder (shared preferences, external storage, gallery).</summary>
		public Device(string appAssemblyPath, string dataFolder)
		{
			if (!one.Wait(TimeSpan.FromMinutes(10)))
				throw new TimeoutException("another device is still running in this process");
			var baseline = Busy();
			try {
				var app = Assembly.LoadFrom(Path.GetFullPath(appAssemblyPath));
				StandInDevice.NetworkConnected = true;
				StandInDevice.Position = null;
				StandInDevice.CameraFile = null;
				StandInHost.Start(app, Path.GetFullPath(dataFolder));
				var launcher = StandInHost.Launcher();
				if (launcher == null)
					throw new InvalidOperationException("the app has no [Activity(MainLauncher = true)]");
				StandInHost.Looper.Send(() => {
					var type = app.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.IsDefined(typeof(ApplicationAttribute), false)) ?? typeof(Application);
					Activator.CreateInstance(type, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
				});
				StandInHost.Launch(launcher);
				Settle(300, 30000, baseline);
			} catch {
				StandInHost.Stop();
				one.Release();
				throw;
			}
		}

		/// <summary>Runs one command line and returns the screen after it.</summary>
		public string Run(string commandLine)
		{
			if (disposed)
				throw new ObjectDisposedException("Device");
			var words = Words(commandLine);
			if (words.Count == 0)
				return Screen();
			var command = words[0].ToLowerInvariant();
			var baseline = Busy();
			string note = null;
			try {
				switch (command) {
				case "screen":
					return Screen();
				case "quit":
					Dispose();
					return "";
				case "wait":
					Settle(1000, 60000, baseline);
					return Screen();
				case "network":
					StandInDevice.NetworkConnected = Arg(words, 1) == "on";
					StandInHost.Broadcast(new Intent(Android.Net.ConnectivityManager.ConnectivityAction));
					break;
				case "position":
					StandInDevice.Position = Arg(words, 1) == "none" ? null : Rest(commandLine, 1);
					break;
				case "camera":
					var file = Rest(commandLine, 1);
					if (file == "none")
						StandInDevice.CameraFile = null;
					else if (!File.Exists(file))
						throw new DeviceError("no file " + file);
					else
						StandInDevice.CameraFile = Path.GetFullPath(file);
					break;
				default:
					StandInHost.Looper.Send(() => {
						try {
							note = Do(command, words, commandLine);
						} catch (DeviceError e) {
							note = "[error] " + e.Message;
						}
					}, Patience);
					break;
				}
			} catch (DeviceError e) {
				note = "[error] " + e.Message;
			} catch (TimeoutException e) {
				return "[error] " + e.Message + "\n";
			} catch (StandInException e) {
				StandInHost.Crash(e.InnerException);
			}
			Settle(150, 15000, baseline);
			var screen = Screen();
			return note == null ? screen : note + "\n" + screen;
		}

		/// <summary>The screen as text: the top activity's visible views, its dialogs, the intents sent to other apps and crashes since the last screen.</summary>
		public string Screen()
		{
			if (disposed)
				throw new ObjectDisposedException("Device");
			var b = new StringBuilder();
			try {
				Send(b);
			} catch (TimeoutException e) {
				return "[error] " + e.Message + "\n";
			}
			return b.ToString();
		}

		/// <summary>How long a command may keep the UI thread busy before the app counts as not responding.</summary>
		const int Patience = 60000;

		static void Send(StringBuilder b)
		{
			StandInHost.Looper.Send(() => {
				var top = StandInHost.Top;
				if (top == null)
					b.Append("(no activity: the app has closed)\n");
				else {
					b.Append('[').Append(top.GetType().Name).Append("]\n");
					if (top.content != null)
						Render(b, top.content, 0);
					List<Dialog> dialogs;
					lock (top.dialogs) dialogs = top.dialogs.ToList();
					foreach (var d in dialogs)
						RenderDialog(b, d);
				}
				lock (StandInHost.Sent) {
					foreach (var s in StandInHost.Sent)
						b.Append("[intent] ").Append(s).Append('\n');
					StandInHost.Sent.Clear();
				}
				lock (StandInHost.Crashes) {
					foreach (var s in StandInHost.Crashes)
						b.Append("[crash] ").Append(s).Append('\n');
					StandInHost.Crashes.Clear();
				}
			}, Patience);
		}

		public void Dispose()
		{
			if (disposed)
				return;
			disposed = true;
			StandInHost.Stop();
			one.Release();
		}

		// ---- settling ----

		static int Busy()
		{
			int w, io, aw, aio;
			ThreadPool.GetMaxThreads(out w, out io);
			ThreadPool.GetAvailableThreads(out aw, out aio);
			return w - aw + io - aio;
		}

		/// <summary>Waits until the UI thread has been idle for a quiet moment and the pool is back to its earlier work.</summary>
		static void Settle(int quietMs, int maxMs, int baseline)
		{
			var watch = Stopwatch.StartNew();
			var looper = StandInHost.Looper;
			while (watch.ElapsedMilliseconds < maxMs && looper != null) {
				var quiet = (DateTime.UtcNow.Ticks - looper.LastActivity) / TimeSpan.TicksPerMillisecond;
				if (looper.Idle && quiet >= quietMs && Busy() <= baseline)
					return;
				Thread.Sleep(10);
			}
		}

		// ---- commands (on the UI thread) ----

		string Do(string command, List<string> words, string line)
		{
			switch (command) {
			case "tap": {
					int n;
					var index = words.Count > 2 && int.TryParse(words[2], out n) ? n : 0;
					return Tap(words.Count > 1 ? words[1] : throw new DeviceError("tap what?"), line, index);
				}
			case "type": {
					var view = Find(Arg(words, 1), 0);
					var text = Unquote(Rest(line, 2));
					var seek = view as SeekBar;
					if (seek != null) {
						seek.Progress = int.Parse(text);
						return null;
					}
					var field = view as TextView;
					if (field == null)
						throw new DeviceError(Arg(words, 1) + " is not a text field");
					if (!field.Enabled)
						throw new DeviceError(Arg(words, 1) + " is disabled");
					var enter = text.EndsWith("\\n");
					if (enter)
						text = text.Substring(0, text.Length - 2);
					if (field.xattrs?.Get("focusable") == "false")
						throw new DeviceError(Arg(words, 1) + " does not take typing (tap it)");
					field.RequestFocus();
					// The typed text replaces the field's content in one assignment. On Android, a
					// keyboard inserts the characters at the cursor.
					field.Text = text;
					if (enter)
						field.PressKey(Keycode.Enter);
					return null;
				}
			case "item": {
					var view = Find(Arg(words, 1), 0) as AdapterView ?? throw new DeviceError(Arg(words, 1) + " is not a list, grid or spinner");
					var n = Number(Arg(words, 2));
					var spinner = view as Spinner;
					if (spinner != null) {
						var adapter = spinner.Adapter;
						if (adapter == null || n < 0 || n >= adapter.Count)
							throw new DeviceError("no item " + n);
						var list = adapter as IListAdapter;
						if (list != null && !list.AreAllItemsEnabled() && !list.IsEnabled(n))
							throw new DeviceError("item " + n + " cannot be chosen");
						spinner.SetSelection(n);
						return null;
					}
					TapRow((AbsListView) view, n);
					return null;
				}
			case "swipe":
				Swipe(Find(Arg(words, 1), 0), Arg(words, 2), words.Count > 3 ? Number(words[3]) : -1);
				return null;
			case "drag":
				Drag(Find(Arg(words, 1), 0) as AbsListView ?? throw new DeviceError(Arg(words, 1) + " is not a list"), Number(Arg(words, 2)), Number(Arg(words, 3)));
				return null;
			case "dialog": {
					var which = Arg(words, 1);
					var code = which == "positive" ? -1 : which == "negative" ? -2 : which == "neutral" ? -3 : throw new DeviceError("dialog positive|negative|neutral");
					var alert = TopDialog() as AlertDialog ?? throw new DeviceError("no alert on screen");
					if (!alert.Press(code))
						throw new DeviceError("the dialog has no " + which + " button");
					return null;
				}
			case "pick": {
					var value = Arg(words, 1);
					var dialog = TopDialog();
					var date = dialog as DatePickerDialog;
					var time = dialog as TimePickerDialog;
					if (date != null)
						date.date = DateTime.ParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture);
					else if (time != null) {
						var t = DateTime.ParseExact(value, "HH:mm", CultureInfo.InvariantCulture);
						time.hour = t.Hour;
						time.minute = t.Minute;
					} else
						throw new DeviceError("no date or time picker on screen");
					((AlertDialog) dialog).Press(-1);
					return null;
				}
			case "back": {
					var dialog = TopDialog();
					if (dialog != null) {
						dialog.Cancel();
						return dialog.cancelable ? null : "[note] the dialog cannot be cancelled";
					}
					var top = StandInHost.Top ?? throw new DeviceError("the app has closed");
					top.OnBackPressed();
					return null;
				}
			}
			throw new DeviceError("unknown command " + command + " (tap, type, item, swipe, drag, dialog, pick, back, network, position, camera, wait, screen, quit)");
		}

		static Dialog TopDialog()
		{
			return StandInHost.Top?.TopDialog;
		}

		/// <summary>The views a finger can reach now: those of the dialog on top, or else of the activity.</summary>
		static IEnumerable<View> Reachable()
		{
			var top = StandInHost.Top ?? throw new DeviceError("the app has closed");
			var dialog = top.TopDialog;
			var root = dialog != null ? dialog.content : top.content;
			return root == null ? Enumerable.Empty<View>() : Shown(root);
		}

		static IEnumerable<View> Shown(View v)
		{
			if (v.Visibility != ViewStates.Visible)
				yield break;
			yield return v;
			var g = v as ViewGroup;
			if (g == null || v is Spinner)
				yield break;
			var drawers = g as DrawerLayout;
			foreach (var c in g.children.OrderBy(c => drawers != null && drawers.IsDrawerOpen(c) ? 0 : 1).ToList())
				if (g.ShowsChild(c))
					foreach (var d in Shown(c))
						yield return d;
		}

		static string IdName(View v)
		{
			return v.Id == -1 ? null : StandInHost.ResName("id", v.Id);
		}

		static string DrawableName(View v)
		{
			return ((v as ImageView)?.Drawable as StandInDrawable)?.Name;
		}

		/// <summary>The n-th view on screen with this id (or, for a view without one, showing this drawable).</summary>
		static View Find(string id, int n)
		{
			if (id == null)
				throw new DeviceError("which view?");
			var views = Reachable().ToList();
			var found = views.Where(v => IdName(v) == id).ToList();
			if (found.Count == 0)
				found = views.Where(v => string.Equals(IdName(v), id, StringComparison.OrdinalIgnoreCase)).ToList();
			if (found.Count == 0)
				found = views.Where(v => DrawableName(v) == id).ToList();
			if (found.Count == 0)
				throw new DeviceError("no view " + id + " on screen" + (TopDialog() != null ? " (a dialog is in front)" : ""));
			if (n >= found.Count)
				throw new DeviceError("only " + found.Count + " views " + id + " on screen");
			return found[n];
		}

		string Tap(string target, string line, int index)
		{
			if (!target.StartsWith("\""))
				return TapView(Find(target, index));
			var text = Unquote(Rest(line, 1));
			var dialog = TopDialog() as AlertDialog;
			if (dialog != null && dialog.content == null) {
				var button = dialog.buttons.FirstOrDefault(kv => string.Equals(kv.Value.Item1, text, StringComparison.OrdinalIgnoreCase));
				if (button.Value == null)
					throw new DeviceError("no button \"" + text + "\" on the dialog");
				dialog.Press(button.Key);
				return null;
			}
			var views = Reachable().ToList();
			var match = views.OfType<TextView>().Where(v => v.Text == text).ToList();
			if (match.Count == 0)
				match = views.OfType<TextView>().Where(v => string.Equals(v.Text.Trim(), text, StringComparison.OrdinalIgnoreCase)).ToList();
			if (match.Count > 0)
				return TapView(match[Math.Min(index, match.Count - 1)]);
			var bound = views.FirstOrDefault(v => !(v is TextView) && ScreenText(v) != null && ScreenText(v).Contains(text));
			if (bound == null)
				throw new DeviceError("no \"" + text + "\" on screen");
			var cls = JNIEnv.GetObjectClass(bound.Handle);
			var m = JNIEnv.GetMethodID(cls, "tapText", "(Ljava/lang/String;)Z");
			return JNIEnv.CallBooleanMethod(bound.Handle, m, new JValue(JNIEnv.NewString(text))) ? null : "[note] nothing happens";
		}

		/// <summary>A finger on a view: inside a list row whose views take no touch, it is a touch on the row.</summary>
		string TapView(View view)
		{
			// A tap on a spinner opens nothing here. On Android, the spinner opens its dropdown or
			// dialog list. Here a choice goes through the item command instead.
			if (view is Spinner)
				return "[note] a spinner opens its list: choose with item " + IdName(view) + " N";
			for (var v = view; v != null && v.parent != null; v = v.parent) {
				if (v.click != null || v.TakesFocusOnTouch || v.touchListener != null)
					break;
				var list = v.parent as AbsListView;
				if (list != null) {
					TapRow(list, list.children.IndexOf(v));
					return null;
				}
			}
			if (!view.Enabled)
				return "[note] " + (IdName(view) ?? view.GetType().Name) + " is disabled: nothing happens";
			Layout();
			float x = view.Width / 2f, y = view.Height / 2f;
			Gesture(view, new[] { Tuple.Create(x, y) });
			return null;
		}

		void TapRow(AbsListView list, int row)
		{
			var p = RowPoint(list, row, false);
			Gesture(list, new[] { p });
		}

		/// <summary>A point of a row in the list's coordinates: on its drag handle, or off it.</summary>
		Tuple<float, float> RowPoint(AbsListView list, int row, bool onHandle)
		{
			Layout();
			var item = list.GetChildAt(row - list.FirstVisiblePosition);
			if (item == null)
				throw new DeviceError("no row " + row + " in " + (IdName(list) ?? "the list") + " (" + list.ChildCount + " rows)");
			var handle = Handle(list, item);
			float y = item.Top + item.Height / 2f;
			if (onHandle) {
				if (handle == null)
					throw new DeviceError("the rows of " + IdName(list) + " have no drag handle");
				return Tuple.Create(item.Left + handle.Left + handle.Width / 2f, item.Top + handle.Top + handle.Height / 2f);
			}
			foreach (var f in new[] { 0.9f, 0.75f, 0.5f, 0.25f, 0.1f }) {
				var x = item.Left + item.Width * f;
				if (handle == null || !(x >= item.Left + handle.Left && x <= item.Left + handle.Left + handle.Width && y >= item.Top + handle.Top && y <= item.Top + handle.Top + handle.Height))
					return Tuple.Create(x, y);
			}
			return Tuple.Create(item.Left + item.Width / 2f, y);
		}

		/// <summary>The drag handle of a row, as the app's adapter names it (getDragHandler), or null.</summary>
		static View Handle(AdapterView list, View row)
		{
			var adapter = list.RawAdapter;
			var method = adapter?.GetType().GetMethod("getDragHandler", Type.EmptyTypes);
			if (method == null)
				return null;
			var id = (int) method.Invoke(adapter, null);
			return id == 0 ? null : row.FindViewById(id);
		}

		void Swipe(View view, string direction, int row)
		{
			if (direction != "left" && direction != "right")
				throw new DeviceError("swipe ID left|right [N]");
			var sign = direction == "right" ? 1 : -1;
			var drawers = view as DrawerLayout;
			if (drawers != null) {
				SwipeDrawers(drawers, sign);
				return;
			}
			Layout();
			Tuple<float, float> start;
			var list = view as AbsListView;
			if (row >= 0) {
				if (list == null)
					throw new DeviceError(IdName(view) + " is not a list");
				start = RowPoint(list, row, false);
			} else
				start = Tuple.Create(view.Width / 2f, view.Height / 2f);
			var points = Enumerable.Range(0, 4).Select(i => Tuple.Create(start.Item1 + sign * 100f * i, start.Item2)).ToArray();
			Gesture(view, points);
		}

		/// <summary>A swipe from the edge: a right swipe opens the left drawer (or closes the right one), a left swipe the reverse, as the lock modes allow.</summary>
		static void SwipeDrawers(DrawerLayout layout, int sign)
		{
			var drawers = layout.children.Where(layout.IsDrawer).ToList();
			var close = drawers.FirstOrDefault(d => layout.IsDrawerOpen(d) && layout.IsLeft(d) == (sign < 0));
			if (close != null) {
				if (layout.LockMode(close) == DrawerLayout.LockModeUnlocked)
					layout.CloseDrawer(close);
				return;
			}
			var open = drawers.FirstOrDefault(d => layout.IsLeft(d) == (sign > 0));
			if (open != null && layout.LockMode(open) == DrawerLayout.LockModeUnlocked)
				layout.OpenDrawer(open);
		}

		void Drag(AbsListView list, int from, int to)
		{
			var start = RowPoint(list, from, true);
			var end = RowPoint(list, to, false);
			var points = new[] { start, Tuple.Create(start.Item1, (start.Item2 + end.Item2) / 2), Tuple.Create(start.Item1, end.Item2), Tuple.Create(start.Item1, end.Item2) };
			Gesture(list, points);
		}

		/// <summary>A finger going down at the first point, moving through the others, and lifting at the last (50 ms apart).</summary>
		void Gesture(View view, Tuple<float, float>[] points)
		{
			float top = 0;
			for (var v = view; v != null; v = v.parent)
				top += v.Top;
			clock += 1000;
			for (int i = 0; i < points.Length; i++) {
				var action = i == 0 ? MotionEventActions.Down : i == points.Length - 1 ? StandInMotion.Up : MotionEventActions.Move;
				view.DispatchTouch(new MotionEvent(action, points[i].Item1, points[i].Item2, points[i].Item2 + top, clock));
				if (points.Length == 1)
					view.DispatchTouch(new MotionEvent(StandInMotion.Up, points[i].Item1, points[i].Item2, points[i].Item2 + top, clock + 50));
				clock += 50;
			}
		}

		static void Layout()
		{
			var top = StandInHost.Top;
			if (top?.content != null)
				StandInLayout.Place(top.content, 0, 0, StandInLayout.ScreenWidth, StandInLayout.ScreenHeight);
			var content = top?.TopDialog?.content;
			if (content != null)
				StandInLayout.Place(content, 0, 0, StandInLayout.ScreenWidth, StandInLayout.ScreenHeight);
		}

		// ---- the screen ----

		/// <summary>What a view shows as text: a text view's text, another view's description when it has one.</summary>
		static string ScreenText(View v)
		{
			var text = v as TextView;
			if (text != null)
				return text.Text;
			var s = v.ToString();
			return s == v.GetType().ToString() ? null : s;
		}

		static void Render(StringBuilder b, View v, int depth)
		{
			if (v.Visibility != ViewStates.Visible)
				return;
			var line = Describe(v);
			if (line != null)
				b.Append(' ', depth * 2).Append(line).Append('\n');
			var inner = line != null ? depth + 1 : depth;
			var g = v as ViewGroup;
			if (g == null || v is Spinner)
				return;
			var adapterView = v as AdapterView;
			var children = g.children.ToList();
			for (int i = 0; i < children.Count; i++) {
				if (!g.ShowsChild(children[i]) || children[i].Visibility != ViewStates.Visible)
					continue;
				if (adapterView != null) {
					var list = adapterView.RawAdapter as IListAdapter;
					var position = i + adapterView.FirstVisiblePosition;
					var enabled = list == null || list.AreAllItemsEnabled() || list.IsEnabled(position);
					b.Append(' ', inner * 2).Append('[').Append(position).Append(']').Append(enabled ? "" : " (not clickable)").Append('\n');
					Render(b, children[i], inner + 1);
				} else
					Render(b, children[i], inner);
			}
		}

		static string Describe(View v)
		{
			var parts = new List<string> { Name(v.GetType()) };
			var id = IdName(v);
			if (id != null)
				parts.Add(id);
			var has = id != null || v.click != null;
			var spinner = v as Spinner;
			var adapterView = v as AdapterView;
			if (spinner != null) {
				var adapter = spinner.Adapter;
				if (adapter != null) {
					parts.Add(Quote(spinner.SelectedItem?.ToString() ?? ""));
					parts.Add("items: " + string.Join(" | ", Enumerable.Range(0, adapter.Count).Select(i => i + " " + adapter.GetItem(i))));
				}
			} else if (adapterView != null) {
				parts.Add("(" + adapterView.ChildCount + " rows)");
				has = true;
			} else if (v is TextView) {
				var t = (TextView) v;
				if (t.Text.Length > 0 || t.hint == null)
					parts.Add(Quote(t.Text));
				if (t.Text.Length == 0 && t.hint != null)
					parts.Add("hint=" + Quote(t.hint));
				has |= t.Text.Length > 0;
			} else if (v is ViewAnimator) {
				parts.Add("(page " + (((ViewAnimator) v).shown + 1) + " of " + ((ViewGroup) v).ChildCount + ")");
			} else if (v is SeekBar) {
				parts.Add("progress=" + ((SeekBar) v).Progress);
			} else {
				var drawable = DrawableName(v);
				if (drawable != null) {
					parts.Add("<" + drawable + ">");
					has = true;
				}
				var text = ScreenText(v);
				if (text != null) {
					parts.Add(Quote(text));
					has = true;
				}
			}
			if (!v.Enabled)
				parts.Add("(disabled)");
			if (v.Selected)
				parts.Add("(selected)");
			if (View.focused == v)
				parts.Add("(focused)");
			return has || spinner != null ? string.Join(" ", parts) : null;
		}

		static void RenderDialog(StringBuilder b, Dialog d)
		{
			var date = d as DatePickerDialog;
			var time = d as TimePickerDialog;
			var alert = d as AlertDialog;
			b.Append("[dialog ").Append(d.fragment != null && d.GetType() == typeof(Dialog) ? Name(d.fragment.GetType()) : Name(d.GetType())).Append(']');
			if (date != null)
				b.Append(' ').Append(date.date.ToString("yyyy-MM-dd")).Append(" (pick yyyy-MM-dd)");
			if (time != null)
				b.Append(' ').Append(time.hour.ToString("00")).Append(':').Append(time.minute.ToString("00")).Append(" (pick HH:mm)");
			if (d.title != null)
				b.Append(" title=").Append(Quote(d.title));
			if (alert?.message != null)
				b.Append(" message=").Append(Quote(alert.message));
			if (!d.cancelable)
				b.Append(" (not cancelable)");
			b.Append('\n');
			if (alert != null && date == null && time == null)
				foreach (var kv in alert.buttons)
					b.Append("  [").Append(kv.Key == -1 ? "positive" : kv.Key == -2 ? "negative" : "neutral").Append("] ").Append(Quote(kv.Value.Item1)).Append('\n');
			if (d.content != null)
				Render(b, d.content, 1);
		}

		static string Name(Type t)
		{
			var n = t.Name;
			var tick = n.IndexOf('`');
			return tick < 0 ? n : n.Substring(0, tick);
		}

		static string Quote(string s)
		{
			return "\"" + (s ?? "").Replace("\n", "\\n") + "\"";
		}

		// ---- command words ----

		static List<string> Words(string line)
		{
			var words = new List<string>();
			var i = 0;
			while (i < line.Length) {
				if (char.IsWhiteSpace(line[i])) {
					i++;
					continue;
				}
				var start = i;
				if (line[i] == '"') {
					i++;
					while (i < line.Length && line[i] != '"')
						i++;
					i = Math.Min(i + 1, line.Length);
				} else
					while (i < line.Length && !char.IsWhiteSpace(line[i]))
						i++;
				words.Add(line.Substring(start, i - start));
			}
			return words;
		}

		/// <summary>The line after its first n words.</summary>
		static string Rest(string line, int n)
		{
			var s = line.TrimStart();
			for (int k = 0; k < n; k++) {
				var w = Words(s);
				if (w.Count == 0)
					return "";
				s = s.Substring(s.IndexOf(w[0], StringComparison.Ordinal) + w[0].Length);
				s = k < n - 1 ? s.TrimStart() : s.Length > 0 && char.IsWhiteSpace(s[0]) ? s.Substring(1) : s;
			}
			return s.TrimEnd('\r', '\n');
		}

		static string Unquote(string s)
		{
			s = s.Trim();
			return s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2) : s;
		}

		static string Arg(List<string> words, int i)
		{
			return i < words.Count ? words[i] : null;
		}

		static int Number(string s)
		{
			int n;
			if (s == null || !int.TryParse(s, out n))
				throw new DeviceError("a number is needed");
			return n;
		}
	}

	/// <summary>A command that cannot be carried out on this screen.</summary>
	sealed class DeviceError : Exception
	{
		public DeviceError(string message) : base(message)
		{
		}
	}
}
