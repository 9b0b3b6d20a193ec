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
        }

        public RetailTransaction RetailTransaction { get; set; }
        public bool Posted { get; set; }
        public bool EmailSent { get; set; }
        public string Email { get; set; }
    }
}
