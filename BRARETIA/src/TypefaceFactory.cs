/*
 * Acts as a LayoutInflater factory that gives text widgets a font set in layout XML. For each
 * inflated tag, OnCreateView reads the first attribute of the BRARETIA_font styleable. If there is
 * no value it returns null, so the inflater builds the view itself. Otherwise CreateView makes the
 * tag's widget type by reflection, and the font from BraretiaService is applied. Any exception
 * also returns null, which falls back to normal inflation.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Util;
using Android.Widget;

namespace BRARETIA
{
	/// <summary>
	/// Inflater factory that applies the font named by the BRARETIA_font attribute to text-based
	/// views.
	/// </summary>
	public class TypefaceFactory : Java.Lang.Object, LayoutInflater.IFactory 
	{
		/// <summary>
		/// Maps each bare tag name to its widget type and is filled on first use. Names it doesn't
		/// recognise are never added.
		/// </summary>
		private readonly Dictionary<string, Type> typelist = new Dictionary<string, Type>();

		public View OnCreateView(string name, Context context, IAttributeSet attrs)
		{

			var attrValues = context.ObtainStyledAttributes(attrs, Resource.Styleable.BRARETIA_font);
			var fontFile = attrValues.GetString(0);
			
			if(string.IsNullOrEmpty(fontFile))
				return null;

			try {
				var view = CreateView(name, context, attrs);
				// CreateView returns null for tags it doesn't recognise, which leaves the view to
				// the inflater.
				if(view == null)
					return view;

				var typeface = BraretiaService.Instance.Font(fontFile);
				view.SetTypeface(typeface, TypefaceStyle.Normal);
				return view;
			}
			catch
			{
			}
			return null;

		}

		private TextView CreateView(string name, Context context, IAttributeSet attrs)
		{
			if(!typelist.ContainsKey(name)) 
			{

				// Only bare framework names match, so tags with a full class name, and custom view
				// tags, get default inflation without the font.
				switch(name)
				{
					case "TextView": 				typelist.Add(name, typeof(Android.Widget.TextView)); break;
					case "Button": 					typelist.Add(name, typeof(Android.Widget.Button)); break;
					case "CheckedTextView": 		typelist.Add(name, typeof(Android.Widget.CheckedTextView)); break;
					case "Chronometer": 			typelist.Add(name, typeof(Android.Widget.Chronometer)); break;
					case "DigitalClock": 			typelist.Add(name, typeof(Android.Widget.DigitalClock)); break;
					case "EditText": 				typelist.Add(name, typeof(Android.Widget.EditText)); break;
					case "AutoCompleteTextView": 	typelist.Add(name, typeof(Android.Widget.AutoCompleteTextView)); break;
					case "CheckBox": 				typelist.Add(name, typeof(Android.Widget.CheckBox)); break;
					case "CompoundButton": 			typelist.Add(name, typeof(Android.Widget.CompoundButton)); break;
					case "ExtractEditText": 		typelist.Add(name, typeof(Android.InputMethodServices.ExtractEditText)); break;
					case "MultiAutoCompleteTextView":typelist.Add(name, typeof(Android.Widget.MultiAutoCompleteTextView)); break;
					case "RadioButton": 			typelist.Add(name, typeof(Android.Widget.RadioButton)); break;
					case "ToggleButton":			typelist.Add(name, typeof(Android.Widget.ToggleButton)); break;
					default:						return null;
				}
			}

			// Each listed type is built with its (Context, IAttributeSet) constructor, so the
			// layout's other attributes still apply.
			return Activator.CreateInstance(typelist[name], context, attrs) as TextView;

		}

	}
}
