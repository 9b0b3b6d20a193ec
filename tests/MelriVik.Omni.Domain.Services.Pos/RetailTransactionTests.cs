/*
 * Tests the RetailTransaction model in memory, with no database or server. It covers currency
 * rounding, line numbering and totals with returns, voids, discounts and an income line. It also
 * covers the checks run before a payment is added or a sale is suspended. Lines are added with
 * overridden prices, so every total follows only from the numbers given in the test.
 */
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Exceptions;
using Xunit;

namespace Tests.DomainServices
{
    using Store = MelriVik.Omni.Domain.DataModel.Base.Setup.Store;

    /// <summary>The model rules the sale flow rests on: rounding, line numbers and totals, payment and suspend checks.</summary>
    public class RetailTransactionTests
    {
        static RetailTransaction Sale()
        {
            // Rounding to 0.01 in USD puts line and total amounts on whole cents.
            var terminal = new Terminal("T1") { Store = new Store("S1") { Currency = new Currency("USD") { RoundOffAmount = 0.01m } } };
            // No other objects are passed; the transaction is built from the terminal alone.
            return new RetailTransaction(terminal, null, null);
        }

        static SaleLine Line(RetailTransaction sale, string itemId, decimal price, decimal qty = 1)
        {
            // The prototype line carries the price with PriceOverridden set, so the given price is
            // the one the line uses.
            return sale.AddSaleLine(new RetailItem(itemId), qty, 0, false, new SaleLine { UnitPriceWithTax = new Money(price, "USD"), PriceOverridden = true });
        }

        [Theory]
        [InlineData(2.345, CurrencyRoundingMethod.RoundNearest, 2.35)]
        [InlineData(2.349, CurrencyRoundingMethod.RoundDown, 2.34)]
        [InlineData(2.341, CurrencyRoundingMethod.RoundUp, 2.35)]
        public void MoneyRoundsByTheCurrencyMethod(double value, CurrencyRoundingMethod method, double expected)
        {
            // Worked cases: 2.345 to nearest gives 2.35, 2.349 rounded down gives 2.34, and 2.341
            // rounded up gives 2.35. The double arguments are converted to decimal before
            // rounding.
            Assert.Equal((decimal)expected, Money.Round((decimal)value, 2, method));
        }

        [Fact]
        public void LinesAreNumberedAndTotalledReturnsAndVoidsIncluded()
        {
            var sale = Sale();
            Line(sale, "A", 10m, 2);
            var voided = Line(sale, "B", 5m);
            // The flag applies to the next line added, so C becomes a return and D after it does
            // not.
            sale.ReturnNextSaleLine = true;
            var returned = Line(sale, "C", 4m);
            var discounted = Line(sale, "D", 9.99m);
            discounted.ManualDiscount = new Discount(null, 0, 10m, DiscountEntryType.Percentage);
            // The line is voided after it was added and numbered, so it keeps its number but adds
            // nothing to the totals.
            voided.Voided = true;
            sale.AddIncomeExpenseLine("ACC", 1.50m, "");
            sale.Calculate();

            // The voided line still holds number 2 and is counted, and the income line is not
            // among the sale lines.
            Assert.Equal(new[] { 1, 2, 3, 4 }, sale.SaleLines.ConvertAll(l => l.LineNumber));
            Assert.Equal(4, sale.NumberOfSaleLines);
            Assert.True(returned.IsReturnLine);
            Assert.False(discounted.IsReturnLine);
            // 10 % of 9.99 is 0.999, which rounds to a 1.00 discount.
            Assert.Equal(8.99m, discounted.GrossAmount.Value);          // 9.99 less 10 % (1.00)
            // A at 2 x 10 = 20, B voided and left out, C returned at -4, and D at 8.99.
            Assert.Equal(24.99m, sale.GrossAmount.Value);               // 20 - 4 + 8.99
            Assert.Equal(1.00m, sale.TotalDiscount.Value);
            // The balance is the 24.99 gross plus the 1.50 income line.
            Assert.Equal(26.49m, sale.BalanceAmount.Value);             // with the 1.50 income line
        }

        [Fact]
        public void PaymentsAreCheckedAgainstTheBalanceAndSuspendNeedsNoPayment()
        {
            var sale = Sale();
            Line(sale, "A", 10m);
            var cash = new TenderType("1") { Name = "Cash", AllowOverTendering = true, AllowUnderTendering = true };
            var card = new TenderType("3") { Name = "Card", AllowUnderTendering = true };

            // Cash allows over-tendering, so 20 against a balance of 10 is accepted.
            sale.CheckIfPaymentCanBeAdded(new Payment { Amount = new Money(20m, "USD"), TenderType = cash });
            // Card allows under-tendering, so 4 of the 10 is accepted.
            sale.CheckIfPaymentCanBeAdded(new Payment { Amount = new Money(4m, "USD"), TenderType = card });
            // 10.01 is more than the balance of 10, and card does not allow over-tendering, so the
            // payment is refused with this exception.
            Assert.Throws<PaymentNotAllowedException>(() => sale.CheckIfPaymentCanBeAdded(new Payment { Amount = new Money(10.01m, "USD"), TenderType = card }));

            // With no tender lines the sale can be suspended, and the call returns without
            // throwing.
            sale.CanTransactionBeSuspendedRemotely();
            sale.TenderLines.Add(new PaymentLine(2, new Payment { Amount = new Money(4m, "USD"), TenderType = card }, false));
            // Once a payment line is on the sale, suspending it is refused.
            Assert.Throws<SuspendTransactionException>(() => sale.CanTransactionBeSuspendedRemotely());
            // A default-constructed transaction is refused as well.
            Assert.Throws<SuspendTransactionException>(() => new RetailTransaction().CanTransactionBeSuspendedRemotely());
        }
    }
}
