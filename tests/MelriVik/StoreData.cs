/*
 * Builds the SQLite store database that the store tests read from. NewDatabase creates a temp
 * file, points the global DatabasePathKey setting at it and runs CreateTables on it. Use creates
 * and fills that database on its first call, caches the path in a static field, and on every call
 * points the setting back at it. Fill sends Repl records through the import repositories, the same
 * path replication takes, and the tests assert on exactly these values. The small factory methods
 * at the end fill each record's many string fields with fixed values, most of them for store S1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Infrastructure.Data.SQLite.DataImport;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using Plugin.Settings;
using Xunit;

namespace Tests.SqliteStore
{
    /// <summary>Every test that uses the store's database runs in this collection (the DB path is one setting).</summary>
    [CollectionDefinition("Store")]
    public class StoreCollection { }

    /// <summary>A store database in a temp file, created by CreateTables and filled once through the importers, as replication does.</summary>
    public static class StoreData
    {
        /// <summary>
        /// Null until the first Use. Because it is static, the filled database is shared by every
        /// test class in the run, so the tests that write to it remove their own rows.
        /// </summary>
        static string path;
        /// <summary>
        /// Used as the exchange rate's starting date, the item dates and the staff blocking date.
        /// The currency test deletes an EUR rate with an earlier starting date and expects this one
        /// to remain.
        /// </summary>
        static readonly DateTime Date = new DateTime(2026, 1, 1);

        /// <summary>Points the store at the filled database (creating it the first time).</summary>
        public static void Use()
        {
            // Only the first call creates and fills the database; every later call reuses the same
            // file.
            if (path == null)
            {
                path = NewDatabase();
                // Must come after NewDatabase, because the importers write to whichever file the
                // path setting names, and NewDatabase has just set it.
                Fill();
            }
            // Set on every call, not only the first, because any NewDatabase call (the schema test
            // makes one) moves the setting to a fresh, empty file.
            CrossSettings.Current.AddOrUpdateValue(SqliteHelper.DatabasePathKey, path);
        }

        /// <summary>Points the store at a new empty database with the schema.</summary>
        public static string NewDatabase()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call gets a distinct
            // file name.
            string file = Path.Combine(Path.GetTempPath(), "store-" + Guid.NewGuid().ToString("N") + ".db3");
            CrossSettings.Current.AddOrUpdateValue(SqliteHelper.DatabasePathKey, file);
            // CreateTables works on the file the setting names, so the setting has to be written
            // first.
            DB.CreateTables("");
            return file;
        }

        static void Fill()
        {
            // The currency test reads back the USD symbol and the 0.9 factor from this EUR rate.
            new CurrencyImportRepository().Save(new List<ReplCurrency> {
                Currency("USD", "$"), Currency("EUR", "€") });
            new CurrencyExchRateImportRepository().Save(new List<ReplCurrencyExchRate> {
                new ReplCurrencyExchRate { CurrencyCode = "EUR", CurrencyFactor = 0.9m, StartingDate = Date } });
            // The store's USD currency and DOM tax group line up with the tax setup below. The
            // price test reads that setup back under the key "DOM;VAT25".
            new StoreImportRepository().Save(new List<ReplStore> { new ReplStore {
                Id = "S1", Name = "Main Street", Street = "1 Main St", ZipCode = "10001", City = "New York", County = "", State = "NY",
                Country = "US", Phone = "555", Currency = "USD", CultureName = "en-US", FunctionalityProfile = "", TaxGroup = "DOM",
                DefaultCustomerAccount = "", Latitute = 40.7m, Longitude = -74m } });
            // The tests expect function 1 to read back as Card, and function 0 to give Cash ("1")
            // when foreign currency is not asked for and Euro ("10") when it is.
            new StoreTenderTypeImportRepository().Save(new List<ReplStoreTenderType> {
                TenderType("1", "Cash", 0, false), TenderType("3", "Card", 1, false), TenderType("10", "Euro", 0, true) });
            // The S2 row lets the currency test check that the lookup for S1 returns only the
            // "Euro notes" row.
            new StoreTenderTypeCurrencyImportRepository().Save(new List<ReplStoreTenderTypeCurrency> {
                new ReplStoreTenderTypeCurrency { StoreID = "S1", TenderTypeId = "10", CurrencyCode = "EUR", Description = "Euro notes" },
                new ReplStoreTenderTypeCurrency { StoreID = "S2", TenderTypeId = "10", CurrencyCode = "EUR", Description = "Other store" } });
            new TaxSetupImportRepository().Save(new List<ReplTaxSetup> {
                new ReplTaxSetup { BusinessTaxGroup = "DOM", ProductTaxGroup = "VAT25", TaxPercent = 25m } });
            new UnitOfMeasureImportRepository().Save(new List<ReplUnitOfMeasure> {
                new ReplUnitOfMeasure { Id = "PCS", Description = "Pieces", ShortDescription = "pcs", UnitDecimals = 0 },
                new ReplUnitOfMeasure { Id = "BOX", Description = "Box", ShortDescription = "box", UnitDecimals = 0 } });
            // One instance is reused, so the second Save goes to the same item table.
            var items = new ItemImportRepository();
            items.Save(new List<ReplItem> { Item("40000", "Cola Light", 2.5m), Item("40010", "Shirt Blue", 20m), Item("40099", "Gone", 1m) });
            // A second import of 40099 that carries only IsDeleted. The item tests expect it to
            // read back as unknown and to be left out of the "400" search, which finds 2 items,
            // not 3.
            items.Save(new List<ReplItem> { new ReplItem { Id = "40099", IsDeleted = true } });
            // Cola has PCS with quantity 1 and BOX with quantity 6. The item test expects 2 units
            // and reads the 6 back.
            new ItemUOMImportRepository().Save(new List<ReplItemUnitOfMeasure> {
                new ReplItemUnitOfMeasure { ItemId = "40000", Code = "PCS", QtyPerUnitOfMeasure = 1, CountAsOne = true, Order = 1 },
                new ReplItemUnitOfMeasure { ItemId = "40000", Code = "BOX", QtyPerUnitOfMeasure = 6, Order = 2, Selection = 1 } });
            new ItemVariantRegistrationImportRepository().Save(new List<ReplItemVariantRegistration> {
                Variant("V1", "Red"), Variant("V2", "Blue") });
            // The shirt barcode is stored with a leading 0. The item test looks it up without that
            // 0 and expects variant V2.
            new BarcodeImportRepository().Save(new List<ReplBarcode> {
                Barcode("5000000000017", "40000", "", "PCS"), Barcode("0123456789012", "40010", "V2", ""),
                Barcode("2340000000005", "40000", "", "") });
            // One mask with a single segment; the mask test reads back its pattern, prefix,
            // segment character and 2 decimals.
            new BarcodeMaskImportRepository().Save(new List<ReplBarcodeMask> { new ReplBarcodeMask {
                Id = 1, Mask = "23IIIIIPPPPPC", Prefix = "23", MaskType = 1, Description = "Price in barcode", NumberSeries = "" } });
            new BarcodeMaskSegmentImportRepository().Save(new List<ReplBarcodeMaskSegment> { new ReplBarcodeMaskSegment {
                Id = 1, MaskId = 1, Number = 1, Length = 5, SegmentType = 1, Decimals = 2, Char = "P" } });
            // The price test expects these fallbacks: 40000 in BOX gives 14, in PCS gives 2.5;
            // 40010 with V2 gives 22, and with an unknown variant gives the plain 20.
            new PriceImportRepository().Save(new List<ReplPrice> {
                Price("40000", "", "", 2.5m), Price("40000", "", "BOX", 14m), Price("40010", "", "", 20m), Price("40010", "V2", "", 22m) });
            // The shirt PLU is flagged deleted, so the PLU menu test expects only cola.
            new PluImportRepository().Save(new List<ReplPlu> {
                new ReplPlu { StoreId = "S1", PageId = 1, PageIndex = 1, ItemId = "40000", Description = "Cola", ItemImage = "img" },
                new ReplPlu { StoreId = "S1", PageId = 1, PageIndex = 2, ItemId = "40010", Description = "Shirt", ItemImage = "", IsDeleted = true } });
            new CustomerImportRepository().Save(new List<ReplCustomer> { Customer("C001", "Jane Doe"), Customer("C002", "John Smith") });
            // Staff 101 with password 1234. The link row below gives the staff member's default
            // hospitality type for S1.
            new StaffImportRepository().Save(new List<ReplStaff> { new ReplStaff {
                Id = "101", Name = "Anna", Password = "1234", StoreID = "S1", FirstName = "Anna", LastName = "Berg", BlockingDate = Date, NameOnReceipt = "Anna" } });
            new StaffStoreLinkImportRepository().Save(new List<ReplStaffStoreLink> {
                new ReplStaffStoreLink { StoreId = "S1", StaffId = "101", DefaultHospType = "RESTAURANT" } });
            // The hospitality test passes this same filter string and expects RESTAURANT and
            // TAKEAWAY, not BAR.
            new TerminalImportRepository().Save(new List<ReplTerminal> { new ReplTerminal {
                Id = "T1", Name = "Till 1", StoreId = "S1", EFTStoreId = "", SFTTerminalId = "", HardwareProfile = "", VisualProfile = "", FunctionalityProfile = "",
                HospTypeFilter = "RESTAURANT|TAKEAWAY", DefaultHospType = "RESTAURANT", AutoLogOffAfterMin = 5 } });
            new SystemSettingsImportRepository().Save(new List<ReplSystemSettings> {
                new ReplSystemSettings { Id = "ReceiptFooter", Value = "Thank you" } });
            FillHospitality();
            // The tree is DRINKS at the root (empty parent), SODA under DRINKS, and the cola leaf
            // under SODA.
            new HierarchyImportRepository().Save(new List<ReplHierarchy> { new ReplHierarchy { Id = "MENU", Description = "Menu", Type = 0 } });
            new HierarchyNodeImportRepository().Save(new List<ReplHierarchyNode> {
                Node("DRINKS", "", 1), Node("SODA", "DRINKS", 2) });
            new HierarchyNodeLeafImportRepository().Save(new List<ReplHierarchyLeaf> { new ReplHierarchyLeaf {
                Id = "40000", HierarchyCode = "MENU", NodeId = "SODA", Description = "Cola", ImageId = "", Type = 0 } });
        }

        static void FillHospitality()
        {
            new HospTypeImportRepository().Save(new List<ReplHospType> { HospType("RESTAURANT", 1), HospType("TAKEAWAY", 2), HospType("BAR", 3) });
            new HospStatusColorSetImportRepository().Save(new List<ReplHospStatusColorSet> { new ReplHospStatusColorSet { Id = "CS", Description = "Colors" } });
            new HospStatusColorSetlineImportRepository().Save(new List<ReplHospStatusColorSetline> {
                new ReplHospStatusColorSetline { Id = "CS", GuiStatusNumber = 2, BackColor = 255, BorderColor = 0, FontColor = 1 } });
            new HospStatusActionSetImportRepository().Save(new List<ReplHospStatusActionSet> { new ReplHospStatusActionSet { Id = "AS", Description = "Actions" } });
            new HospStatusActionSetlineImportRepository().Save(new List<ReplHospStatusActionSetline> {
                new ReplHospStatusActionSetline { Id = "AS", LineNumber = 1, MainStatusNumber = "1", ActionCode = "SEAT" } });
            new HospActionImportRepository().Save(new List<ReplHospAction> { new ReplHospAction { Id = "SEAT", Description = "Seat guests" } });
            new HospDiningTblMainStatusImportRepository().Save(new List<ReplHospDiningTblMainStatus> {
                new ReplHospDiningTblMainStatus { Id = 1, Description = "Free", ReadyForServing = true } });
            new HospStandardTextImportRepository().Save(new List<ReplHospStandardText> { new ReplHospStandardText { Id = "NOICE", Description = "No ice" } });
            new RestaurantMenuTypeImportRepository().Save(new List<ReplRestaurantMenuType> {
                new ReplRestaurantMenuType { StoreNo = "S1", Order = 1, Description = "Starters", CodeOnPOS = "S", ClearMenuType = true } });
        }

        /// <summary>
        /// The description is the code itself; sales and amounts both round to 0.01.
        /// </summary>
        static ReplCurrency Currency(string code, string symbol) => new ReplCurrency {
            CurrencyCode = code, Description = code, RoundOfSales = 0.01m, RoundOfAmount = 0.01m, Symbol = symbol, CurrencyPrefix = symbol, CurrencySuffix = "" };
        /// <summary>
        /// Every tender type belongs to S1 and names "1" as its change tender.
        /// </summary>
        static ReplStoreTenderType TenderType(string id, string name, int function, bool foreign) => new ReplStoreTenderType {
            StoreID = "S1", TenderTypeId = id, Name = name, TenderFunction = function, ChangeTenderId = "1", AboveMinimumTenderId = "",
            AllowVoiding = true, ValidOnMobilePOS = true, ForeignCurrency = foreign, Rounding = 0.01m };
        /// <summary>
        /// Details wraps the description in bold tags. The item test expects Detail to read back as
        /// the plain description.
        /// </summary>
        static ReplItem Item(string id, string description, decimal price) => new ReplItem {
            Id = id, Description = description, Details = "<b>" + description + "</b>", ProductGroupId = "PG", BaseUnitOfMeasure = "PCS",
            TaxItemGroupId = "VAT25", DateBlocked = Date, DateToActivateItem = Date, UnitPrice = price };
        /// <summary>
        /// Every variant belongs to item 40010, with dimension 2 fixed at "M".
        /// </summary>
        static ReplItemVariantRegistration Variant(string id, string colour) => new ReplItemVariantRegistration {
            ItemId = "40010", VariantId = id, VariantDimension1 = colour, VariantDimension2 = "M", VariantDimension3 = "", VariantDimension4 = "",
            VariantDimension5 = "", VariantDimension6 = "" };
        static ReplBarcode Barcode(string id, string item, string variant, string uom) => new ReplBarcode {
            Id = id, ItemId = item, VariantId = variant, UnitOfMeasure = uom, Description = "" };
        /// <summary>
        /// Every price is for store S1 in USD, with no customer discount group or loyalty scheme.
        /// </summary>
        static ReplPrice Price(string item, string variant, string uom, decimal price) => new ReplPrice {
            StoreId = "S1", ItemId = item, VariantId = variant, UnitOfMeasureId = uom, CustomerDiscountGroup = "", LoyaltySchemeCode = "",
            CurrencyCode = "USD", UnitPrice = price };
        /// <summary>
        /// The name must hold a space: for example, "Jane Doe" gives first name Jane and last name
        /// Doe, and the email is "Jane.Doe" at a fixed domain. A one-word name makes Split(' ')[1]
        /// throw IndexOutOfRangeException.
        /// </summary>
        static ReplCustomer Customer(string id, string name) => new ReplCustomer {
            AccountNumber = id, Name = name, Currency = "USD", Street = "", City = "", ZipCode = "", State = "", County = "", Country = "", URL = "",
            Email = name.Replace(' ', '.') + "@example.com", CellularPhone = "", PhoneLocal = "", TaxGroup = "DOM", FirstName = name.Split(' ')[0],
            MiddleName = "", LastName = name.Split(' ')[1], NamePrefix = "", NameSuffix = "", ReceiptEmail = "" };
        /// <summary>
        /// Every type is for S1, allows up to 4 guests per table, and uses sets AS and CS.
        /// </summary>
        static ReplHospType HospType(string id, int sequence) => new ReplHospType {
            StoreId = "S1", HospitalityType = id, Description = id, Sequence = sequence, ActionSetId = "AS", ColorSetId = "CS", MaxGuestPerTable = 4 };
        /// <summary>
        /// Every node is in hierarchy MENU; order sets the presentation order.
        /// </summary>
        static ReplHierarchyNode Node(string id, string parent, int order) => new ReplHierarchyNode {
            Id = id, HierarchyCode = "MENU", ParentNode = parent, Description = id, ImageId = "", PresentationOrder = order };
    }
}
