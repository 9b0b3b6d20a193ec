/*
 * Holds a point-of-sale transaction: its sale, tender and income/expense lines, the customer and
 * loyalty contact, and the money totals. Each Add method adds a line or updates an existing one
 * and then calls Calculate. Calculate recomputes the sale totals, through a TransactionCalculator
 * or through CalculateLines, and then the income/expense, payment and balance amounts from the
 * lists. The currency comes from Terminal.Store, so without a terminal the amounts carry no
 * currency and are not rounded. The calculators are not serialized and must be set again on a
 * rebuilt transaction. The two check methods report a refusal only by throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Price;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Tax;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Exceptions;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    public class RetailTransaction
    {
        /// <summary>
        /// Counts given when a saved transaction is rebuilt. NumberOfSaleLines and NumberOfItems
        /// return them only while SaleLines is null or empty.
        /// </summary>
        private int numberOfItems;
        private int numberOfSaleLines;

        public RetailTransaction()
        {
            Id = Guid.NewGuid().ToString();
            TransactionNumber = string.Empty;
            ReceiptNumber = string.Empty;
            RefundedReceiptNo = string.Empty;
            RefundedFromStoreNo = string.Empty;
            RefundedFromTerminalNo = string.Empty;
            RefundedFromTransNo = string.Empty;
            BeginDateTime = DateTime.Now;
            SaleLines = new List<SaleLine>();
            TenderLines = new List<PaymentLine>();
            IncomeExpenseLines = new List<IncomeExpenseLine>();
            // The discount and the totals start with no currency, because no terminal is known
            // yet.
            ManualDiscount = new Discount(null, 0, 0, DiscountEntryType.Total);
            ResetAmounts(null);
        }

        public RetailTransaction(Terminal terminal, IPriceCalculator priceCalculator, ITaxCalculator taxCalculator)
            : this()
        {
            Terminal = terminal;
            PriceCalculator = priceCalculator;
            TaxCalculator = taxCalculator;
            // Rebuilt because this() created them with a null currency; Terminal is set first, so
            // Currency now resolves.
            ManualDiscount = new Discount(Currency, 0, 0, DiscountEntryType.Total);
            ResetAmounts(Currency);
        }

        /// <summary>
        /// Rebuilds a saved transaction; its lines are added to SaleLines, TenderLines and IncomeExpenseLines afterwards.
        /// </summary>
        public RetailTransaction(Discount manualDiscount, Customer customer, Money netAmount, Money grossAmount, Money incomeExpenseAmount,
                                 Money balanceAmount, Money headDiscount, Money totalDiscount, Money paymentAmount, Money taxAmount,
                                 int numberOfItems, int numberOfSaleLines = 0)
            : this()
        {
            ManualDiscount = manualDiscount;
            Customer = customer;
            NetAmount = netAmount;
            GrossAmount = grossAmount;
            IncomeExpenseAmount = incomeExpenseAmount;
            BalanceAmount = balanceAmount;
            HeadDiscount = headDiscount;
            TotalDiscount = totalDiscount;
            PaymentAmount = paymentAmount;
            TaxAmount = taxAmount;
            // Kept only as fallbacks; once lines are added, the counts come from SaleLines
            // instead.
            this.numberOfItems = numberOfItems;
            this.numberOfSaleLines = numberOfSaleLines;
        }

        public string Id { get; set; }
        public string TransactionNumber { get; set; }
        public string ReceiptNumber { get; set; }
        public Terminal Terminal { get; set; }
        public Customer Customer { get; set; }
        public MemberContact LoyaltyContact { get; set; }
        public DateTime? BeginDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }

        public bool Voided { get; set; }
        public bool Posted { get; set; }
        public bool OfflinePosted { get; set; }
        public bool CouldHaveLostPaymentData { get; set; }
        /// <summary>The next sale line added is a return line.</summary>
        public bool ReturnNextSaleLine { get; set; }

        public string RefundedReceiptNo { get; set; }
        public string RefundedFromStoreNo { get; set; }
        public string RefundedFromTerminalNo { get; set; }
        public string RefundedFromTransNo { get; set; }

        public List<SaleLine> SaleLines { get; set; }
        public List<PaymentLine> TenderLines { get; set; }
        public List<IncomeExpenseLine> IncomeExpenseLines { get; set; }

        /// <summary>The discount keyed in on the whole transaction.</summary>
        public Discount ManualDiscount { get; set; }

        public Money NetAmount { get; set; }
        public Money GrossAmount { get; set; }
        public Money TaxAmount { get; set; }
        public Money TotalDiscount { get; set; }
        public Money HeadDiscount { get; set; }
        public Money IncomeExpenseAmount { get; set; }
        public Money PaymentAmount { get; set; }
        /// <summary>What is left to pay: gross amount plus income/expense, less the payments.</summary>
        public Money BalanceAmount { get; set; }

        /// <summary>
        /// Serializers that honor IgnoreDataMember skip all three calculators, so a deserialized
        /// transaction has none until they are set again.
        /// </summary>
        [IgnoreDataMember]
        public IPriceCalculator PriceCalculator { get; set; }
        [IgnoreDataMember]
        public ITaxCalculator TaxCalculator { get; set; }
        [IgnoreDataMember]
        public TransactionCalculator TransactionCalculator { get; set; }

        /// <summary>Number of sale lines (voided ones included): the highest line number given so far.</summary>
        public int NumberOfSaleLines
        {
            // Takes the larger of the line count and the highest line number, so a new number
            // stays above every existing one. For example, lines numbered 1, 2 and 5 give max(3,
            // 5) = 5, and the next line added becomes 6.
            get { return SaleLines == null || SaleLines.Count == 0 ? numberOfSaleLines : Math.Max(SaleLines.Count, SaleLines.Max(l => l.LineNumber)); }
        }

        /// <summary>Number of items sold: the quantities of the sale lines that are not voided.</summary>
        public int NumberOfItems
        {
            // Quantities are summed and then truncated by the int cast, so 1.5 + 2 gives 3. Return
            // lines count positively here.
            get { return SaleLines == null || SaleLines.Count == 0 ? numberOfItems : (int)SaleLines.Where(l => !l.Voided).Sum(l => l.Quantity); }
        }

        private Currency Currency
        {
            // Null when there is no terminal or no store; the amounts then carry no currency and
            // Round leaves them unrounded.
            get { return Terminal?.Store?.Currency; }
        }

        /// <summary>
        /// Passing a line that is already in SaleLines updates it in place. Its item, quantity and
        /// calculator are replaced, but its number and return flag are kept.
        /// </summary>
        public SaleLine AddSaleLine(RetailItem item, decimal quantity = 1, int originalTransactionLineNo = 0, bool isFromRecommendation = false, SaleLine saleLine = null)
        {
            SaleLine line = saleLine ?? new SaleLine();
            line.Item = item;
            line.Quantity = quantity;
            line.OriginalTransactionLineNo = originalTransactionLineNo;
            line.PriceCalculator = PriceCalculator;

            // SaleLine does not override Equals, so this is a reference check: only the same
            // object counts as already added.
            if (!SaleLines.Contains(line))
            {
                line.LineNumber = NumberOfSaleLines + 1;
                line.IsReturnLine = ReturnNextSaleLine;
                // Cleared here, so the return flag applies to exactly one new line.
                ReturnNextSaleLine = false;
                SaleLines.Add(line);
            }

            // An overridden price is kept. Without a price calculator, the line keeps whatever
            // UnitPriceWithTax it already had, which is zero for a new SaleLine.
            if (!line.PriceOverridden && PriceCalculator != null)
            {
                line.UnitPriceWithTax = new Money(PriceCalculator.GetUnitPrice(this, line), Currency);
            }

            Calculate();
            return line;
        }

        public void AddCustomer(Customer customer, bool calculate)
        {
            Customer = customer;
            if (calculate)
                Calculate();
        }

        public void AddLoyaltyContact(MemberContact contact, bool calculate)
        {
            LoyaltyContact = contact;
            if (calculate)
                Calculate();
        }

        public IncomeExpenseLine AddIncomeExpenseLine(string accountNumber, decimal amount, string tenderLineReference)
        {
            int lineNumber = IncomeExpenseLines.Count == 0 ? 1 : IncomeExpenseLines.Max(l => l.LineNumber) + 1;
            var line = new IncomeExpenseLine(lineNumber, accountNumber, amount, tenderLineReference, Currency);
            IncomeExpenseLines.Add(line);
            Calculate();
            return line;
        }

        /// <summary>
        /// Calculates the lines and totals: through the TransactionCalculator when one is set, else from the lines' unit prices
        /// (with tax from the TaxCalculator) less their manual discounts. Then the income/expense, payment and balance amounts.
        /// </summary>
        public void Calculate()
        {
            // When a TransactionCalculator is set, CalculateLines is skipped and the calculator
            // must fill GrossAmount and the other sale totals; its returned result is not used.
            if (TransactionCalculator != null)
                TransactionCalculator.TransactionCalc(this);
            else
                CalculateLines();

            // Falls back to the gross amount's currency when there is no terminal, such as on a
            // rebuilt transaction.
            Currency currency = Currency ?? GrossAmount?.Currency;
            IncomeExpenseAmount = new Money(IncomeExpenseLines.Where(l => !l.Voided).Sum(l => l.Amount.Value), currency);
            // Payments that have no amount are skipped instead of causing a failure.
            PaymentAmount = new Money(TenderLines.Where(l => !l.Voided && l.Payment?.Amount != null).Sum(l => l.Payment.Amount.Value), currency);
            // For example, gross 100 plus income/expense 10 less payments 60 gives a balance of
            // 50. Paying more than is owed makes the balance negative.
            BalanceAmount = new Money(GrossAmount.Value + IncomeExpenseAmount.Value - PaymentAmount.Value, currency);
        }

        private void CalculateLines()
        {
            Currency currency = Currency;
            // Zeroes every total, including HeadDiscount, which nothing in this class sets again.
            ResetAmounts(currency);

            foreach (var line in SaleLines.Where(l => !l.Voided))
            {
                decimal taxPercent = decimal.Zero;
                // Item is typed as Item, so a line whose item is not a RetailItem is calculated at
                // 0% tax.
                var item = line.Item as RetailItem;
                if (TaxCalculator != null && item != null)
                    taxPercent = TaxCalculator.GetTaxPercent(Terminal?.Store?.TaxGroupId, item.TaxGroupId);

                decimal unitPriceWithTax = line.UnitPriceWithTax?.Value ?? decimal.Zero;
                // For example, 2 units at 12.50 with 25% tax give a gross of 25.00. A 10% manual
                // discount takes 2.50, leaving 22.50. Net is then 22.50 / 1.25 = 18.00, and tax is
                // 4.50.
                decimal gross = Round(line.Quantity * unitPriceWithTax);
                decimal discount = decimal.Zero;
                // A percentage takes precedence over an amount. An amount discount is capped at
                // the gross.
                if (line.ManualDiscount != null && line.ManualDiscount.Percentage > 0)
                    discount = Round(gross * line.ManualDiscount.Percentage / 100);
                else if (line.ManualDiscount?.Amount != null && line.ManualDiscount.Amount.Value > 0)
                    discount = Math.Min(line.ManualDiscount.Amount.Value, gross);
                gross -= discount;
                // Net is backed out of the discounted gross, and tax is taken as gross minus net,
                // so net plus tax always equals gross after rounding.
                decimal net = Round(gross / (1 + taxPercent / 100));

                // UnitPrice is left unrounded, unlike the line amounts.
                line.UnitPrice = new Money(unitPriceWithTax / (1 + taxPercent / 100), currency);
                line.GrossAmount = new Money(gross, currency);
                line.NetAmount = new Money(net, currency);
                line.TaxAmount = new Money(gross - net, currency);
                // Rebuilt from the manual discount alone, with the discount actually taken as its
                // amount.
                line.LineDiscount = new Discount(currency, discount, line.ManualDiscount?.Percentage ?? 0, DiscountEntryType.Total);

                // Return lines keep positive line amounts but are subtracted from the transaction
                // totals.
                int sign = line.IsReturnLine ? -1 : 1;
                GrossAmount.Value += sign * gross;
                NetAmount.Value += sign * net;
                TaxAmount.Value += sign * (gross - net);
                TotalDiscount.Value += sign * discount;
            }
        }

        private decimal Round(decimal value)
        {
            Currency currency = Currency;
            // Without a currency, the value is returned unrounded.
            return currency == null ? value : Money.Round(value, currency.DecimalPlaces, currency.AmountRoundingMethod);
        }

        private void ResetAmounts(Currency currency)
        {
            NetAmount = new Money(0, currency);
            GrossAmount = new Money(0, currency);
            TaxAmount = new Money(0, currency);
            TotalDiscount = new Money(0, currency);
            HeadDiscount = new Money(0, currency);
            IncomeExpenseAmount = new Money(0, currency);
            PaymentAmount = new Money(0, currency);
            BalanceAmount = new Money(0, currency);
        }

        /// <summary>
        /// A transaction can be suspended on the server only while it has sale lines and no payment has been made on it.
        /// </summary>
        public void CanTransactionBeSuspendedRemotely()
        {
            // Voided lines do not count, so a transaction whose sale lines are all voided cannot
            // be suspended.
            if (!SaleLines.Any(l => !l.Voided))
                throw new SuspendTransactionException("The transaction has no sale lines");
            // A voided payment does not block suspending.
            if (TenderLines.Any(l => !l.Voided))
                throw new SuspendTransactionException("A transaction with payments cannot be suspended");
        }

        /// <summary>
        /// A payment may not exceed the balance unless its tender type allows over-tendering (up to MaximumOverTenderAmount when one is set),
        /// nor be less than the balance when the tender type does not allow under-tendering.
        /// </summary>
        public void CheckIfPaymentCanBeAdded(Payment payment)
        {
            decimal balance = BalanceAmount?.Value ?? decimal.Zero;
            decimal amount = payment?.Amount?.Value ?? decimal.Zero;
            TenderType tenderType = payment?.TenderType;
            // A missing balance or amount counts as zero, and a payment without a tender type
            // passes every check.
            if (tenderType == null)
                return;

            // For example, a balance of 40 and a payment of 50, with over-tendering allowed and a
            // maximum of 5: the excess of 10 is over 5, so the payment is refused.
            if (amount > balance)
            {
                if (!tenderType.AllowOverTendering)
                    throw new PaymentNotAllowedException("The amount exceeds the balance and " + tenderType.Name + " does not allow over tendering");
                if (tenderType.MaximumOverTenderAmount > 0 && amount - balance > tenderType.MaximumOverTenderAmount)
                    throw new PaymentNotAllowedException("The amount exceeds the balance by more than " + tenderType.MaximumOverTenderAmount);
            }
            else if (amount < balance && !tenderType.AllowUnderTendering)
            {
                // An amount equal to the balance always passes; only a smaller amount needs
                // AllowUnderTendering.
                throw new PaymentNotAllowedException(tenderType.Name + " does not allow under tendering");
            }
        }
    }
}
