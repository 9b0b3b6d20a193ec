/*
 * Runs a full sale through TransactionService against the SQLite test store. A test server started
 * from a JSON data file answers the remote terminal calls. The test checks that a receipt number
 * is assigned, that items are priced and taxed, and that the sale is posted to the offline queue.
 * The server address and the previous receipt id are put into the shared settings before the sale
 * is created.
 */
using System;
using System.IO;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Items;
using MelriVik.Omni.Domain.Services.Pos.Terminals;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using Plugin.Settings;
using Xunit;
using LocalTerminalRepository = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals.TerminalRepository;
using RemoteTerminalRepository = MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Terminals.TerminalRepository;

namespace Tests.DomainServices
{
    /// <summary>
    /// Shares the Store collection because LocalStoreData.Create rebuilds the same database the
    /// other tests use.
    /// </summary>
    [Collection("Store")]
    public class TransactionServiceTests
    {
        [Fact]
        public void SaleIsPricedTaxedNumberedAndPostedOffline()
        {
            LocalStoreData.Create();
            // The server is disposed at the end of the using block, after the queued sale has been
            // read back.
            using (var server = new OmniServer.Server(Path.Combine(AppContext.BaseDirectory, "omni-data.json")).Start())
            {
                CrossSettings.Current.AddOrUpdateValue(BaseRepository.OmniServerUrlKey, server.Url);
                // Setting the previous receipt id gives the receipt sequence a known starting
                // point.
                CrossSettings.Current.AddOrUpdateValue(TransactionService.PreviousReceiptIDKey, "R000041");
                var local = new TransactionRepository();
                var remoteTerminals = new RemoteTerminalRepository();
                var terminal = new Terminal("T1")
                {
                    Store = new TerminalService().GetStore(new LocalTerminalRepository(), LocalStoreData.StoreId),
                    Staff = new Staff("101"),
                };
                var service = new TransactionService(local);

                var sale = service.CreateRetailTransaction(terminal, remoteTerminals, null);
                // The customer's tax group DOM is the store's own, so the tax setup row still
                // applies.
                service.AddCustomerToRetailTransaction(sale, new Customer("C1") { TaxGroup = "DOM" });   // items keep the store's price
                var items = new ItemService();
                service.AddItemToRetailTransaction(sale, items.GetRetailItemById(new ItemRepository(), "ITEM1"), 2);
                service.AddItemToRetailTransaction(sale, items.GetRetailItemById(new ItemRepository(), "ITEM2"), 1);

                // the server knows no receipt of T1 yet, so the one after this POS's previous receipt
                Assert.Equal("R000042", sale.ReceiptNumber);
                Assert.Equal(new[] { 1, 2 }, sale.SaleLines.ConvertAll(l => l.LineNumber));
                Assert.Equal(15.34m, sale.GrossAmount.Value);     // 2 x 6.17 + 3.00
                // Worked: 12.34 / 1.2 = 10.283 rounds to 10.28, and 3.00 / 1.2 = 2.50, which
                // together make 12.78.
                Assert.Equal(12.78m, sale.NetAmount.Value);       // 10.28 + 2.50 (20 % VAT)
                // The tax is the gross less the net: 15.34 - 12.78.
                Assert.Equal(2.56m, sale.TaxAmount.Value);
                // With no payments, the whole gross is still due.
                Assert.Equal(15.34m, sale.BalanceAmount.Value);

                // The sale goes to the local offline queue, not to the server.
                service.PostRetailTransactionLocally(local, remoteTerminals, new OffLineTransaction(sale, false, false));

                Assert.Equal(1, service.GetOffLineTransactonCount(local));
                // Reading the queue back checks that the receipt number, totals and lines survive
                // being stored.
                var queued = service.GetFirstOffLineTransaction(local, true).RetailTransaction;
                Assert.Equal("R000042", queued.ReceiptNumber);
                Assert.Equal(15.34m, queued.GrossAmount.Value);
                Assert.Equal(2, queued.SaleLines.Count);
            }
        }
    }
}
