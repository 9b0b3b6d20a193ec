/*
 * Prices a retail transaction in place. Each non-voided sale line gets a price from the price
 * repository and its net, gross and tax amounts, using the VAT rate from the tax repository.
 * Manual line discounts and a manual transaction discount are then turned into discount lines, and
 * the transaction totals are summed again from the discounted lines. TransactionCalc must fill
 * each line's GrossAmount and the transaction GrossAmount before DiscountCalc runs, because the
 * discount passes read both. The same transaction object is returned inside the result.
 */
using System;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base.Base;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Price;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces;

namespace MelriVik.Omni.Domain.Services.Pos.Calculation
{
    public class Calculation : TransactionCalculator
    {
        private ICalcDiscountRepository discRepo;
        private ICalcPriceRepository priceRepo;
        private ICalcTaxRepository taxRepo;

        public Calculation(ICalcDiscountRepository discountRepository, ICalcPriceRepository priceRepository, ICalcTaxRepository taxRepository)
        {                       
            discRepo = discountRepository;
            priceRepo = priceRepository;
            taxRepo = taxRepository;
        }

        /// <summary>
        /// Resets the four transaction totals, prices every non-voided line, then calls
        /// DiscountCalc, which overwrites the totals with discounted values.
        /// </summary>
        public override TransactionActionResult TransactionCalc(RetailTransaction transRq)
        {
            //current calculation - reset calcuated values
            transRq.NetAmount = new Money(0, transRq.Terminal.Store.Currency);
            transRq.GrossAmount = new Money(0, transRq.Terminal.Store.Currency);
            transRq.TotalDiscount = new Money(0, transRq.Terminal.Store.Currency); // total discount = sum(Line discounts) + Total discount
            transRq.TaxAmount = new Money(0, transRq.Terminal.Store.Currency);
            
            foreach (var line in transRq.SaleLines.Where(line => !line.Voided)) 
            {
                // Discount lines are rebuilt on every call, and DiscountCalc sums every entry in
                // Discounts, so entries left from an earlier run would be counted twice.
                line.Discounts.Clear();
                string taxGroup = string.Empty;

                ReplPrice price;

                var item = line.Item as RetailItem;
                if (item != null)
                {                  
                    // Sales type is always 1 and validity is the current time; the
                    // null-conditional passes null for a missing variant or unit of measure.
                    price = priceRepo.PriceGetByCodes(transRq.Terminal.Store.Id, 1, line.Item.Id, transRq.Terminal.Store.Currency.Id,
                                                                      item.SelectedVariant?.Id, item.UnitOfMeasure?.Id, DateTime.Now);
                    taxGroup = item.TaxGroupId;
                }
                else
                {
                    // Non-retail items are looked up with empty variant and unit codes and given
                    // the "NO VAT" tax group.
                    price = priceRepo.PriceGetByCodes(transRq.Terminal.Store.Id, 1, line.Item.Id, transRq.Terminal.Store.Currency.Id, string.Empty, string.Empty, DateTime.Now);
                    taxGroup = "NO VAT";
                }

                if (line.PriceOverridden)
                {
                    // An overridden price keeps the entered gross unit price and derives the net
                    // one: 12.00 with a VAT rate of 20 gives 12 / 1.2 = 10.00.
                    line.UnitPrice = new Money(line.UnitPriceWithTax.Value / (1 + taxRepo.VATGet(transRq.Terminal.Store.TaxGroupId, taxGroup) / 100), transRq.Terminal.Store.Currency);
                }
                else if (price.PriceInclVat)
                {
                    // When the stored price includes VAT it becomes the gross unit price, and the
                    // net unit price is derived from it in the same way.
                    line.UnitPriceWithTax = new Money(price.UnitPrice, transRq.Terminal.Store.Currency);
                    line.UnitPrice = new Money(price.UnitPrice / (1 + taxRepo.VATGet(transRq.Terminal.Store.TaxGroupId, taxGroup) / 100), transRq.Terminal.Store.Currency);
                }
                else
                {
                    // Otherwise both unit prices come straight from the price record, and the tax
                    // rate is not consulted.
                    line.UnitPriceWithTax = new Money(price.UnitPriceInclVat, transRq.Terminal.Store.Currency);
                    line.UnitPrice = new Money(price.UnitPrice, transRq.Terminal.Store.Currency);
                }

                // Quantity 3 at 10.00 net and 12.00 gross gives net 30, gross 36 and tax 6.
                line.NetAmount = new Money(line.Quantity * line.UnitPrice.Value, transRq.Terminal.Store.Currency);
                line.GrossAmount = new Money(line.Quantity * line.UnitPriceWithTax.Value, transRq.Terminal.Store.Currency);
                line.TaxAmount = new Money(line.GrossAmount.Value - line.NetAmount.Value, transRq.Terminal.Store.Currency);

                // Zeroed because DiscountCalc adds to LineDiscount rather than assigning it.
                line.LineDiscount.Amount.Value = 0.0M;
                line.LineDiscount.Percentage = 0.0M;

                // These totals are undiscounted; DiscountCalc replaces them.
                transRq.GrossAmount += line.GrossAmount;
                transRq.NetAmount += line.NetAmount;
                transRq.TaxAmount += line.TaxAmount;
            }

            DiscountCalc(transRq);
            var result = new RetailTransactionActionResult
            {
                Transaction = transRq,
            };

            return result;
        }

