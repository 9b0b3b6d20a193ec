/*
 * Exercises the remote repositories, and the services built on them, against a test server reached
 * through OmniServerFixture. Local SQLite repositories supply the terminal, staff, items and
 * tender types. Sales are created and filled by TransactionService, then calculated, posted,
 * suspended, refunded, printed or linked to loyalty data on the server. Other tests call the item,
 * customer, loyalty, dining-table, recommendation and image lookups directly. xUnit builds a new
 * instance for each test, so each test gets fresh repositories, a fresh service and a terminal
 * with staff logged in.
 */
using System.Collections.Generic;
using System.Linq;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Users;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Customers;
using MelriVik.Mobile.POS.Core.Domain.Images;
using MelriVik.Omni.Domain.Services.Pos.Items;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Customers;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Images;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.LoyaltyContacts;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.PublishedOffers;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Recommendations;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Terminals;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Hospitality;
using MelriVik.Omni.Domain.DataModel.Base.SalesEntries;
using Xunit;
using LocalTerminalRepository = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals.TerminalRepository;
using LocalTransactionRepository = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions.TransactionRepository;
using RemoteItemRepository = MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Items.ItemRepository;

namespace Tests.Omniservice
{
    /// <summary>
    /// The collection hands the shared fixture to the constructor and keeps these tests from
    /// running in parallel with each other.
    /// </summary>
    [Collection("OmniServer")]
    public class OmniClientTests
    {
        /// <summary>
        /// The service is built on this local repository, and the refund calls take it as well.
        /// </summary>
        readonly LocalTransactionRepository local = new LocalTransactionRepository();
        /// <summary>
        /// Calculation, posting, suspend, print and report calls go through these remote
        /// repositories.
        /// </summary>
        readonly TransactionRepository remote = new TransactionRepository();
        readonly TerminalRepository remoteTerminal = new TerminalRepository();
        readonly TransactionService service;
        readonly Terminal terminal;

        public OmniClientTests(OmniServerFixture omni)
        {
            // The fixture's Use runs before the service and terminal are set up for the test.
            omni.Use();
            service = new TransactionService(local);
            // Terminal P0001 comes from the local database, and staff 101 is logged in with 1234;
            // later calls pass the matching store S0001.
            terminal = new LocalTerminalRepository().GetTerminal("P0001");
            terminal.Staff = new UserRepository().LoginUser("101", "1234");
        }

        /// <summary>
        /// Creates a sale on the terminal and adds one unit of the item found by each barcode in
        /// turn, so a barcode given twice gives two lines.
        /// </summary>
        RetailTransaction Sale(params string[] barcodes)
        {
            var transaction = service.CreateRetailTransaction(terminal, remoteTerminal, null);
            foreach (var barcode in barcodes)
                service.AddItemToRetailTransaction(transaction, new ItemRepository().GetRetailItemByBarcode(barcode), 1);
            return transaction;
        }

        /// <summary>
        /// Posts the built sale without a separate calculate call and returns the Transaction of
        /// the post result.
        /// </summary>
        RetailTransaction PostedSale(params string[] barcodes)
        {
            return service.PostRetailTransactionRemotely(remote, remoteTerminal, Sale(barcodes)).Transaction;
        }

