using MelriVik.Omni.Domain.DataModel.Pos.Items;

namespace MelriVik.Omni.Domain.DataModel.Pos.Barcodes
{
    /// <summary>The item a scanned barcode names, with the price and quantity read from it.</summary>
    public class BarcodeLookupResult
    {
        public RetailItem RetailItem { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
    }
}
