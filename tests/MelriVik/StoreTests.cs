/*
 * xUnit tests for the SQLite repositories and services of the point-of-sale store. Most of them
 * call StoreData.Use and assert on the fixed data that StoreData.Fill imports. The schema test
 * works on a new empty database, and the settings round-trip test uses no database at all. Tests
 * that write to the shared database (replication status, logs, hints, histories, the offline
 * queue) first delete existing rows or delete their own at the end, so later tests and reruns
 * still find the counts they expect. StoreSale builds the sale, on terminal T1 by staff 101, that
 * the transaction tests share.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Infrastructure.Data.SQLite.Hierarchies;
using Infrastructure.Data.SQLite.Hints;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Customers;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Scripts.ClearDB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hospitality;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Log;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.SystemSettings;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Users;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Utils;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Retail.SpecialCase;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Base.Setup.Exceptions;
using MelriVik.Omni.Domain.DataModel.Base.Setup.SpecialCase;
using MelriVik.Omni.Domain.DataModel.Pos.Hints;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Items.SpecialCase;
using MelriVik.Omni.Domain.DataModel.Pos.Log;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Currencies;
using MelriVik.Omni.Domain.Services.Pos.Hints;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators;
using Plugin.Settings;
using Xunit;

namespace Tests.SqliteStore
{
    /// <summary>
    /// Every class is in the "Store" collection, and xUnit runs tests in one collection one at a
    /// time, so no two of them fight over the single database path setting.
    /// </summary>
    [Collection("Store")]
    public class SchemaAndReplicationTests
    {
        [Fact]
        public void CreateTables_makes_every_table_once_and_ClearTables_empties_them()
        {
            // NewDatabase has already run CreateTables once, so this second call checks that it
            // runs again on an existing schema without failing.
            StoreData.NewDatabase();
            DB.CreateTables("");
            // Gives ClearTables a row to delete; at the end the test expects the hint to be gone.
            new HintRepository().SaveHint(new Hint { StaffId = "1", HintType = Hint.HintTypes.PluMenu, ShowCountLeft = 2 });
            using (var connection = SqliteHelper.DatabaseConnection())
            {
                // group_concat puts every table name into one comma-separated string, which is
                // split and compared as a set.
                var tables = new Mono.Data.Sqlite.SqliteCommand("select group_concat(name) from sqlite_master where type='table'", connection);
                var names = ((string)tables.ExecuteScalar()).Split(',');
                Assert.Subset(new HashSet<string>(names), new HashSet<string> { "ITEM", "PRICE", "HIERARCHYNODELEAF", "STAFFPERMISSION", "TRANSACTIONS", "TRANSACTIONLINE", "UNFINISHED_TRANSACTIONS" });
                // SqlStatements returns SQL text that runs as one command on the same open
                // connection.
                new Mono.Data.Sqlite.SqliteCommand(ClearTables.SqlStatements(), connection).ExecuteNonQuery();
            }
            Assert.Null(new HintRepository().GetHint("1", Hint.HintTypes.PluMenu));
        }

        [Fact]
        public void Replication_status_keeps_last_and_max_key_and_reports_the_table_in_progress()
        {
            StoreData.Use();
            var status = new ReplicationStatusRepository();
            // The database is shared, so rows left by earlier runs are deleted first.
            status.DeleteAll();
            // Item keys 40010 (last) and 40099 (max) are saved with counts 2 and 5, which the
            // status reads back as "Items: 2/5".
            status.Save(TableName.Items.ToString(), true, "40010", "40099", 2, 5, "thread", false);
            string last = "", max = "";
            // The ref overload fills both keys at once.
            status.GetLastKey("Items", ref last, ref max);
            Assert.Equal(("40010", "40099"), (last, max));
            Assert.Equal("Items: 2/5", status.GetLastUpdatingTableStatus());

            // Once a Prices row is saved, the status string reports Prices instead of Items.
            status.Save("Prices", true, "7", "9", 1, 1, "thread", true);
            Assert.Equal("Prices: 1/1", status.GetLastUpdatingTableStatus());
            // After ClearAll, the one-argument GetLastKey expects an empty string, not null.
            status.ClearAll();
            Assert.Equal("", status.GetLastKey("Items"));
        }
    }

    [Collection("Store")]
    public class ItemTests
    {
        [Fact]
        public void Items_by_id_barcode_search_plu_uom_and_variants()
        {
            StoreData.Use();
            var items = new ItemRepository();
            var cola = items.GetRetailItemById("40000");
            // Detail is expected without the markup that StoreData's Item helper adds, and the
            // item has two units (PCS and BOX).
            Assert.Equal(("Cola Light", "Cola Light", "PCS", "VAT25", 2.5m, 2),
                (cola.Description, cola.Detail, cola.UnitOfMeasure.Id, cola.TaxGroupId, cola.UnitPrice, cola.ItemUnitOfMeasures.Count));
            Assert.IsType<UnknownRetailItem>(items.GetRetailItemById("40099"));   // imported, then flagged deleted

            Assert.Equal("40000", items.GetRetailItemByBarcode("5000000000017").Id);
            var shirt = items.GetRetailItemByBarcode("123456789012");              // UPC-A: retried with a leading 0
            Assert.Equal(("40010", "V2"), (shirt.Id, shirt.SelectedVariant.Id));
            Assert.IsType<UnknownRetailItem>(items.GetRetailItemByBarcode("999"));

            // "blue shirt" is expected to find "Shirt Blue", with the words in the other order.
            Assert.Equal("40010", items.GetRetailItemsByItemSearch("blue shirt").Single().Id);
            // Matches 40000 and 40010; the deleted 40099 is not counted.
            Assert.Equal(2, items.GetRetailItemsByItemSearch("400").Count);
            Assert.Equal("40000", items.GetPLUMenuRetailItems().Single().Item.Id);  // the PLU flagged deleted is not listed
            Assert.Equal("Box", items.UnitOfMeasureGetById("BOX").Description);
            // Assert.Equal compares the sequences in order, so the variants must come back as Red,
            // then Blue.
            Assert.Equal(new[] { "Red", "Blue" }, items.GetVariantsByItemId("40010").Select(v => v.Dimension1));
            Assert.Equal(6m, items.ItemUnitOfMeasuresGetByItemId("40000").Single(u => u.Id == "BOX").QtyPerUnitOfMeasure);
        }

        [Fact]
        public void Barcode_masks_with_their_pattern_and_segments()
        {
            StoreData.Use();
            var mask = new BarcodeMaskRepository().GetAll().Single();
            // Char is a string, so its first character is compared.
            Assert.Equal(("23IIIIIPPPPPC", "23", 'P', 2), (mask.Mask, mask.Prefix, mask.Segments.Single().Char[0], mask.Segments.Single().Decimals));
        }

        [Fact]
        public void Price_falls_back_from_uom_and_variant_and_tax_comes_from_the_setup()
        {
            StoreData.Use();
            var prices = new TransactionRepository();
            // A row for BOX exists, so its 14 is returned, not the base 2.5.
            Assert.Equal(14m, prices.GetItemPrice("S1", "40000", "", "BOX", "", ""));
            Assert.Equal(2.5m, prices.GetItemPrice("S1", "40000", "", "PCS", "", ""));
            Assert.Equal(22m, prices.GetItemPrice("S1", "40010", "V2", "PCS", "", ""));
            // No price row exists for V9, so the item's base price of 20 is expected.
            Assert.Equal(20m, prices.GetItemPrice("S1", "40010", "V9", "PCS", "", ""));
            // An unknown item is expected to give 0 rather than throw.
            Assert.Equal(0m, prices.GetItemPrice("S1", "nope", "", "", "", ""));
            // The tax setup is keyed "business group;product group" and returns the percent as
            // text.
            Assert.Equal(25m, decimal.Parse(prices.GetTaxSetup()["DOM;VAT25"]));
        }
    }

    [Collection("Store")]
    public class SetupTests
    {
        [Fact]
        public void Customers_by_id_and_by_account_or_name()
        {
            StoreData.Use();
            var customers = new CustomerRepository();
            var jane = customers.GetCustomerById("C001");
            Assert.Equal(("Jane Doe", "USD"), (jane.Name, jane.Currency.Id));
            Assert.IsType<UnknownCustomer>(customers.GetCustomerById("C999"));
            // "C00" matches both account numbers.
            Assert.Equal(2, customers.CustomerSearch("C00").Count);
            Assert.Equal("C002", customers.CustomerSearch("smith").Single().Id);
            // The two following searches expect a trailing or leading space to make no difference.
            Assert.Equal("C002", customers.CustomerSearch("smith ").Single().Id);
            Assert.Equal("C002", customers.CustomerSearch(" smith").Single().Id);
        }

        [Fact]
        public void Currencies_and_exchange_rates_through_CurrencyService()
        {
            StoreData.Use();
            var currencies = new CurrencyService(new CurrencyRepository());
            Assert.Equal("$", currencies.GetCurrency("USD").Symbol);
            Assert.Equal(0.9m, currencies.GetCurrencyExchRate("EUR", "USD").CurrencyFactor);
            // Deletes a rate whose starting date is earlier than the imported one.
            new CurrencyExchRateImportRepository().Save(new List<ReplCurrencyExchRate> {
                new ReplCurrencyExchRate { CurrencyCode = "EUR", StartingDate = new DateTime(2025, 1, 1), IsDeleted = true } });
            Assert.Equal(0.9m, currencies.GetCurrencyExchRate("EUR", "USD").CurrencyFactor);     // an older rate's deletion keeps the current one
            // Only the S1 row is expected; the S2 row is left out.
            Assert.Equal("Euro notes", currencies.GetStoreTenderTypeCurrencies("S1").Single().Description);
        }

        [Fact]
        public void Tender_types_by_id_function_and_currency()
        {
            StoreData.Use();
            var tenders = new TenderTypeRepository();
            Assert.Equal(TenderTypeFunction.Card, tenders.GetTenderById("3", "S1").Function);
            // Both tender types have function 0; the foreign-currency flag picks between "1" and
            // "10".
            Assert.Equal("1", tenders.GetTenderType(TenderTypeFunction.Normal, false, "S1").Id);
            Assert.Equal("10", tenders.GetTenderType(TenderTypeFunction.Normal, true, "S1").Id);
            Assert.Equal("10", tenders.GetTenderTypeIdByCurrencyCode("EUR", "S1"));
        }

        [Fact]
        public void Terminal_with_its_store_and_the_stores()
        {
            StoreData.Use();
            var terminals = new TerminalRepository();
            var terminal = terminals.GetTerminal("T1");
            // The store description is expected to come from the imported store Name.
            Assert.Equal(("Main Street", "USD", "RESTAURANT|TAKEAWAY"), (terminal.Store.Description, terminal.Store.Currency.Id, terminal.HospTypeFilter));
            Assert.Equal(1, terminals.GetTerminalCount());
            Assert.Equal("New York", terminals.GetStores().Single().Address.City);
        }

        [Fact]
        public void Staff_login_takes_the_password_and_refuses_a_wrong_one()
        {
            StoreData.Use();
            var users = new UserRepository();
            // The trailing space after the staff id is expected not to matter; NameOnPOS is
            // expected to match the imported NameOnReceipt.
            Assert.Equal("Anna", users.LoginUser("101 ", "1234").NameOnPOS);
            // A wrong password is expected to throw, not return an unknown staff member.
            Assert.Throws<InvalidUsernamePasswordException>(() => users.LoginUser("101", "4321"));
            Assert.IsType<UnknownStaff>(users.GetUser("999"));
        }

        [Fact]
        public void Hospitality_lookups()
        {
            StoreData.Use();
            var hospitality = new HospitalityRepository();
            // Comes from the staff-store link row.
            Assert.Equal("RESTAURANT", hospitality.GetDefaultHospTypeIdByStaffAndStore("101", "S1"));
            var types = hospitality.GetHospTypes("S1", "RESTAURANT|TAKEAWAY");
            // Sorted before comparing because the order of the returned types is not asserted; BAR
            // is filtered out.
            Assert.Equal(new[] { "RESTAURANT", "TAKEAWAY" }, types.Select(t => t.Id).OrderBy(id => id));
            // Both types share sets AS and CS, so it does not matter which one comes first.
            Assert.Equal(("Actions", "Colors"), (types[0].StatusActionSetDescription, types[0].GuiStatusSetDescription));
            // The GUI status is looked up by color set and the status number as a string.
            Assert.Equal(255, hospitality.GetHospGuiStatus("CS", "2").BackColor);
            var main = hospitality.GetHospMainStatus("AS", "1");
            // The main status is reached through action set AS, and its single action SEAT is
            // resolved to its description.
            Assert.Equal(("Free", true, "Seat guests"), (main.Description, main.ReadyForServing, main.Actions.Single().Description));
            Assert.True(hospitality.GetRestaurantMenuTypesByStoreId("S1").Single().ClearMenuType);
            Assert.Equal("No ice", hospitality.GetStandardTexts().Single().Description);
        }

        [Fact]
        public void Menu_hierarchy_is_built_into_nodes_and_leaves()
        {
            StoreData.Use();
            var hierarchies = new HierarchyRepository();
            Assert.Equal("MENU", hierarchies.GetHierarchies().Single().Id);
            // Only DRINKS is expected at the top level; SODA sits under it and holds the cola
            // leaf.
            var drinks = hierarchies.GetHierarchy("MENU").Nodes.Single();
            Assert.Equal(("DRINKS", "40000"), (drinks.Id, drinks.Nodes.Single().Leafs.Single().Id));
        }

        [Fact]
        public void System_settings_imported_and_saved()
        {
            StoreData.Use();
            var settings = new SystemSettingsRepository();
            // Saves a new key, while the imported ReceiptFooter must still be readable beside it.
            settings.Save("Tip", "10");
            Assert.Equal(("Thank you", "10"), (settings.GetSystemSettingValueById("ReceiptFooter"), settings.GetSystemSettingValueById("Tip")));
        }
    }

    /// <summary>A sale on the store's terminal T1 by staff 101.</summary>
    static class StoreSale
    {
        /// <summary>
        /// Attaches staff 101 to terminal T1 and builds the price and tax calculators on the
        /// caller's repository; receipt number R1.
        /// </summary>
        public static RetailTransaction New(TransactionRepository repository)
        {
            var terminal = new TerminalRepository().GetTerminal("T1");
            terminal.Staff = new UserRepository().GetUser("101");
            return new RetailTransaction(terminal, new DefaultPriceCalculator(repository), new VATTaxCalculator(repository)) { ReceiptNumber = "R1" };
        }

        public static RetailTransaction WithCola(TransactionRepository repository)
        {
            var transaction = New(repository);
            // Two colas at 2.5 give a gross amount of 5, which the journal test reads back.
            transaction.AddSaleLine(new ItemRepository().GetRetailItemById("40000"), 2);
            return transaction;
        }

        /// <summary>
        /// A card payment of 5 in the store currency on tender "3", with fixed card data and one
        /// receipt info entry. The line number lets a test add more than one payment.
        /// </summary>
        public static PaymentLine CardPayment(RetailTransaction transaction, int lineNumber)
        {
            var payment = new Payment
            {
                Amount = new Money(5m, transaction.Terminal.Store.Currency), TenderType = new TenderTypeRepository().GetTenderById("3", "S1"),
                DateTime = new DateTime(2026, 3, 1, 12, 0, 0), StoreId = "S1", TerminalId = "T1", StaffId = "101", CardNumber = "****1234",
                AuthenticationCode = "A1", ReceiptInfo = new List<ReceiptInfo> { new ReceiptInfo("AID", "A0000000031010") }
            };
            return new PaymentLine(lineNumber, payment, false);
        }
    }

    [Collection("Store")]
    public class TransactionTests
    {
        [Fact]
        public void Unfinished_transaction_is_saved_got_back_and_deleted()
        {
            StoreData.Use();
            // The service and the sale use separate repository instances, but both work on the
            // file the path setting names.
            var service = new TransactionService(new TransactionRepository());
            var sale = StoreSale.WithCola(new TransactionRepository());
            sale.AddIncomeExpenseLine("ACC1", 3m, "TENDER-1");
            sale.TenderLines.Add(StoreSale.CardPayment(sale, 1));
            service.SaveUnfinishedTransaction(sale);
            sale.AddSaleLine(new ItemRepository().GetRetailItemById("40000"), 1);
            service.DeleteUnfinishedTransaction(sale.Id);                               // saved again after a change
            service.SaveUnfinishedTransaction(sale);

            var back = service.GetUnfinishedTransaction();
            // Three colas at 2.5 give 7.5. The income/expense line of 3 is not expected in
            // GrossAmount.
            Assert.Equal((sale.Id, 7.5m, 3m), (back.Id, back.GrossAmount.Value, back.SaleLines.Sum(l => l.Quantity)));
            Assert.Equal(("ACC1", "TENDER-1"), (back.IncomeExpenseLines.Single().AccountNumber, back.IncomeExpenseLines.Single().TenderLineReference));
            Assert.Equal("****1234", back.TenderLines.Single().Payment.CardNumber);     // a card payment reads back as one
            service.DeleteUnfinishedTransaction(back.Id);
            // Expects null, so no other unfinished transaction may be left in the shared database.
            Assert.Null(service.GetUnfinishedTransaction());
        }

        [Fact]
        public void Offline_queue_posts_counts_sets_email_marks_posted_and_deletes()
        {
            StoreData.Use();
            var repository = new TransactionRepository();
            var service = new TransactionService(repository);
            var sale = StoreSale.WithCola(repository);
            sale.TenderLines.Add(StoreSale.CardPayment(sale, 1));
            sale.TenderLines.Add(new PaymentLine(2, new Payment { Amount = new Money(1m, sale.Terminal.Store.Currency),    // and cash
                TenderType = new TenderTypeRepository().GetTenderById("1", "S1"), StoreId = "S1", TerminalId = "T1", StaffId = "101" }, false));
            service.PostRetailTransactionLocally(repository, null, new OffLineTransaction(sale, false, false));
            // Expects exactly 1, which holds because the test deletes its entry at the end.
            Assert.Equal(1, service.GetOffLineTransactonCount(repository));

            var first = service.GetFirstOffLineTransaction(repository, true);
            Assert.Equal((sale.Id, 2m, true), (first.RetailTransaction.Id, first.RetailTransaction.SaleLines.Single().Quantity, first.RetailTransaction.OfflinePosted));
            // Sorted by line number so the card payment is first and the cash payment is second.
            var tenders = first.RetailTransaction.TenderLines.OrderBy(l => l.LineNumber).Select(l => l.Payment).ToList();
            Assert.Equal(("****1234", "A1", 1m), (tenders[0].CardNumber, tenders[0].AuthenticationCode, tenders[1].Amount.Value));
            service.UpdateTransactionEmail(repository, sale, "jane@example.com");
            // Looked up by the sale's id, the entry takes the new id NEW-1 and transaction number
            // 77; every later call uses NEW-1.
            service.MarkOffLineTransactionAsPosted(repository, sale.Id, "NEW-1", "77");
            service.MarkOffLineTransactionEmailAsSent(repository, "NEW-1");
            var posted = service.GetOffLineTransaction(repository, "NEW-1");
            Assert.Equal(("jane@example.com", true, true, "77"), (posted.Email, posted.Posted, posted.EmailSent, posted.RetailTransaction.TransactionNumber));
            Assert.Single(service.GetOffLineTransactions(repository, false));

            service.DeleteOffLineTransaction(repository, "NEW-1", true);
            // After the delete the queue is back to empty, as the next run expects.
            Assert.Equal(0, service.GetOffLineTransactonCount(repository));
        }

        [Fact]
        public async Task Journal_keeps_finished_transactions_with_their_lines()
        {
            StoreData.Use();
            var repository = new TransactionRepository();
            var service = new TransactionService(repository);
            var sale = StoreSale.WithCola(repository);
            // An end time is set before the transaction goes into the journal.
            sale.EndDateTime = DateTime.Now;
            await service.SaveTransactionToJournalAsync(repository, sale);

            // Contains rather than Single, because the shared journal may hold transactions from
            // earlier runs.
            Assert.Contains(await service.LoadTransactionsFromJournalAsync(repository), t => t.Id == sale.Id);
            var back = await service.LoadTransactionFromJournalAsync(repository, sale.Id);
            // Two colas at 2.5 give 5.
            Assert.Equal((5m, 2m), (back.GrossAmount.Value, back.SaleLines.Single().Quantity));
        }

        [Fact]
        public void Transaction_and_tender_history_are_kept_and_a_tender_line_is_removed_from_its_own_transaction_only()
        {
            StoreData.Use();
            var repository = new TransactionRepository();
            // Both histories are cleared first so that the Single calls below hold.
            repository.DeleteTransactionHistory();
            repository.DeleteTenderHistory();
            var sale = StoreSale.WithCola(repository);
            repository.SaveToTransactionHistory(sale);
            Assert.Equal(("S1", "T1"), (repository.GetTransactionHistory().Single().StoreId, repository.GetTransactionHistory().Single().TerminalId));

            var line = StoreSale.CardPayment(sale, 1);
            repository.SaveTenderLineToTenderHistory(sale.Id, line);
            // The same payment saved under a different transaction id, so the removal below can
            // show it removes only one transaction's line.
            repository.SaveTenderLineToTenderHistory("other", StoreSale.CardPayment(sale, 1));
            var saved = repository.GetTenderHistory().Single(h => h.TransactionId == sale.Id).TenderLine.Payment;
            // The payment's DateTime and its receipt info value are expected to come back
            // unchanged.
            Assert.Equal(("****1234", 5m, line.Payment.DateTime, "A0000000031010"), (saved.CardNumber, saved.Amount.Value, saved.DateTime, saved.ReceiptInfo.Single().Value));

            repository.RemoveTenderLineFromTenderHistory(sale.Id, line);
            Assert.Equal("other", repository.GetTenderHistory().Single().TransactionId);
        }

        [Fact]
        public void Upload_queue_reads_and_deletes_the_stored_transactions()
        {
            StoreData.Use();
            using (var connection = SqliteHelper.DatabaseConnection())
            {
                // Inserts a row straight into TRANS with positional values. INSERT OR REPLACE lets
                // a rerun overwrite U1 instead of failing. The expected TransDate shows that the
                // date text is read month first.
                new Mono.Data.Sqlite.SqliteCommand(@"INSERT OR REPLACE INTO TRANS VALUES('U1',12,'S1','T1','101',0,'R9','03/01/2026','USD',1,'DOM','','','','','',0,0,0,1)",
                    connection).ExecuteNonQuery();
            }
            var upload = new TransRepository();
            // Single holds because U1 is the only row and the test deletes it.
            var trans = upload.ReplicateTrans().Single();
            Assert.Equal((12, "R9", new DateTime(2026, 3, 1)), (trans.TransactionNo, trans.ReceiptNo, trans.TransDate));
            upload.Delete("U1");
            Assert.Empty(upload.ReplicateTrans());
        }
    }

    [Collection("Store")]
    public class LogHintAndSettingsTests
    {
        [Fact]
        public void Log_saves_reads_and_purges_logs_older_than_three_days()
        {
            StoreData.Use();
            var logs = new LogRepository();
            logs.DeleteAll();
            // Stamps the last purge as just now, so these saves do not purge and the ten-day-old
            // log is still readable.
            CrossSettings.Current.AddOrUpdateValue("LastDeleteLogsSettingsKey", DateTime.Now.Ticks);
            logs.Save(new Log(0) { LogLevel = LogLevel.Error, LogType = LogType.Payment, Message = "old", Stacktrace = "", TimeStamp = DateTime.Now.AddDays(-10) });
            logs.Save(new Log(0) { LogLevel = LogLevel.Info, LogType = LogType.General, Message = "new", Stacktrace = "", TimeStamp = DateTime.Now });
            Assert.Equal("old", logs.Get(LogLevel.Error, LogType.Payment).Single().Message);

            CrossSettings.Current.AddOrUpdateValue("LastDeleteLogsSettingsKey", 0L);   // last purge long ago: the next save purges
            // Ten days is more than three, so the purge on this save removes "old".
            logs.Save(new Log(0) { LogLevel = LogLevel.Info, LogType = LogType.General, Message = "newer", Stacktrace = "", TimeStamp = DateTime.Now });
            var left = logs.GetAll();
            // GetAll's order is not asserted, so the messages are sorted before comparing.
            Assert.Equal(new[] { "new", "newer" }, left.Select(l => l.Message).OrderBy(m => m));
            logs.Delete(left[0].Id);
            Assert.Single(logs.GetAll());
        }

        [Fact]
        public void Hints_count_down_and_reset_for_one_staff_member_only()
        {
            StoreData.Use();
            var hints = new HintService(new HintRepository());
            hints.ResetHints("101");
            hints.ResetHints("102");
            // A reset sets the hint's count to 1.
            Assert.Equal(1, hints.GetHint("101", Hint.HintTypes.PluMenu).ShowCountLeft);
            // Saving the hint as it was read counts it down, to 0 here.
            hints.SaveHint(hints.GetHint("101", Hint.HintTypes.PluMenu));
            // Clearing staff 102 must leave staff 101's hint alone.
            hints.ClearHints("102");
            Assert.Equal(0, hints.GetHint("101", Hint.HintTypes.PluMenu).ShowCountLeft);

            hints.ResetHints("101");
            // The reset of 101 brings its count back to 1, while 102's cleared hint of another
            // type stays at 0.
            Assert.Equal((1, 0), (hints.GetHint("101", Hint.HintTypes.PluMenu).ShowCountLeft, hints.GetHint("102", Hint.HintTypes.PrintBarcode).ShowCountLeft));
        }

        [Fact]
        public void Settings_datastore_and_receipt_info_serialisation_round_trip()
        {
            // Only settings are used here, so there is no StoreData.Use call.
            var times = new Dictionary<int, DateTime> { { 7, new DateTime(2026, 2, 3, 4, 5, 6) } };
            XamSettingsDatastore.SaveIntegerDateTimeDict(XamSettingsDatastore.Key.EFTTransactionSequenceNumberAndTransactionTimes, times);
            XamSettingsDatastore.SaveIntegerList(XamSettingsDatastore.Key.PendingEFTTransactionSequenceNumbers, new List<int> { 3, 4 });
            Assert.Equal(times, XamSettingsDatastore.GetIntegerDateTimeDict(XamSettingsDatastore.Key.EFTTransactionSequenceNumberAndTransactionTimes));
            Assert.Equal(new[] { 3, 4 }, XamSettingsDatastore.GetIntegerList(XamSettingsDatastore.Key.PendingEFTTransactionSequenceNumbers));

            // A list of ReceiptInfo is serialised and read back as key/value pairs.
            var info = DictionarySerialization.DeserializeStringRecInfo(DictionarySerialization.Serialize(new List<ReceiptInfo> { new ReceiptInfo("TVR", "0000008000") }));
            Assert.Equal(("TVR", "0000008000"), (info.Single().Key, info.Single().Value));
        }
    }
}
