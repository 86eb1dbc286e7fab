using System;
using Android.Content;
using Android.Widget;
using Android.Views;
using Java.Lang;
using braretia.core;
using Android.Runtime;

namespace BRARETIA
{
	/// <summary>
	/// Row views for the drag-and-drop list: the front layout shows the item, the back layout the
	/// edit, delete and email buttons revealed by swiping left.
	/// </summary>
	public class DragNDropListHolder : Java.Lang.Object
	{
		public ImageView AccessoryView;
		public TextView TitleView;
		public LinearLayout FrontLayout;
		public LinearLayout BackLayout;
		public ImageButton EditButton;
		public ImageButton DeleteButton;
		public ImageButton EmailButton;
		public ImageView CheckImage;
	}

	//Renders item on the list using the Render action
	//Defines prompt handling for delete, email and viewing item detail
	//Supports dragging and dropping items within a specific range (i.e. items within a certain section only)
	public class BRARETIAListViewContext<T> : Java.Lang.Object
	{
		public System.Action<T, DragNDropListHolder> Render;
		public System.Action<T> EmailConfirm;
		public System.Action<T> DeleteConfirm;
		public System.Action<T, int> ViewDetail;
		//TrySort can validate location in terms of index as well as which sectionitem positions are they (dragging from 2 to 3 but they are in different sections)
		public System.Action<int, int> TrySort;
		//Edit triggers when editing button is clicked.
		public System.Action Edit;
		//Optionally define a function that creates a SectionItem for the adapter, so that dragging and dropping can occur between sections
		public Func<T, T> CreateSectionItem;
	}

	/// <summary>
	/// A plain row model; Section groups items so drags can be limited to one section.
	/// </summary>
	public class SectionItem : ITableItem
	{
		public string Title { get; set; }		
		public string Section { get; set; }		
		public bool Marked { get; set; }
		public bool IsEditing { get; set; }		
	}

}
