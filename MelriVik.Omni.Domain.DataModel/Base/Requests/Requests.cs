/*
 * Carries an item price check between the POS and a pricing service. A request names the store,
 * terminal, staff member, customer, discount and member price groups, and currency. Under that it
 * lists lines, each giving an item, variant, barcode, unit, quantity and currency. The response
 * lists priced lines, each with an item, variant, currency and price. InventoryResponse separately
 * carries the stock quantity of an item.
 */
using System;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.DataModel.Base.Requests
{
    /// <summary>Stock of an item (variant) in a store.</summary>
    public class InventoryResponse
    {
        /// <summary>
        /// Decimal, so the stock quantity can hold fractions, such as a weight.
        /// </summary>
        public decimal QtyInventory { get; set; }
    }

    public class ItemPriceCheckRequest
    {
        public ItemPriceCheckRequest()
        {
            // Starts with an empty line list, so lines can be added right after construction
            // without a null check.
            ItemPriceCheckLineRequests = new List<ItemPriceCheckLineRequest>();
        }

        public string Id { get; set; }
        public string StoreId { get; set; }
        public string TerminalId { get; set; }
        public string StaffId { get; set; }
        public string CustomerId { get; set; }
        public string CustDiscGroup { get; set; }
        public string MemberCardNo { get; set; }
        public string MemberPriceGroupCode { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// An int here, while CurrencyExchRate keeps its factor as a decimal.
        /// </summary>
        public int CurrencyFactor { get; set; }
        public List<ItemPriceCheckLineRequest> ItemPriceCheckLineRequests { get; set; }
    }

    public class ItemPriceCheckLineRequest
    {
        public int LineNumber { get; set; }
        public int LineType { get; set; }
        public string ItemId { get; set; }
        public string VariantId { get; set; }
        public string BarcodeId { get; set; }
        public string Uom { get; set; }
        public int Quantity { get; set; }
        public string CurrencyCode { get; set; }
        public int CurrencyFactor { get; set; }
    }

    public class ItemPriceCheckResponse
    {
        public ItemPriceCheckResponse()
        {
            // Starts empty for the same reason as the request's line list. A response with no
            // priced lines is an empty list, not null.
            ItemPriceCheckLineResponses = new List<ItemPriceCheckLineResponse>();
        }

        public List<ItemPriceCheckLineResponse> ItemPriceCheckLineResponses { get; set; }
    }

    public class ItemPriceCheckLineResponse
    {
        public string ItemId { get; set; }
        public string VariantId { get; set; }
        public string CurrencyCode { get; set; }
        public decimal Price { get; set; }
    }
}
