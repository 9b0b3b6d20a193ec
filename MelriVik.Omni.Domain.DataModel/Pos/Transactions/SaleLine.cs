/*
 * A sale line: the item, quantity, prices, amounts and discounts. RetailTransaction.AddSaleLine
 * sets the item, quantity, number and unit price with tax. CalculateLines then fills UnitPrice,
 * NetAmount, GrossAmount, TaxAmount and LineDiscount from that price, the tax percent and
 * ManualDiscount. The Money and Discount fields start at zero with no currency, so a new line has
 * no nulls to check.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Price;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions
{
    public class SaleLine
    {
        public SaleLine()
        {
            Id = Guid.NewGuid().ToString();
            // Defaults to 1; AddSaleLine overwrites it with its own quantity argument.
            Quantity = 1;
            UnitPrice = new Money(0, (Currency)null);
            UnitPriceWithTax = new Money(0, (Currency)null);
            NetAmount = new Money(0, (Currency)null);
            GrossAmount = new Money(0, (Currency)null);
            TaxAmount = new Money(0, (Currency)null);
            LineDiscount = new Discount(null, 0, 0, DiscountEntryType.Total);
            ManualDiscount = new Discount(null, 0, 0, DiscountEntryType.Amount);
            Discounts = new List<DiscountLine>();
        }

        /// <summary>
        /// Rebuilds a saved line. Item, Discounts, IsReturnLine and OriginalTransactionLineNo keep
        /// the defaults, and Id is a new GUID.
        /// </summary>
        public SaleLine(int lineNumber, Money unitPrice, Money unitPriceWithTax, decimal quantity, Money netAmount, Money grossAmount, Money taxAmount,
                        bool priceOverridden, bool voided, Discount lineDiscount, Discount manualDiscount)
            : this()
        {
            LineNumber = lineNumber;
            UnitPrice = unitPrice;
            UnitPriceWithTax = unitPriceWithTax;
            Quantity = quantity;
            NetAmount = netAmount;
            GrossAmount = grossAmount;
            TaxAmount = taxAmount;
            PriceOverridden = priceOverridden;
            Voided = voided;
            LineDiscount = lineDiscount;
            ManualDiscount = manualDiscount;
        }

        public string Id { get; set; }
        public int LineNumber { get; set; }
        public Item Item { get; set; }
        public decimal Quantity { get; set; }
        public int OriginalTransactionLineNo { get; set; }
        public bool IsReturnLine { get; set; }
        public bool Voided { get; set; }
        /// <summary>
        /// When set, AddSaleLine keeps the existing UnitPriceWithTax instead of asking the price
        /// calculator.
        /// </summary>
        public bool PriceOverridden { get; set; }

        /// <summary>Unit price without tax.</summary>
        public Money UnitPrice { get; set; }
        public Money UnitPriceWithTax { get; set; }
        public Money NetAmount { get; set; }
        public Money GrossAmount { get; set; }
        public Money TaxAmount { get; set; }

        /// <summary>All discount given on the line (sum of its discount lines).</summary>
        public Discount LineDiscount { get; set; }
        /// <summary>The discount keyed in on the line.</summary>
        public Discount ManualDiscount { get; set; }
        /// <summary>
        /// RetailTransaction.CalculateLines does not read this list; it uses only ManualDiscount.
        /// </summary>
        public List<DiscountLine> Discounts { get; set; }

        /// <summary>
        /// Not serialized; AddSaleLine copies the transaction's price calculator into it.
        /// </summary>
        [IgnoreDataMember]
        public IPriceCalculator PriceCalculator { get; set; }
    }
}
