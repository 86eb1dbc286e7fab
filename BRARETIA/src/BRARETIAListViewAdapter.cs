/*
 * Declares callbacks for dragging a list item and dropping it at another position, plus a
 * getDragHandler lookup.
 */
using Android.Views;

namespace BRARETIA 
{
    public interface BRARETIAListViewAdapter
    {
        int getDragHandler();
        void onItemDrag(View view, int position, long id);
        void onItemDrop(View view, int startPosition, int endPosition, long id);
    }
}
