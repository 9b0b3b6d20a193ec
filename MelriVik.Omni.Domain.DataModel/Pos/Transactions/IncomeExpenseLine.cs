/*
 * An amount paid into or out of an account within a transaction. RetailTransaction numbers each
 * line and sums the amounts of non-voided lines into IncomeExpenseAmount.
 */
using System;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    /// <summary>An amount paid into or out of an income/expense account.</summary>
    public class IncomeExpenseLine
    {
        /// <summary>For the Omni client's JSON reader.</summary>
        public IncomeExpenseLine()
        {
        }

        public IncomeExpenseLine(int lineNumber, string accountNumber, decimal amount, string tenderLineReference, Currency currency)
        {
            // Each line built here gets a fresh GUID as its id; the parameterless constructor
            // leaves Id and Amount null.
            Id = Guid.NewGuid().ToString();
            LineNumber = lineNumber;
            AccountNumber = accountNumber;
            Amount = new Money(amount, currency);
            TenderLineReference = tenderLineReference;
        }

        public string Id { get; set; }
        public int LineNumber { get; set; }
        public string AccountNumber { get; set; }
        public Money Amount { get; set; }
        public string TenderLineReference { get; set; }
        public bool Voided { get; set; }

        /// <summary>
        /// Voiding only sets the flag. The line stays in the list and keeps its number, and its
        /// amount drops out of the totals at the next Calculate.
        /// </summary>
        public void Void()
        {
            Voided = true;
        }
    }
}
