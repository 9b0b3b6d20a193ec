/*
 * Tests replication from the Omni server fixture into the local SQLite repositories. ReplicateAll
 * replicates every table in a fixed order and reports each table through an optional callback.
 * ItemReplication replicates items alone and reports how many records it fetched. True requests a
 * full run, and false an incremental run that fetches only records after the last key already
 * replicated.
 */
using System.Collections.Generic;
using System.Linq;
using Infrastructure.Replication;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Users;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using Newtonsoft.Json.Linq;
using Tests.Omniservice;
using Xunit;
using LocalTransactionRepository = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions.TransactionRepository;

namespace Tests.Replication
{
    /// <summary>
    /// All OmniServer tests share one OmniServerFixture and its server data, and xUnit runs them
    /// one test at a time.
    /// </summary>
    [Collection("OmniServer")]
    public class ReplicationTests
    {
        readonly OmniServerFixture omni;

        public ReplicationTests(OmniServerFixture omni)
        {
            this.omni = omni;
        }

        [Fact]
        public void ReplicateAll_fills_an_empty_store_and_a_second_run_keeps_it()
        {
            // Called before any replication in each test; the counts asserted below assume that
            // starting point.
            omni.NewStore();
            var tables = new List<Main.ReplicationTable>();
            // The callback receives each table as it is replicated, so the list below checks the
            // exact order of all 21 tables.
            new Main("token").ReplicateAll("tests", "S0001", "P0001", true, 2, tables.Add);

            Assert.Equal(new[] { "Store", "Currency", "CurrencyExchRate", "StoreTenderTypeCurrency", "Discount", "ItemCategory", "ProductGroup",
                "Staff", "StoreTenderType", "TaxSetup", "UnitOfMeasure", "Plu", "ExtendedVariantValue", "ItemVariantRegistration", "Barcode",
                "Item", "ItemUom", "Price", "SystemSettings", "Terminal", "StaffPermission" }, tables.ConvertAll(t => t.ToString()));
            // Spot checks across the replicated tables: barcode lookup, item variants, price,
            // staff login, the terminal's store currency, tender type, and the barcode mask with
            // its four segments.
            var items = new ItemRepository();
            Assert.Equal("Coffee", items.GetRetailItemByBarcode("5000000000011").Description);
            Assert.Equal(2, items.GetVariantsByItemId("40020").Count);
            Assert.Equal(3.50m, new LocalTransactionRepository().GetItemPrice("S0001", "40000", "", "PCS", "", ""));
            Assert.Equal("Anna", new UserRepository().LoginUser("101", "1234").FirstName);
            Assert.Equal("USD", new TerminalRepository().GetTerminal("P0001").Store.Currency.Id);
            Assert.Equal("Card", new TenderTypeRepository().GetTenderType(TenderTypeFunction.Card, "S0001").Name);
            Assert.Equal(4, new BarcodeMaskRepository().GetAll().Single().Segments.Count);

            // A second, incremental run changes nothing: there are still three items, and the
            // barcode lookup gives the same result.
            new Main("token").ReplicateAll("tests", "S0001", "P0001", false, 2);
            Assert.Equal(3, items.GetRetailItems(false).Count);
            Assert.Equal("Coffee", items.GetRetailItemByBarcode("5000000000011").Description);
        }

        [Fact]
        public void Incremental_run_fetches_only_the_records_after_the_last_key()
        {
            omni.NewStore();
            var full = new ItemReplication();
            full.Replicate("tests", "MPOS", "S0001", true, 2);
            // The full run fetches all three items on the server.
            Assert.Equal(3, full.TotalCount);

            // Clones the first server item and adds the copy under a new, higher Id, 40030.
            var tea = (JObject)omni.Server.Data["Items"][0].DeepClone();
            tea["Id"] = "40030";
            tea["Description"] = "Tea";
            var table = (JArray)omni.Server.Data["Items"];
            table.Add(tea);
            try
            {
                var incremental = new ItemReplication();
                incremental.Replicate("tests", "MPOS", "S0001", false, 2);
                // Only the new record is fetched, and the local store now holds four items.
                Assert.Equal(1, incremental.TotalCount);
                Assert.Equal("Tea", new ItemRepository().GetRetailItemById("40030").Description);
                Assert.Equal(4, new ItemRepository().GetRetailItems(false).Count);
            }
            finally
            {
                // Removed even when an assertion fails, because the server data is shared with the
                // other OmniServer tests.
                table.Remove(tea);
            }
        }
    }
}