        [Fact]
        public async System.Threading.Tasks.Task Sale_is_calculated_posted_found_by_receipt_number_and_refunded()
        {
            var sale = Sale("5000000000011", "5000000000011", "5000000000028");
            var calculated = service.CalculateRetailTransactionRemotely(remote, sale).Transaction;
            // Two lines at 3.50 and one at 2.00 give 9.00.
            Assert.Equal(9.00m, calculated.GrossAmount.Value);
            Assert.Equal(0.82m, calculated.TaxAmount.Value);

            var posted = service.PostRetailTransactionRemotely(remote, remoteTerminal, calculated).Transaction;
            Assert.False(string.IsNullOrEmpty(posted.TransactionNumber));
            // After posting, the receipt number is the terminal's last receipt id on the server.
            Assert.Equal(posted.ReceiptNumber, remoteTerminal.GetLastReceiptID("P0001"));

            var found = await service.GetTransactionByReceiptNumberAsync(remote, "S0001", "P0001", posted.ReceiptNumber);
            Assert.Equal(posted.TransactionNumber, found.TransactionNumber);
            // The receipt lookup returns the whole sale with all three lines.
            Assert.Equal(3, found.SaleLines.Count);

            var refund = Sale("5000000000028");
            refund.RefundedReceiptNo = posted.ReceiptNumber;
            refund.SaleLines[0].OriginalTransactionLineNo = 3;
            refund = await service.CalculateRefundTransactionAsync(local, remote, refund);
            Assert.True(refund.SaleLines[0].IsReturnLine);
            // The refund line is a return, so its 2.00 counts as -2.00.
            Assert.Equal(-2.00m, refund.GrossAmount.Value);
            var postedRefund = await service.PostRefundTransactionAsync(local, remote, remoteTerminal, new TenderTypeRepository(), refund);
            // The refund is posted as its own transaction, with a number different from the
            // sale's.
            Assert.NotEqual(posted.TransactionNumber, postedRefund.TransactionNumber);
        }

        [Fact]
        public void Payments_stay_on_a_sale_that_the_unreachable_server_could_not_calculate()
        {
            var sale = Sale("5000000000011");
            sale.TenderLines.Add(new PaymentLine(1, new Payment { TerminalId = "P0001", StoreId = "S0001", StaffId = "101",
                TenderType = new TenderTypeRepository().GetTenderType(TenderTypeFunction.Card, "S0001"), AuthorizationStatus = AuthorizationStatus.Authorized,
                TransactionType = PaymentTransactionType.Purchase }, false));
            // Port 0 lets the system pick a free port. Stopping the listener at once leaves an
            // address where nothing accepts connections.
            var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            closed.Start();
            closed.Stop();
            // The server setting now points at that closed address, so the next remote call cannot
            // connect.
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue(MelriVik.Omni.Infrastructure.Data.Omniservice.Base.BaseRepository.OmniServerUrlKey, "http://" + closed.LocalEndpoint);

            // Any exception type passes, since the error comes from the failed connection.
            Assert.ThrowsAny<System.Exception>(() => service.CalculateRetailTransactionRemotely(remote, sale));
            // The failed calculation leaves the authorized card payment line on the sale.
            Assert.Single(sale.TenderLines);
        }

        [Fact]
        public void Suspended_sale_is_listed_then_recalled_once()
        {
            var sale = Sale("5000000000035");
            // The description is what the next line uses to pick this sale out of all suspended
            // sales of the store.
            service.SuspendRetailTransactionRemotely(remote, remoteTerminal, sale, "Table 7");

            var suspended = service.GetAllSuspendedTransactions(remote, "S0001").Single(s => s.Description == "Table 7");
            Assert.Equal(15.00m, suspended.Amount);
            var recalled = service.GetSuspendedRetailTransaction(remote, suspended.Id, terminal);
            // The recalled sale has a single line, for item 40020, with the 15.00 total.
            Assert.Equal("40020", recalled.SaleLines.Single().Item.Id);
            Assert.Equal(15.00m, recalled.GrossAmount.Value);
            // Recalling removes the sale from the suspended list.
            Assert.DoesNotContain(service.GetAllSuspendedTransactions(remote, "S0001"), s => s.Id == suspended.Id);

            // A second recall of the same id throws, and the message names the id.
            var unknown = Assert.Throws<DordaViaException>(() => service.GetSuspendedRetailTransaction(remote, suspended.Id, terminal));
            Assert.Contains(suspended.Id, unknown.Message);
        }

