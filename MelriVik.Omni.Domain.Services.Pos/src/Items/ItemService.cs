/*
 * Reads item data through two kinds of repository, which callers pass into each call: a local one
 * for items, variants, units of measure and PLU menu items, and a remote one for stock, prices and
 * cross-sell ids. Most methods forward unchanged. Variant matching and barcode lookup do their own
 * work. Barcode lookup loads barcode masks once into instance state, parses the scanned code, and
 * fetches the item by the parsed barcode. It then scales the embedded price and quantity and
 * derives or defaults the quantity. The async variants run the synchronous methods on the thread
 * pool.
 */
using MelriVik.Mobile.POS.Core.Domain.Items;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Requests;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Barcodes;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MelriVik.Omni.Domain.Services.Pos.Items
{
    public class ItemService
    {
        /// <summary>
        /// Barcode masks are cached on the first barcode lookup and reused for the life of this
        /// ItemService. Masks added to the repository later are not seen until a new instance is
        /// created.
        /// </summary>
        List<BarcodeMask> barcodeMasks;

        //LOCAL
        public RetailItem GetRetailItemById(ILocalItemRepository itemRepository, string itemId, string uomId = "")
        {
            return itemRepository.GetRetailItemById(itemId, uomId);
        }

        public RetailItem GetRetailItemByBarcode(ILocalItemRepository itemRepository, string barcode, string uomId = "")
        {
            return itemRepository.GetRetailItemByBarcode(barcode, uomId);
        }
        
        /// <summary>
        /// Returns all items if criteria is empty
        /// </summary>
        public List<RetailItem> RetailItemSearch(ILocalItemRepository itemRepository, string criteria)
        {
            // Null and empty criteria both list every item through GetRetailItems(false), without
            // details. Any other text goes to the repository's search, which decides the result
            // size.
            if (string.IsNullOrEmpty(criteria))
            {
                return itemRepository.GetRetailItems(false);
            }
            else
            {
                return itemRepository.GetRetailItemsByItemSearch(criteria);
            }
        }
                
        //REMOTE
        /// <summary>
        /// Returns inventoryResponses for store if variant is not filled in
        /// Returns inventoryResponses for terminal if variant is filled in
        /// Includes future inventory if it has arrived within arrivingInStockInDays, not including variants yet
        /// </summary>
        public List<InventoryResponse> RetailItemsInStockGet(IRemoteItemRepository itemRepository, string storeId, string terminalId, string itemId, string variantId, 
                                                             int arrivingInStockInDays)
        {
            return itemRepository.RetailItemsInStockGet(storeId, terminalId, itemId,variantId, arrivingInStockInDays);
        }

        /// <summary>
        /// The four price checks differ in two ways: one item versus a list, and pricing against a
        /// terminal versus an open transaction. The remote repository does all the pricing.
        /// </summary>
        public decimal RetailItemPriceCheck(IRemoteItemRepository itemRepository, RetailItem item, Terminal terminal)

        {
            return itemRepository.RetailItemPriceCheck(item, terminal);
        }

        public decimal RetailItemPriceCheckInTransaction(IRemoteItemRepository itemRepository, RetailItem item, RetailTransaction transaction)
        {
            return itemRepository.RetailItemPriceCheckInTransaction(item, transaction);
        }

        public List<RetailItem> RetailItemPriceCheck(IRemoteItemRepository itemRepository, List<RetailItem> items, Terminal terminal)
        {
            return itemRepository.RetailItemPriceCheck(items, terminal);
        }

        public List<RetailItem> RetailItemPriceCheckInTransaction(IRemoteItemRepository itemRepository, List<RetailItem> items, RetailTransaction transaction)
        {
            return itemRepository.RetailItemPriceCheckInTransaction(items, transaction);
        }

        /// <summary>
        /// Returns cross sell items
        /// </summary>
        public List<string> GetCrossSellItemIds(IRemoteItemRepository itemRepository, string storeId, string itemId)
        {
            return itemRepository.GetCrossSellRetailItemIds(storeId, itemId);
        }

        #region PLU MENU
        public List<PLUMenuRetailItem> GetPLUMenuRetailItems(ILocalItemRepository itemRepository)
        {
            return itemRepository.GetPLUMenuRetailItems();
        }
        #endregion

        public UnitOfMeasure UnitOfMeasureGetById(ILocalItemRepository itemRepository, string id)
        {
            return itemRepository.UnitOfMeasureGetById(id);
        }

        /// <summary>
        /// Gets all variants from an item
        /// </summary>
        public List<VariantRegistration> GetVariantsByItemId(ILocalItemRepository itemRepository, string itemId)
        {
            return itemRepository.GetVariantsByItemId(itemId);
        }

        /// <summary>
        /// Get the Unit of Measures that can be used for the specific item
        /// </summary>
        public List<ItemUnitOfMeasure> ItemUnitOfMeasuresGetByItemId(ILocalItemRepository itemRepository, string itemId)
        {
            return itemRepository.ItemUnitOfMeasuresGetByItemId(itemId);
        }

        /// <summary>
        /// Returns the first variant whose dimension values equal every selected value, or null
        /// when none matches. Unlike GetPossibleVariantsFromExtendedVariants, selectedVariants is
        /// not null-checked here, so callers must pass a list.
        /// </summary>
        public VariantRegistration GetVariantFromExtendedVariant(RetailItem item, List<ExtendedVariant> selectedVariants)
        {

            foreach (var variant in item.Variants)
            {
                bool result = true;
                foreach (var ext in selectedVariants)
                {
                    // Values are compared with !=, so each selected dimension must match exactly.
                    // The loop keeps scanning after a mismatch, but the variant is already
                    // rejected.
                    if (variant.GetVariantDimension(ext.Dimension) != ext.Value)
                        result = false;
                }
                // The first match in item.Variants order wins. An empty selectedVariants list
                // matches the first variant.
                if (result)
                    return variant;
            }
            return null;
        }

        /// <summary>
        /// Collects every variant that fits a partial selection. Example: with variants Red/S,
        /// Red/M and Blue/S and only Colour=Red selected, the result is Red/S and Red/M.
        /// </summary>
        public List<VariantRegistration> GetPossibleVariantsFromExtendedVariants(RetailItem item, List<ExtendedVariant> selectedVariants)
        {
            List<VariantRegistration> possibleVariants = new List<VariantRegistration>();

            // A null selection yields an empty list, while an empty selection matches and returns
            // every variant.
            if (selectedVariants == null)
                return possibleVariants;

            foreach (var variant in item.Variants)
            {
                bool result = true;
                foreach (var ext in selectedVariants)
                {
                    if (variant.GetVariantDimension(ext.Dimension) != ext.Value)
                        result = false;
                }
                if (result)
                    possibleVariants.Add(variant);
            }
            return possibleVariants;
        }

        /// <summary>
        /// Turns a scanned barcode into an item with price and quantity. It is reached from outside
        /// only through GetRetailItemByBarcodeAsync.
        /// </summary>
        private BarcodeLookupResult GetRetailItemByBarcode(ILocalItemRepository itemRepository, IBarcodeMaskRepository barcodeMaskRepository, ILocalTransactionRepository transactionRepository, 
                                                           string storeId, string barcode)            
        {
            var lookupResult = new BarcodeLookupResult();
            if (string.IsNullOrEmpty(barcode))
            {
                // A null or empty barcode returns at once with an UnknownRetailItem, before any
                // masks are loaded or repositories queried. Price and Qty are not set on this
                // path.
                lookupResult.RetailItem = new DataModel.Pos.Items.SpecialCase.UnknownRetailItem(string.Empty);
                return lookupResult;
            }

            if (barcodeMasks == null)
            {
                // Masks are fetched once and kept in the field, so later lookups do not touch the
                // mask repository.
                barcodeMasks = barcodeMaskRepository.GetAll();
            }

            // The parser splits the barcode, using the masks, into the item barcode and any
            // embedded price and quantity, each with its count of decimal places.
            var parseResult = MelriVik.Omni.Domain.DataModel.Base.Retail.BarcodeParser.Parse(barcodeMasks, barcode);
            
            // The item is looked up by the parsed item barcode rather than the scanned string, so
            // a barcode with an embedded price or quantity still finds its item.
            var item = itemRepository.GetRetailItemByBarcode(parseResult.ItemBarcode);            
            lookupResult.RetailItem = item;
            // Embedded numbers are whole values scaled by powers of ten. A Price of 1299 with
            // PriceDecimals 2 gives 12.99, and a Quantity of 1500 with QuantityDecimals 3 gives
            // 1.5.
            lookupResult.Price = parseResult.Price / (decimal)Math.Pow(10, parseResult.PriceDecimals);
            lookupResult.Qty = (decimal)parseResult.Quantity / (decimal)Math.Pow(10, parseResult.QuantityDecimals);

            //if we have a price from barcode, but qty is zero - we need to calculate Qty from itemPrice
            if (lookupResult.Qty == decimal.Zero && lookupResult.Price > decimal.Zero)
            {
                string variantId = string.Empty;
                string uomId = item.UnitOfMeasure?.Id;
                if (item.SelectedVariant != null)
                {
                    variantId = item.SelectedVariant.Id;
                }
                if (item.UnitOfMeasure != null)
                {
                    uomId = item.UnitOfMeasure.Id;
                }
                // The unit price comes from the transaction repository for the item's selected
                // variant and unit of measure. The variant id is empty when no variant is
                // selected.
                decimal itemPrice = transactionRepository.GetItemPrice(storeId, item.Id, variantId, uomId, string.Empty, string.Empty);
                // Example: a barcode price of 12.99 and a unit price of 4.33 give Qty 3. A zero or
                // negative unit price leaves Qty at zero, which avoids dividing by zero.
                if (itemPrice > decimal.Zero)
                    lookupResult.Qty = lookupResult.Price / itemPrice;                
            }

            if (lookupResult.Qty == decimal.Zero)
            {
                // A barcode with no embedded quantity, and no quantity derived from its price,
                // counts as one unit.
                lookupResult.Qty = decimal.One;
            }
            
            return lookupResult;
        }

        #region asyncs

        /// <summary>
        /// Each async method runs its synchronous counterpart on the thread pool with Task.Run, so
        /// repository exceptions surface when the task is awaited.
        /// </summary>
        public async Task<List<string>> GetCrossSellItemIdsAsync(IRemoteItemRepository itemRepository, string storeId, string itemId)
        {
            return await Task.Run(() => GetCrossSellItemIds(itemRepository, storeId, itemId));
        }

        /// <summary>
        /// Returns al items if criteria is empty
        /// </summary>
        public async Task<List<RetailItem>> RetailItemSearchAsync(ILocalItemRepository itemRepository, string criteria)
        {
            return await Task.Run(() => RetailItemSearch(itemRepository, criteria));
        }

        /// <summary>
        /// Returns inventoryResponses for store if variant is not filled in
        /// Returns inventoryResponses for terminal if variant is filled in
        /// Includes future inventory if it has arrived within arrivingInStockInDays, not including variants yet
        /// </summary>
        public async Task<List<InventoryResponse>> RetailItemsInStockGetAsync(IRemoteItemRepository itemRepository, string storeId, string terminalId, string itemId, string variantId, 
                                                                              int arrivingInStockInDays)
        {
            return await Task.Run(() => RetailItemsInStockGet(itemRepository, storeId, terminalId, itemId, variantId, arrivingInStockInDays));
        }

        /// <summary>
        /// Returns list of retailItems
        /// </summary>
        public async Task<List<RetailItem>> RetailItemPriceCheckAsync(IRemoteItemRepository itemRepository, List<RetailItem> items, Terminal terminal)
        {
            return await Task.Run(() => RetailItemPriceCheck(itemRepository, items, terminal));
        }

        public async Task<decimal> RetailItemPriceCheckAsync(IRemoteItemRepository itemRepository, RetailItem item, Terminal terminal)
        {            
            return await Task.Run(() => RetailItemPriceCheck(itemRepository, item, terminal));
        }

        public async Task<decimal> RetailItemPriceCheckInTransactionAsync(IRemoteItemRepository itemRepository, RetailItem item, RetailTransaction transaction)
        {
            return await Task.Run(() => RetailItemPriceCheckInTransaction(itemRepository, item, transaction));
        }

        public async Task<List<RetailItem>> RetailItemPriceCheckInTransactionAsync(IRemoteItemRepository itemRepository, List<RetailItem> items, RetailTransaction transaction)
        {
            return await Task.Run(() => RetailItemPriceCheckInTransaction(itemRepository, items, transaction));
        }


        public async Task<List<PLUMenuRetailItem>> PluMenuRetailItemsGetAsync(ILocalItemRepository itemRepository)
        {
            return await Task.Run(() => GetPLUMenuRetailItems(itemRepository));
        }

        public async Task<BarcodeLookupResult> GetRetailItemByBarcodeAsync(ILocalItemRepository itemRepository, IBarcodeMaskRepository barcodeMaskRepository, ILocalTransactionRepository transactionRepository,
                                                                           string storeId, string barcode)
        {            
            // This is the only public path to the mask-aware barcode lookup. The three-argument
            // GetRetailItemByBarcode skips mask parsing and returns just the item.
            return await Task.Run(() => GetRetailItemByBarcode(itemRepository, barcodeMaskRepository, transactionRepository, storeId, barcode));
        }

        #endregion
    }
}
