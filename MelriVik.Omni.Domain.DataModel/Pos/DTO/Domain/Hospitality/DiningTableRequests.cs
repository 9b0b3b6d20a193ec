/*
 * Carries dining table calls. The base request names the store, terminal, staff member and sale
 * type. The action request adds an action code, a cover count, the table id, a main status and a
 * receipt number. The result reports only whether the call succeeded.
 */
namespace MelriVik.Omni.Domain.DataModel.Pos.DTO.Domain.Hospitality
{
    public class DiningTableRequest
    {
        public string StoreId { get; set; }
        public string TerminalId { get; set; }
        public string StaffId { get; set; }
        public string SaleType { get; set; }
    }

    public class DiningTableActionRequest : DiningTableRequest
    {
        public string ActionCode { get; set; }
        public int CoverNumber { get; set; }
        /// <summary>
        /// An int, like HospDiningTable.Id, which it refers to.
        /// </summary>
        public int DiningTableId { get; set; }
        public int MainStatus { get; set; }
        public string ReceiptNumber { get; set; }
    }

    public class DiningTableChangeActionResult
    {
        public bool Success { get; set; }
    }
}