        [Fact]
        public void Receipt_buffer_reports_tender_settlement_journal_and_email_come_from_the_posted_sale()
        {
            var posted = PostedSale("5000000000011");

            // The receipt text holds the item line with its quantity and price.
            Assert.Contains("Coffee 1 x 3.50", service.PrintReceipt(remote, "S0001", "P0001", posted.TransactionNumber, true, false));
            // The print buffer holds one set of lines, and the logo line carries its image as
            // Base64 text.
            var buffer = service.PrintBuffer(remote, "S0001", "P0001", posted.TransactionNumber).Single();
            Assert.False(string.IsNullOrEmpty(buffer.Single(l => l.LineType == PrintLineType.LogoLine).Base64Image));
            Assert.Contains(buffer, l => l.Text == "Total 3.50");

            // A float entry of 50 in cash, which the next report counts.
            Assert.True(service.ShiftCanges(remote, "S0001", "P0001", "101", 50m, true, TenderTypeName.Cash));
            // The report asked for with true shows the 50.00 float.
            Assert.Contains(service.PrintXZReport(remote, "S0001", "P0001", "101", true), l => l.Text == "Float entries: 50.00");
            service.PrintXZReport(remote, "S0001", "P0001", "101", false);
            // After the call with false, the next report with true shows no transactions.
            Assert.Contains(service.PrintXZReport(remote, "S0001", "P0001", "101", true), l => l.Text == "Transactions: 0");

            var card = new PaymentLine(1, new Payment { TerminalId = "P0001", StoreId = "S0001", StaffId = "101",
                TenderType = new TenderTypeRepository().GetTenderType(TenderTypeFunction.Card, "S0001"), AuthorizationStatus = AuthorizationStatus.Authorized,
                TransactionType = PaymentTransactionType.Purchase }, false);
            // The card payment line is built here and never added to a sale; the tender receipt is
            // printed from it alone.
            Assert.Contains("Customer", service.PrintTenderReceipt(remote, card, true, true, false));
            service.PrintSettlement(remote, "S0001", "P0001", "101", new Dictionary<string, string> { ["Batch"] = "7" });

            // Asking for the single latest transaction gives the sale posted at the start of this
            // test.
            Assert.Equal(posted.ReceiptNumber, service.GetLatestTransactions(remote, "S0001", "P0001", 1, true, true).Single().ReceiptNumber);
            Assert.Contains("Coffee 1 x 3.50 = 3.50", service.GetJournalTransaction(remote, "S0001", "P0001", posted.TransactionNumber).Lines);
            // The email call returns true for the posted sale.
            Assert.True(service.EmailReceipt(remote, posted, "john@example.com"));
        }

        [Fact]
        public void Stock_price_check_and_cross_sell_through_ItemService()
        {
            var items = new ItemService();
            var remoteItems = new RemoteItemRepository();
            var coffee = new ItemRepository().GetRetailItemById("40000");
            var bagel = new ItemRepository().GetRetailItemById("40010");

            // The server reports 120 in stock for item 40000.
            Assert.Equal(120m, items.RetailItemsInStockGet(remoteItems, "S0001", "P0001", "40000", "", 0).Single().QtyInventory);
            Assert.Equal(3.50m, items.RetailItemPriceCheck(remoteItems, coffee, terminal));
            var sale = Sale("5000000000011");
            // Checking a price inside a sale returns 2.00 for item 40010.
            Assert.Equal(2.00m, items.RetailItemPriceCheckInTransaction(remoteItems, bagel, sale));
            Assert.Equal((1, 3.50m), (sale.SaleLines.Count, sale.GrossAmount.Value));     // the checked item is not left in the total
            // The prices are cleared so that the list check below has to fill them in.
            coffee.Price = bagel.Price = null;
            // The list form fills in Price on each item passed.
            items.RetailItemPriceCheck(remoteItems, new List<MelriVik.Omni.Domain.DataModel.Pos.Items.RetailItem> { coffee, bagel }, terminal);
            Assert.Equal(new[] { 3.50m, 2.00m }, new[] { coffee.Price.Value, bagel.Price.Value });
            // Cross-sell for 40000 gives 40010, the same item the recommendations test expects.
            Assert.Equal(new[] { "40010" }, items.GetCrossSellItemIds(remoteItems, "S0001", "40000"));
        }

