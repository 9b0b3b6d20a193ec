/*
 * Runs the local calculator over sales built on the SQLite test store. The tests check how manual
 * line and total discounts are shared out over the lines, and how a zero-priced line is passed
 * over. Each test rebuilds the store through LocalStoreData.Create. The Store collection keeps
 * these tests from running alongside other tests that rebuild the same database.
 */
using System.Linq;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.Services.Pos.Calculation;
using MelriVik.Omni.Domain.Services.Pos.Terminals;
using Tests.DomainServices;
using Xunit;
using LocalTerminalRepository = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals.TerminalRepository;

namespace Tests.PosCalculation
{
    [Collection("Store")]
    public class CalculationTests
    {
        /// <summary>A sale on a fresh local store, calculated locally by 016's Calculation.</summary>
        static RetailTransaction NewSale(out Terminal terminal)
        {
            LocalStoreData.Create();
            var store = new TransactionRepository();
            // The store is read back from the freshly created database, so its currency and tax
            // group come from the imported rows.
            terminal = new Terminal("T1") { Store = new TerminalService().GetStore(new LocalTerminalRepository(), LocalStoreData.StoreId) };
            // Both repository arguments of the calculator are the same transaction repository, and
            // the first argument is left null.
            return new RetailTransaction(terminal, null, null)
            {
                TransactionCalculator = new MelriVik.Omni.Domain.Services.Pos.Calculation.Calculation(null, store, store)
            };
        }

        [Fact]
        public void ManualLineAndTotalDiscountsAreSpreadOverTheLines()
        {
            var sale = NewSale(out var terminal);
            var items = new ItemRepository();
            sale.AddSaleLine(items.GetRetailItemById("ITEM1"), 1);                     // 6.17
            var milk = sale.AddSaleLine(items.GetRetailItemById("ITEM2"), 1);          // 3.00, 10 % off
            var milk2 = sale.AddSaleLine(items.GetRetailItemById("ITEM2"), 2);         // 6.00
            // 10 % off the 3.00 milk line gives the 0.30 line discount checked below.
            milk.ManualDiscount = new Discount(terminal.Store.Currency, 0, 10m, DiscountEntryType.Percentage);
            sale.ManualDiscount = new Discount(terminal.Store.Currency, 1.00m, 0, DiscountEntryType.Amount);

            sale.Calculate();

            // 1.00 split by gross (6.17, 3.00, 6.00 of 15.17), rounded to cents, the rest on the last line
            var totalShares = sale.SaleLines.Select(l => l.Discounts.Single(d => d.Type == DiscountType.ManualDiscTotal).Amount.Value).ToArray();
            // Worked shares: 1.00 x 6.17 / 15.17 = 0.4067 rounds to 0.41, and 1.00 x 3.00 / 15.17
            // = 0.1978 rounds to 0.20. The last line then takes the remainder 0.39 instead of its
            // own rounded 0.40, so the shares add up to exactly 1.00.
            Assert.Equal(new[] { 0.41m, 0.20m, 0.39m }, totalShares);
            Assert.Equal(0.30m, milk.Discounts.Single(d => d.Type == DiscountType.ManualDiscLine).Amount.Value);
            // This is 6.00 less the line's 0.39 share of the total discount.
            Assert.Equal(5.61m, milk2.GrossAmount.Value);
            Assert.Equal(1.30m, sale.TotalDiscount.Value);
            Assert.Equal(13.87m, decimal.Round(sale.GrossAmount.Value, 2));             // 15.17 - 0.30 - 1.00
            // Both items carry tax group VAT20, which the store taxes at 20 %, so the net is the
            // gross divided by 1.2.
            Assert.Equal(decimal.Round(sale.GrossAmount.Value / 1.2m, 2), decimal.Round(sale.NetAmount.Value, 2));
        }

        [Fact]
        public void AmountDiscountPassesOverALinePricedAtZero()
        {
            var sale = NewSale(out var terminal);
            var items = new ItemRepository();
            var free = sale.AddSaleLine(items.GetRetailItemById("ITEM2"), 1);
            sale.AddSaleLine(items.GetRetailItemById("ITEM1"), 1);
            // Overriding the price keeps the zero unit price from being replaced by the item's
            // stored 3.00.
            free.PriceOverridden = true;
            free.UnitPriceWithTax = new Money(0, terminal.Store.Currency);
            sale.ManualDiscount = new Discount(terminal.Store.Currency, 1.00m, 0, DiscountEntryType.Amount);

            sale.Calculate();

            Assert.Equal(0m, free.GrossAmount.Value);
            // The whole 1.00 lands on the 6.17 line, leaving 5.17, while the zero line takes no
            // share and keeps a gross of 0.
            Assert.Equal(5.17m, decimal.Round(sale.GrossAmount.Value, 2));
        }
    }
}
