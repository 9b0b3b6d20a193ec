using System;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>A transaction suspended on the server.</summary>
    public class SuspendedTransaction
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>One transaction of the server's journal list.</summary>
    public class TransactionJournalEntry
    {
        public string ReceiptNumber { get; set; }
    }

    /// <summary>A transaction of the server's journal, with its receipt lines.</summary>
    public class JournalTransaction
    {
        public List<string> Lines { get; set; }
    }

    public enum ShiftAction
    {
        FloatEntry = 0,
        PayOut = 1,
    }
}
