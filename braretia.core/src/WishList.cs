/*
 * Holds a wish list that is built either empty or from JSON, with its items kept in ascending
 * order of their own sort values.
 */
using System;
using System.Json;
using System.Collections.Generic;

namespace braretia.core
{
	public class WishList : ITableItem
	{
		public WishList ()
		{
			Title = string.Empty;
			Items = new List<WishListItem>();
		}
		public WishList (JsonValue data)
		{
			// The JSON id is read as a number and kept as its decimal string.
			Id = ((int)data["id"]).ToString();
			Title = (string)data["name"];
			InitialSort = (int)data["sort"];
			
			Items = new List<WishListItem>();
			foreach(JsonValue item in data["items"])
			{
				Items.Add(new WishListItem(item));
			}
			
			// List.Sort is not stable, so items with equal InitialSort values may end up in either
			// order.
			Items.Sort((a, b) =>
			{
				return a.InitialSort.CompareTo(b.InitialSort);
			});
		}
		
		public string Id { get; set; }
		public string Title { get; set; }
		public List<WishListItem> Items { get; set; }
		
		public string Section { get { return string.Empty; } }
		public bool Marked { get; set; }
		public int InitialSort { get; set; }
	}
}
