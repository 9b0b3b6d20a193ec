/*
 * Gets item stock, prices and cross-sell IDs from the remote service; every call goes through the
 * inherited PostData with a fixed route id. Price checks come in two shapes. The single-item
 * overloads send a whole RetailTransaction and read one price back. The list overloads build an
 * ItemPriceCheckRequest with one line per item and write each returned price into the matching
 * item. All price checks share the "ItemPriceCheck" route.
 */
using System.Collections.Generic;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Requests;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Items;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Items
{
    public class ItemRepository : BaseRepository, IRemoteItemRepository, IItemRepository
    {
        #region GET - PUT requests
        public List<InventoryResponse> RetailItemsInStockGet(string storeId, string terminalId, string itemId, string variantId, int arrivingInStockInDays)
        {
            // arrivingInStockInDays is forwarded as given; the method neither validates nor uses
            // it itself.
            const string routeId = "ItemsInStockGet";
            var request = new
            {
                storeId,
                terminalId,
                itemId,
                variantId,
                arrivingInStockInDays
            };
            return PostData<List<InventoryResponse>>(request, routeId);
        }
        #endregion
        #region Item logic

        #region RetailItemPriceCheck
        /// <summary>
        /// Builds a minimal transaction holding only the terminal and one sale line of quantity 1.
        /// It sends that transaction rather than an ItemPriceCheckRequest, so no customer or
        /// loyalty data affects the price.
        /// </summary>
        public decimal RetailItemPriceCheck(Domain.DataModel.Pos.Items.RetailItem item, Terminal terminal)
        {
            //Min Request
            var transaction = new RetailTransaction();
            transaction.Terminal = terminal;
            var line = new SaleLine();
            line.Item = item;
            line.Quantity = 1;
            transaction.SaleLines.Add(line);
            const string routeId = "ItemPriceCheck";
            var request = new { transaction };
            var itemPriceCheckResponse = PostData<ItemPriceCheckResponse>(request, routeId);
            // Only the first response line is read, because the request held exactly one sale
            // line.
            return itemPriceCheckResponse.ItemPriceCheckLineResponses.FirstOrDefault().Price;
        }

        /// <summary>
        /// Prices one item in the context of an existing transaction, so its customer and other
        /// lines can affect the price. The transaction is changed only briefly.
        /// </summary>
        public decimal RetailItemPriceCheckInTransaction(Domain.DataModel.Pos.Items.RetailItem item, RetailTransaction transaction)
        {
            string itemId = item.Id;
            string variantId = string.Empty;
            // With no selected variant, variantId stays empty. The response line must then carry
            // an empty VariantId to match in the final Find.
            if (!string.IsNullOrEmpty(item.SelectedVariant?.Id))
            {
                variantId = item.SelectedVariant.Id;
            }
            // The item is appended as a temporary line so the service prices it alongside the
            // lines already in the transaction.
            transaction.AddSaleLine(item);
            const string routeId = "ItemPriceCheck";
            var itemPriceCheckRequest = new { transaction };
            var itemPriceCheckResponse = PostData<ItemPriceCheckResponse>(itemPriceCheckRequest, routeId);
            // Removes the last line, which assumes AddSaleLine appended the probe line at the end.
            // This restores the caller's transaction to its original lines.
            transaction.SaleLines.RemoveAt(transaction.SaleLines.Count - 1);
            // Recalculation runs after the removal so totals no longer include the probed line.
            transaction.Calculate();
            // Matching uses item and variant ID rather than position, because the response holds a
            // line for every sale line in the transaction.
            return itemPriceCheckResponse.ItemPriceCheckLineResponses.Find(x => x.ItemId == itemId && x.VariantId == variantId).Price;
        }

        /// <summary>
        /// Returns the same list instance it was given, with Price overwritten on each item that
        /// got a matching response line. Items without a match keep their existing price.
        /// </summary>
        public List<Domain.DataModel.Pos.Items.RetailItem> RetailItemPriceCheck(List<Domain.DataModel.Pos.Items.RetailItem> items, Terminal terminal)
        {
            var itemPriceCheckRequest = new ItemPriceCheckRequest();
            // The store currency is used both for the header and for every line, with a factor of
            // 1. The customer, discount group and member fields are sent empty.
            itemPriceCheckRequest.CurrencyCode = terminal.Store.Currency.Id;
            itemPriceCheckRequest.CurrencyFactor = 1;
            itemPriceCheckRequest.CustDiscGroup = string.Empty;
            itemPriceCheckRequest.CustomerId = string.Empty;
            itemPriceCheckRequest.Id = string.Empty;
            itemPriceCheckRequest.MemberCardNo = string.Empty;
            itemPriceCheckRequest.MemberPriceGroupCode = string.Empty;
            itemPriceCheckRequest.StaffId = terminal.Staff.Id;
            itemPriceCheckRequest.StoreId = terminal.Store.Id;
            itemPriceCheckRequest.TerminalId = terminal.Id;
            ItemPriceCheckLineRequest itemPriceCheckLineRequest = null;
            int i = 1;
            foreach (var item in items)
            {
                itemPriceCheckLineRequest = new ItemPriceCheckLineRequest();
                itemPriceCheckLineRequest.LineType = 0;
                itemPriceCheckLineRequest.BarcodeId = string.Empty;
                // Barcode, unit of measure and variant fall back to an empty string when absent,
                // so no request field is left null.
                if (item.Barcode != null) itemPriceCheckLineRequest.BarcodeId = item.Barcode.Id;
                itemPriceCheckLineRequest.CurrencyCode = terminal.Store.Currency.Id;
                itemPriceCheckLineRequest.CurrencyFactor = 1;
                itemPriceCheckLineRequest.ItemId = item.Id;
                itemPriceCheckLineRequest.LineNumber = i++;
                itemPriceCheckLineRequest.Quantity = 1;
                itemPriceCheckLineRequest.Uom = string.Empty;
                if (item.UnitOfMeasure != null) itemPriceCheckLineRequest.Uom = item.UnitOfMeasure.Id;
                itemPriceCheckLineRequest.VariantId = string.Empty;
                if (item.SelectedVariant != null) itemPriceCheckLineRequest.VariantId = item.SelectedVariant.Id;
                itemPriceCheckRequest.ItemPriceCheckLineRequests.Add(itemPriceCheckLineRequest);
            }
            var itemPriceCheckResponse = new ItemPriceCheckResponse();
            const string routeId = "ItemPriceCheck";
            var request = new { itemPriceCheckRequest };
            itemPriceCheckResponse = PostData<ItemPriceCheckResponse>(request, routeId);
            foreach (var lineResponse in itemPriceCheckResponse.ItemPriceCheckLineResponses)
            {
                // Null variants on either side are treated as empty. For example, item "A" with no
                // selected variant matches a response line with ItemId "A" and VariantId null.
                // Find takes the first match, so if the list holds the same item and variant
                // twice, only the first copy is repriced.
                var matchingItem = items.Find(retailItem => retailItem.Id == lineResponse.ItemId && (retailItem.SelectedVariant?.Id ?? string.Empty) == (lineResponse.VariantId ?? string.Empty));
                if (matchingItem != null)
                {
                    matchingItem.Price = new Money(lineResponse.Price, lineResponse.CurrencyCode);
                }
            }
            return items;
        }

        /// <summary>
        /// Same flow as the terminal overload, but the header is taken from the transaction's
        /// terminal, customer and loyalty contact, so customer-specific prices can apply. The
        /// transaction itself is not changed.
        /// </summary>
        public List<Domain.DataModel.Pos.Items.RetailItem> RetailItemPriceCheckInTransaction(List<Domain.DataModel.Pos.Items.RetailItem> items, RetailTransaction transaction)
        {
            var itemPriceCheckRequest = new ItemPriceCheckRequest();
            itemPriceCheckRequest.CurrencyCode = transaction.Terminal.Store.Currency.Id;
            itemPriceCheckRequest.CurrencyFactor = 1;
            itemPriceCheckRequest.CustDiscGroup = string.Empty;
            itemPriceCheckRequest.CustomerId = string.Empty;
            // The customer ID stays empty for an anonymous sale.
            if (transaction.Customer != null)
            {
                itemPriceCheckRequest.CustomerId = transaction.Customer.Id;
            }
            itemPriceCheckRequest.Id = string.Empty;
            itemPriceCheckRequest.MemberCardNo = string.Empty;
            itemPriceCheckRequest.MemberPriceGroupCode = string.Empty;
            if (transaction.LoyaltyContact != null)
            {
                // Only the first card of the loyalty contact is sent as the member card number.
                itemPriceCheckRequest.MemberCardNo = transaction.LoyaltyContact.Cards[0].Id;
            }
            itemPriceCheckRequest.StaffId = transaction.Terminal.Staff.Id;
            itemPriceCheckRequest.StoreId = transaction.Terminal.Store.Id;
            itemPriceCheckRequest.TerminalId = transaction.Terminal.Id;
            ItemPriceCheckLineRequest itemPriceCheckLineRequest = null;
            int i = 1;
            foreach (var item in items)
            {
                itemPriceCheckLineRequest = new ItemPriceCheckLineRequest();
                itemPriceCheckLineRequest.LineType = 0;
                itemPriceCheckLineRequest.BarcodeId = string.Empty;
                if (item.Barcode != null) itemPriceCheckLineRequest.BarcodeId = item.Barcode.Id;
                itemPriceCheckLineRequest.CurrencyCode = transaction.Terminal.Store.Currency.Id;
                itemPriceCheckLineRequest.CurrencyFactor = 1;
                itemPriceCheckLineRequest.ItemId = item.Id;
                itemPriceCheckLineRequest.LineNumber = i++;
                itemPriceCheckLineRequest.Quantity = 1;
                // Unlike the terminal overload, Uom is set only when the item has a unit of
                // measure; otherwise it keeps the value ItemPriceCheckLineRequest gives it.
                if (item.UnitOfMeasure != null) itemPriceCheckLineRequest.Uom = item.UnitOfMeasure.Id;
                itemPriceCheckLineRequest.VariantId = string.Empty;
                if (item.SelectedVariant != null) itemPriceCheckLineRequest.VariantId = item.SelectedVariant.Id;
                itemPriceCheckRequest.ItemPriceCheckLineRequests.Add(itemPriceCheckLineRequest);
            }
            var itemPriceCheckResponse = new ItemPriceCheckResponse();
            const string routeId = "ItemPriceCheck";
            var request = new { itemPriceCheckRequest };
            itemPriceCheckResponse = PostData<ItemPriceCheckResponse>(request, routeId);
            foreach (var lineResponse in itemPriceCheckResponse.ItemPriceCheckLineResponses)
            {
                // Matching follows the same rule as the terminal overload: item ID plus variant
                // ID, with null variants treated as empty.
                var matchingItem = items.Find(retailItem => retailItem.Id == lineResponse.ItemId && (retailItem.SelectedVariant?.Id ?? string.Empty) == (lineResponse.VariantId ?? string.Empty));
                if (matchingItem != null)
                {
                    matchingItem.Price = new Money(lineResponse.Price, lineResponse.CurrencyCode);
                }
            }
            return items;
        }
        #endregion

        #region GetCrossSellRetailItemIds
        public List<string> GetCrossSellRetailItemIds(string storeId, string itemId)
        {
            // Returns only item IDs; callers must load the related items themselves.
            const string routeId = "ItemCrossSelling";
            var request = new
            {
                storeId,
                itemId
            };
            return PostData<List<string>>(request, routeId);
        }
        #endregion
        #endregion
    }
}
