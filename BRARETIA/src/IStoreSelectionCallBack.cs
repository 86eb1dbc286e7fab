/*
 * Declares a store-name property and a callback receiving a chosen store's name and id.
 */
namespace BRARETIA
{
    public interface IStoreSelectionCallBack
    {
        string StoreNameText { get; }

        void StoreSelectionCallBack(string storeName, string storeId);
    }
}
