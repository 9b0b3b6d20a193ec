using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Requests;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.Items
{
    /// <summary>
    /// Local item lookups. The masked barcode lookup in ItemService passes only the item barcode
    /// extracted by BarcodeParser, while its public barcode method passes the barcode as given.
    /// GetRetailItems(false) is what ItemService uses for an empty search.
    /// </summary>
    public interface ILocalItemRepository : IItemRepository
    {
        /// <summary>
        /// Gets retail item by Item ID.
        /// </summary>
        RetailItem GetRetailItemById(string itemId, string uomId = "");

        /// <summary>
        /// Gets the retail item by Barcode
        /// </summary>
        RetailItem GetRetailItemByBarcode(string barcode, string uomId = "");

        /// <summary>
        /// Returns all items. 
        /// True if all item details should be returned, false if only barcodes, ids and description should be returned.
        /// </summary>
        List<RetailItem> GetRetailItems(bool loadDetails);

        /// <summary>
        /// Returns all items that either have a barcode, item id, UPC or item description that matches the searchString.
        /// Results limited between 10 and 50, depending on the type. 
        /// </summary>
        List<RetailItem> GetRetailItemsByItemSearch(string searchString);

        #region PLU MENU

        /// <summary>
        /// Returns All retailitems
        /// </summary>
        List<PLUMenuRetailItem> GetPLUMenuRetailItems();

        /// <summary>
        /// Gets the Unit of Measure from the Item table - if any
        /// </summary>
        UnitOfMeasure UnitOfMeasureGetById(string id);

        #endregion

        /// <summary>
        /// Gets all variants from an item
        /// </summary>
        List<VariantRegistration> GetVariantsByItemId(string itemId);

        /// <summary>
        /// Get the Unit of Measures that can be used for the specific item
        /// </summary>
        List<ItemUnitOfMeasure> ItemUnitOfMeasuresGetByItemId(string itemId);
    }


    /// <summary>
    /// Remote item lookups. ItemService wraps each one in a Task.Run async variant that runs it on
    /// the thread pool. The list price checks return RetailItem lists, while the single-item
    /// overloads return a decimal price.
    /// </summary>
    public interface IRemoteItemRepository : IItemRepository
    {
        /// <summary>
        /// Tries to retrieve the number of the given item that is in stock.
        /// If variant is not filled in, this method will return inventoryResponses for store
        /// If variant is filled in, inventoryResponse will be returned for terminal
        /// Includes future inventory if it has arrived within arrivingInStockInDays, not including variants yet
        /// </summary>
        List<InventoryResponse> RetailItemsInStockGet(string storeId, string terminalId, string itemId, string variantId, int arrivingInStockInDays);

        /// <summary>
        /// Calls DAL itemRepository to get a price from remote server
        /// </summary>
        decimal RetailItemPriceCheck(RetailItem item, Terminal terminal);

        /// <summary>
        /// Calls DAL itemRepository to get a price from remote server
        /// </summary>
        decimal RetailItemPriceCheckInTransaction(RetailItem item, RetailTransaction transaction);

        /// <summary>
        /// Calls DAL itemRepository to get a price from remote server
        /// </summary>
        List<RetailItem> RetailItemPriceCheck(List<RetailItem> items, Terminal terminal);

        /// <summary>
        /// Calls DAL itemRepository to get a price from remote server
        /// </summary>
        List<RetailItem> RetailItemPriceCheckInTransaction(List<RetailItem> items, RetailTransaction transaction);

        /// <summary>
        /// Returns the ids of cross sell items
        /// </summary>
        List<string> GetCrossSellRetailItemIds(string storeId, string itemId);
    }

}
