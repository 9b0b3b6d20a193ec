using System;

namespace MelriVik.Omni.Domain.DataModel.Base.SalesEntries
{
    public enum DocumentIdType
    {
        Receipt = 0,
        Order = 1,
        HospOrder = 2,
    }

    /// <summary>A sale of a loyalty member.</summary>
    public class SalesEntry
    {
        public string Id { get; set; }
        public DocumentIdType IdType { get; set; }
        public DateTime DocumentRegTime { get; set; }
        public string StoreId { get; set; }
        public decimal TotalAmount { get; set; }
    }
}
