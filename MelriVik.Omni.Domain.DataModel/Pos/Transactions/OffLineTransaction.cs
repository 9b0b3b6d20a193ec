namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>A transaction finished while offline, waiting to be posted (and its receipt emailed).</summary>
    public class OffLineTransaction
    {
        public OffLineTransaction(RetailTransaction retailTransaction, bool posted, bool emailSent)
        {
            RetailTransaction = retailTransaction;
            Posted = posted;
            EmailSent = emailSent;
            Email = string.Empty;
        }

        public RetailTransaction RetailTransaction { get; set; }
        public bool Posted { get; set; }
        public bool EmailSent { get; set; }
        /// <summary>Where to email the receipt; empty for none.</summary>
        public string Email { get; set; }
    }
}
