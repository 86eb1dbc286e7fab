// Stand-in of Mono.Android's Android.Views.LayoutInflater: it reads the app's layouts from
// Resources/layout/NAME.xml beside the app's assembly (NAME = the layout's name in the app's Resource
// class) and builds the views. An element names the view's class: a plain name is a class of
// Android.Widget or Android.Views, a dotted name a class by its full name, case aside (an app class by
// its C# name, android.support.v4.widget.DrawerLayout…); each view is made through its
// (Context, IAttributeSet) constructor, after asking the inflater's Factory as Android does.
// <include layout="@layout/x"/> and <merge> are read too.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	public class LayoutInflater : Java.Lang.Object
	{
		internal static readonly Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
		readonly Context context;

		LayoutInflater(Context context)
		{
			this.context = context;
		}

		public virtual IFactory Factory { get; set; }

		/// <summary>The activity's own inflater (its Factory stays set), or a new one for another context.</summary>
		public static LayoutInflater From(Context context)
		{
			var activity = context as Activity;
			if (activity == null)
				return new LayoutInflater(context ?? Application.Context);
			return activity.inflater = activity.inflater ?? new LayoutInflater(activity);
		}

		public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			var view = Build(resource);
			if (root != null && attachToRoot)
				root.AddView(view);
			return view;
		}

		View Build(int resource)
		{
			var android = StandInHost.ResName("layout", resource);
			if (android != null && android.StartsWith("android:")) {
				var text = new TextView(context);
				text.Id = Android.Resource.Id.Text1;
				return text;
			}
			var name = StandInHost.ResName("layout", resource);
			if (name == null)
				throw new InvalidOperationException("no layout resource 0x" + resource.ToString("x") + " in the app's Resource.Layout");
			var root = Layout(name);
			if (root.Name.LocalName == "merge")
				throw new InvalidOperationException("layout " + name + ": <merge> can only be inflated into a parent");
			return Create(root, null, name);
		}

		static XElement Layout(string name)
		{
			var file = StandInHost.ResourceFile("layout", name, ".xml");
			if (file == null)
				throw new FileNotFoundException("no layout file Resources/layout/" + name + ".xml", name);
			return XDocument.Load(file, LoadOptions.SetLineInfo).Root;
		}

		View Create(XElement e, ViewGroup parent, string layout)
		{
			var tag = e.Name.LocalName;
			if (tag == "include") {
				var included = ((string) e.Attribute("layout") ?? "").Replace("@layout/", "");
				var root = Layout(included);
				if (root.Name.LocalName == "merge") {
					Children(root, parent, included);
					return null;
				}
				var view = Create(root, parent, included);
				var attrs = new StandInAttrs(e, layout);
				if (attrs.Get("id") != null)
					view.Id = StandInHost.IdOf(attrs.Get("id"));
				if (attrs.Get("visibility") != null)
					view.Visibility = attrs.Get("visibility") == "gone" ? ViewStates.Gone : attrs.Get("visibility") == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
				if (attrs.Get("layout_width") != null)
					view.xattrs = attrs;
				return view;
			}
			if (tag == "requestFocus")
				return null;
			if (tag == "view")
				tag = (string) e.Attribute("class");
			var set = new StandInAttrs(e, layout);
			View v;
			try {
				v = Factory?.OnCreateView(tag, context, set) ?? New(tag, set);
			} catch (Exception x) {
				if (x is TargetInvocationException && x.InnerException != null)
					x = x.InnerException;
				throw new InvalidOperationException("layout " + layout + " line " + set.Line + ": cannot make <" + tag + ">: " + x.Message, x);
			}
			if (v.xattrs == null)
				v.xattrs = set;
			var group = v as ViewGroup;
			if (group != null)
				Children(e, group, layout);
			else if (e.Elements().Any(c => c.Name.LocalName != "requestFocus"))
				throw new InvalidOperationException("layout " + layout + " line " + set.Line + ": <" + tag + "> is not a ViewGroup and cannot have children");
			return v;
		}

		void Children(XElement e, ViewGroup group, string layout)
		{
			foreach (var c in e.Elements()) {
				var child = Create(c, group, layout);
				if (child != null) {
					child.LayoutParameters = null;
					group.AddView(child);
				}
			}
		}

		View New(string tag, StandInAttrs attrs)
		{
			var type = Resolve(tag);
			if (type == null)
				throw new InvalidOperationException("no view class " + tag);
			var ctor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context), typeof(IAttributeSet) }, null);
			if (ctor == null)
				throw new InvalidOperationException(type.FullName + " has no (Context, IAttributeSet) constructor");
			return (View) ctor.Invoke(new object[] { context, attrs });
		}

		static Type Resolve(string tag)
		{
			lock (types) {
				Type t;
				if (types.TryGetValue(tag, out t))
					return t;
				var own = typeof(View).Assembly;
				var names = tag.Contains('.') ? new[] { tag } : new[] { "Android.Widget." + tag, "Android.Views." + tag };
				var assemblies = new[] { StandInHost.App, own }.Concat(AppDomain.CurrentDomain.GetAssemblies()).Where(a => a != null).Distinct();
				t = assemblies.SelectMany(a => {
					try { return a.GetTypes(); } catch (ReflectionTypeLoadException x) { return x.Types.Where(y => y != null).ToArray(); }
				}).FirstOrDefault(x => typeof(View).IsAssignableFrom(x) && names.Any(n => string.Equals(x.FullName, n, StringComparison.OrdinalIgnoreCase)));
				return types[tag] = t;
			}
		}

		public interface IFactory : IJavaObject
		{
			View OnCreateView(string name, Context context, IAttributeSet attrs);
		}
	}
}

namespace Android.Runtime
{
	/// <summary>The attributes of a layout element, as the views read them when they are made.</summary>
	internal sealed class StandInAttrs : Java.Lang.Object, IAttributeSet
	{
		readonly XElement element;
		internal readonly string Layout;

		internal StandInAttrs(XElement element, string layout)
		{
			this.element = element;
			Layout = layout;
		}

		internal int Line {
			get { return ((IXmlLineInfo) element).LineNumber; }
		}

		/// <summary>An attribute by its name without namespace (android:text → "text", app:font → "font").</summary>
		internal string Get(string name)
		{
			var a = element.Attributes().FirstOrDefault(x => x.Name.LocalName == name);
			return a == null ? null : a.Value;
		}

		/// <summary>A size of a layout: match_parent -1, wrap_content -2, dp and sp at the screen's density.</summary>
		internal static int Dimension(string value)
		{
			if (value == null || value == "match_parent" || value == "fill_parent")
				return -1;
			if (value == "wrap_content")
				return -2;
			var number = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
			float n;
			if (!float.TryParse(number, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out n))
				return -2;
			return (int) (value.EndsWith("px") ? n : n * StandInWindowManager.Density);
		}
	}
}