        /// <summary>
        /// Runs three passes over the non-voided lines: manual line discounts, the manual total
        /// discount spread across lines, and then applying the summed discounts to line amounts and
        /// totals.
        /// </summary>
        private void DiscountCalc(RetailTransaction transRq)
        {
            var tmpGross = 0.0M;
            // Line Discounts
            foreach (var line in transRq.SaleLines.Where(line => !line.Voided))
            {
                // When both are set, the percentage wins and the amount is ignored.
                if (line.ManualDiscount.Percentage > 0 || line.ManualDiscount.Amount.Value > 0)
                {
                    decimal percentage = 0.0M;
                    decimal pct = 0.0M;
                    decimal value = 0.0M; 
                    if (line.ManualDiscount.Percentage > 0)
                    {
                        pct = line.ManualDiscount.Percentage;
                        percentage = pct / 100;
                        // Gross 36 at 10% gives a value of 3.6 and pct 10.
                        value += line.GrossAmount.Value * percentage;
                    }
                    else if (line.ManualDiscount.Amount.Value > 0)
                    {
                        value += line.ManualDiscount.Amount.Value;
                        // A fixed amount is turned back into a percentage of gross: 3.6 / 36 =
                        // 0.1, so pct is 10.
                        percentage = line.ManualDiscount.Amount.Value / line.GrossAmount.Value;
                        pct += (percentage * 100);
                    }
                    var discLine = new DiscountLine
                    {
                        Type = DiscountType.ManualDiscLine,
                        Description = "Manual discount",
                        Amount = new Money(value, transRq.Terminal.Store.Currency),
                        LineNumber = line.LineNumber,
                        Percentage = pct,
                    };
                    line.Discounts.Add(discLine);
                }
                tmpGross += line.GrossAmount.Value;
            }
            
            // Undiscounted gross of all non-voided lines, with return lines counted as positive;
            // the second pass uses it to prorate a fixed total discount.
            transRq.GrossAmount.Value = tmpGross;

            // Running total of the rounded amounts handed out, so the final line can take the
            // exact remainder.
            decimal diffAmnt = 0.0M;
            // These totals are cleared because the third pass adds them up again.
            transRq.NetAmount.Value = 0.0M;
            transRq.TaxAmount.Value = 0.0M;
            transRq.TotalDiscount.Value = 0.0M;

            tmpGross = 0.0M;
            // Total discounts
            foreach (var line in transRq.SaleLines.Where(line => !line.Voided))
            {
                decimal percentage = 0.0M;
                decimal amnt = 0.0M;
                if (transRq.ManualDiscount.Percentage > 0)
                {
                    percentage = transRq.ManualDiscount.Percentage;
                    // A percentage total discount uses each line's gross before line discounts,
                    // because line amounts are only reduced in the third pass.
                    amnt += line.GrossAmount.Value * transRq.ManualDiscount.Percentage / 100; 
                }
                else if (transRq.ManualDiscount.Amount.Value > 0)
                {
                    // A fixed total discount is shared in proportion to gross: lines of 30 and 70
                    // with a 10.00 discount get 3.00 and then the remainder 10 − 3 = 7.00.
                    decimal ratio = line.GrossAmount.Value / transRq.GrossAmount.Value;
                    amnt = (ratio * transRq.ManualDiscount.Amount.Value);
                    // The line numbered NumberOfSaleLines takes whatever is left, so the rounded
                    // shares add up exactly to the discount amount.
                    if (line.LineNumber == transRq.NumberOfSaleLines)
                    {
                        amnt = (transRq.ManualDiscount.Amount.Value - diffAmnt);
                    }
                    else
                    {
                        amnt = Money.Round(amnt, transRq.Terminal.Store.Currency.DecimalPlaces, transRq.Terminal.Store.Currency.AmountRoundingMethod);
                    }
                    // The line's share is stated as a percentage of its gross, with zero used for
                    // a zero gross.
                    percentage += line.GrossAmount.Value != 0 ? amnt / line.GrossAmount.Value * 100 : 0.0M;

                    diffAmnt += amnt;
                }

                // Only lines that actually receive part of the total discount get a discount line.
                if (percentage > 0 || amnt > 0)
                {
                    var lineDisc = new DiscountLine
                    {
                        Type = DiscountType.ManualDiscTotal,
                        Description = "Manual discount",
                        Amount = new Money(amnt, transRq.Terminal.Store.Currency),
                        LineNumber = line.LineNumber,
                        Percentage = percentage,
                    };
                    line.Discounts.Add(lineDisc);
                }
            }

            foreach (var line in transRq.SaleLines.Where(line => !line.Voided))
            {
                decimal percentage = 0.0M;
                decimal amnt = 0.0M;
                // Adds the line-discount and total-discount entries together.
                foreach (var discLine in line.Discounts)
                {
                    percentage += discLine.Percentage;
                    amnt += discLine.Amount.Value;
                }

                line.LineDiscount.Percentage += percentage;
                line.LineDiscount.Amount += new Money(amnt, transRq.Terminal.Store.Currency);

                //set the new line amounts on the saleline
                decimal value = percentage / 100;
                // Amounts are cut by the summed percentage, not by the amounts: 10% + 5% takes 15%
                // off, so gross 36 becomes 30.6, and net and tax fall in the same proportion.
                line.NetAmount -= new Money(line.NetAmount.Value * value, transRq.Terminal.Store.Currency);
                line.TaxAmount -= new Money(line.TaxAmount.Value * value, transRq.Terminal.Store.Currency);
                line.GrossAmount -= new Money(line.GrossAmount.Value * value, transRq.Terminal.Store.Currency);

                // Return lines reduce the transaction totals, including the total discount.
                if (line.IsReturnLine)
                {
                    transRq.TotalDiscount -= line.LineDiscount.Amount;
                    transRq.NetAmount -= line.NetAmount;
                    transRq.TaxAmount -= line.TaxAmount;
                    tmpGross -= line.GrossAmount.Value;
                }
                else
                {
                    transRq.TotalDiscount += line.LineDiscount.Amount;
                    transRq.NetAmount += line.NetAmount;
                    transRq.TaxAmount += line.TaxAmount;
                    tmpGross += line.GrossAmount.Value;
                }


            }
            // The final gross is the sum of discounted line grosses, with return lines subtracted.
            transRq.GrossAmount.Value = tmpGross;            
        }
    }
}
