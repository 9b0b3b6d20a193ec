namespace MelriVik.Omni.Domain.DataModel.Pos.Items.SpecialCase
{
    /// <summary>An item that is not in the local data (e.g. a barcode nobody knows).</summary>
    public class UnknownRetailItem : RetailItem
    {
        public UnknownRetailItem(string id) : base(id)
        {
        }
    }
}
