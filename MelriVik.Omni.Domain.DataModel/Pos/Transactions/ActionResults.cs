namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>The outcome of an action on a transaction.</summary>
    public class TransactionActionResult
    {
    }

    /// <summary>The outcome of an action on a retail transaction: the transaction as it now stands.</summary>
    public class RetailTransactionActionResult : TransactionActionResult
    {
        public RetailTransaction Transaction { get; set; }
    }
}
