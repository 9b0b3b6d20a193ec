/*
 * Extends Item with what the POS needs to sell a retail item. That covers detail text, barcode,
 * tax group, its variants and the chosen one, images, units of measure, and a price both as Money
 * and as a plain unit price. It also holds blocking and activation dates and flags for discounts,
 * scale sales and what must be keyed in. PLUMenuRetailItem places an item on a page and position
 * of a store's PLU menu.
 */
using System;
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Omni.Domain.DataModel.Pos.Items
{
    public class RetailItem : Item
    {
        public RetailItem(string id) : base(id)
        {
            // Variants and Images start as empty lists, so adding to them needs no null check.
            Variants = new List<VariantRegistration>();
            Images = new List<ItemImage>();
        }

        public string Detail { get; set; }
        public Barcode Barcode { get; set; }
        public string TaxGroupId { get; set; }
        public VariantRegistration SelectedVariant { get; set; }
        public List<VariantRegistration> Variants { get; set; }
        public List<ItemImage> Images { get; set; }
        /// <summary>
        /// Unlike Variants and Images, this list is null after construction, so it must be assigned
        /// before items are added.
        /// </summary>
        public List<ItemUnitOfMeasure> ItemUnitOfMeasures { get; set; }
        /// <summary>
        /// Money is a class, so this is null until set, and it is shared with whoever assigned it.
        /// </summary>
        public Money Price { get; set; }
        public decimal UnitPrice { get; set; }
        public bool Blocked { get; set; }
        /// <summary>
        /// Neither date is nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime BlockedDate { get; set; }
        public DateTime ActivateDate { get; set; }
        public bool DiscountAllowed { get; set; }
        public bool ScaleItem { get; set; }
        public bool MustKeyInPrice { get; set; }
        public bool MustKeyInQty { get; set; }
        public bool MustKeyInComment { get; set; }
        public bool ZeroPriceValid { get; set; }
        public bool CrossSellingExists { get; set; }
    }

    public class ItemImage
    {
        /// <summary>The image, base64 encoded.</summary>
        public string Image { get; set; }
    }

    /// <summary>An item on a page of the PLU menu of a store.</summary>
    public class PLUMenuRetailItem
    {
        public RetailItem Item { get; set; }
        public Store Store { get; set; }
        public int PageId { get; set; }
        public int PageIndex { get; set; }
    }
}
