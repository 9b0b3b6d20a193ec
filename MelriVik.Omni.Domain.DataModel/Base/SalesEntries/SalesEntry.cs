namespace MelriVik.Omni.Domain.DataModel.Base.SalesEntries
{
    public enum DocumentIdType
    {
        Receipt = 0,
    }

    /// <summary>A sale of a loyalty member.</summary>
    public class SalesEntry
    {
        public string Id { get; set; }
        public decimal TotalAmount { get; set; }
    }
}