        [Fact]
        public void Customers_by_id_email_name_and_phone()
        {
            var customers = new CustomerService(new CustomerRepository());
            Assert.Equal("John Miller", customers.CustomerGetById("C0001").Name);
            Assert.Equal("C0002", customers.CustomerSearchByEmail("maria@example.com").Single().Id);
            // A lowercase part of the name is enough to find the customer.
            Assert.Equal("C0001", customers.CustomerSearchByName("miller").Single().Id);
            // A part of the phone number is enough to find the customer.
            Assert.Equal("C0002", customers.CustomerSearchByPhoneNumber("0122").Single().Id);
        }

        [Fact]
        public void Loyalty_contacts_offers_and_sales_entries()
        {
            var contacts = new LoyaltyContactRepository();
            // A card id search finds the contact that holds card 10021.
            Assert.Equal("MC0001", contacts.ContactSearch(ContactSearchType.CardId, "10021").Single().Id);
            var contact = contacts.ContactGetByCardId("10021", 0);
            Assert.Equal("10021", contact.Cards.Single().Id);
            // Offers for one item and the card give only M2001, while all offers for the card in
            // the store also include P1001, listed first.
            Assert.Equal(new[] { "M2001" }, contacts.GetPublishedOffers("40000", "10021").Select(o => o.Id));
            Assert.Equal(new[] { "P1001", "M2001" }, new OfferRepository().GetPublishedOffers("10021", "", "S0001").Select(o => o.Id));

            var sale = Sale("5000000000028");
            // The contact is attached before posting, so it goes to the server with the sale.
            sale.AddLoyaltyContact(contact, true);
            var posted = service.PostRetailTransactionRemotely(remote, remoteTerminal, sale).Transaction;
            Assert.Equal("MC0001", posted.LoyaltyContact.Id);
            var entry = contacts.GetSalesEntriesByCardId("10021", 10).First();
            // The card's first sales entry is the sale just posted, keyed by its receipt number.
            Assert.Equal(posted.ReceiptNumber, entry.Id);
            // The entry total is the 2.00 of the sale's single line.
            Assert.Equal(2.00m, contacts.GetSalesEntryById(entry.Id, DocumentIdType.Receipt).TotalAmount);
        }

        [Fact]
        public void Dining_tables_are_listed_and_change_with_actions()
        {
            var tables = new DiningTableRepository();
            var dineIn = new HospType("DINEIN");
            // The DINEIN type lists two tables.
            Assert.Equal(2, tables.GetDiningTablesByHospitalityType("S0001", "P0001", "101", dineIn).Count);

            var result = tables.DiningTableChangeAction("S0001", "P0001", "101", "DINEIN", "SEAT", 4, "2", "0", "R1");
            Assert.True(result.Success);
            var table = tables.GetDiningTablesByHospitalityType("S0001", "P0001", "101", dineIn).Single(t => t.Id == 2);
            // After the SEAT action, table 2 reports main status 1 and 4 covers.
            Assert.Equal((1, 4), (table.MainStatus, table.CoverNumber));
            // Seating on "9" reports failure through Success instead of throwing.
            Assert.False(tables.DiningTableChangeAction("S0001", "P0001", "101", "DINEIN", "SEAT", 2, "9", "0", "").Success);
        }

        [Fact]
        public void Recommendations_and_images()
        {
            var recommendations = new RecommendationsRepository();
            // The recommendation feature reports itself active on the server.
            Assert.True(recommendations.IsActive());
            // Item 40000 in the list brings 40010 as the recommendation.
            Assert.Equal(new[] { "40010" }, recommendations.GetRecommendedItemIDList("101", "S0001", new List<string> { "40000" }));

            var images = new ImagePosService(new ImagePosRepository());
            // The printer logo image is found by store id.
            Assert.Equal("IMG-LOGO", images.ImagePrinterLogoGetByStoreId("S0001", new ImageSize(100, 100)).Id);
            Assert.Equal("IMG-40000", images.ImageGetByRetailItemId("40000", "", new ImageSize(100, 100), 1).Single().Id);
            // Fetching the image by its id returns image data that is not empty.
            Assert.False(string.IsNullOrEmpty(new ImageRepository().ImageGetById("IMG-40000", new ImageSize(100, 100)).Image));
        }
    }
}
