/*
 * A tender line wraps one Payment with a line number, a fresh GUID id and a voided flag.
 * RetailTransaction leaves voided lines, and lines whose payment has no amount, out of
 * PaymentAmount.
 */
using System;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>A tender line: one payment of the transaction.</summary>
    public class PaymentLine
    {
        public PaymentLine(int lineNumber, Payment payment, bool voided)
        {
            Id = Guid.NewGuid().ToString();
            LineNumber = lineNumber;
            Payment = payment;
            Voided = voided;
        }

        public string Id { get; set; }
        public int LineNumber { get; set; }
        public Payment Payment { get; set; }
        public bool Voided { get; set; }
    }
}
