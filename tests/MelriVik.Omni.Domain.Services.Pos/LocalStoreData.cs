/*
 * Builds the test database that the Store-collection tests read. Create starts from a new
 * database, then writes each kind of setup row through its own import repository. The rows point
 * at each other: items, prices and barcodes by item id, the store and the prices by store id and
 * currency code, the tax setup by the two tax groups, and the mask segments by the mask id. When
 * one row is changed, the rows that refer to it must change with it.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace Tests.DomainServices
{
    /// <summary>
    /// A fresh SQLite store (007) in a temp file, made the configured database and filled through 007's importers:
    /// store S1 (US dollar, tax group DOM), item ITEM1 at 6.17 (tax group VAT20, 20 %) with barcode 2212345000005,
    /// item ITEM2 at 3.00 with barcode 5000001, and the mask 22IIIIIPPPPPC (price with 2 decimals).
    /// </summary>
    public static class LocalStoreData
    {
        /// <summary>
        /// Price stamps this id on every price row, and tests pass it to the repositories and
        /// services that look up the store.
        /// </summary>
        public const string StoreId = "S1";

        /// <summary>
        /// Call this at the start of each test that needs the data. Every call begins with
        /// NewDatabase before importing, so tests that call it must not run at the same time.
        /// </summary>
        public static void Create()
        {
            Tests.SqliteStore.StoreData.NewDatabase();

            new CurrencyImportRepository().Save(new List<ReplCurrency> { new ReplCurrency
            {
                // A RoundOfAmount of 0.01 makes store amounts round to cents, and the cent values
                // in the calculation tests rely on that.
                CurrencyCode = "USD", Description = "US dollar", CurrencyPrefix = "$", CurrencySuffix = "", Symbol = "$",
                RoundOfAmount = 0.01m, RoundOfSales = 0.01m
            } });
            new StoreImportRepository().Save(new List<ReplStore> { new ReplStore
            {
                // The store's tax group DOM pairs with the items' VAT20 in the tax setup row below
                // to give the 20 % rate.
                Id = StoreId, Name = "Main street", Currency = "USD", TaxGroup = "DOM", CultureName = "en-US", City = "", Country = "",
                County = "", State = "", Street = "", ZipCode = "", Phone = "", DefaultCustomerAccount = "", FunctionalityProfile = ""
            } });
            // Each unit price here matches the store price row written next for the same item.
            new ItemImportRepository().Save(new List<ReplItem> { Item("ITEM1", "Coffee beans", 6.17m), Item("ITEM2", "Milk", 3.00m) });
            new PriceImportRepository().Save(new List<ReplPrice> { Price("ITEM1", 6.17m), Price("ITEM2", 3.00m) });
            new BarcodeImportRepository().Save(new List<ReplBarcode>
            {
                new ReplBarcode { Id = "2212345000005", ItemId = "ITEM1", Description = "", UnitOfMeasure = "", VariantId = "" },
                new ReplBarcode { Id = "5000001", ItemId = "ITEM2", Description = "", UnitOfMeasure = "", VariantId = "" },
            });
            // Only the pair DOM and VAT20 has a rate, so a store, customer or item with another
            // tax group finds no row here.
            new TaxSetupImportRepository().Save(new List<ReplTaxSetup> { new ReplTaxSetup { BusinessTaxGroup = "DOM", ProductTaxGroup = "VAT20", TaxPercent = 20m } });
            new BarcodeMaskImportRepository().Save(new List<ReplBarcodeMask> { new ReplBarcodeMask
            {
                Id = 1, Mask = "22IIIIIPPPPPC", Prefix = "22", Description = "Price in barcode", NumberSeries = ""
            } });
            // The segment lengths 5 + 5 + 1 plus the two-character prefix make the 13 characters
            // of the mask. Decimals = 2 on the P segment turns five price digits into a
            // two-decimal value, as 01234 into 12.34.
            new BarcodeMaskSegmentImportRepository().Save(new List<ReplBarcodeMaskSegment>
            {
                new ReplBarcodeMaskSegment { Id = 1, MaskId = 1, Number = 1, Char = "I", Length = 5 },
                new ReplBarcodeMaskSegment { Id = 2, MaskId = 1, Number = 2, Char = "P", Length = 5, Decimals = 2 },
                new ReplBarcodeMaskSegment { Id = 3, MaskId = 1, Number = 3, Char = "C", Length = 1 },
            });
        }

        /// <summary>
        /// Both items get the product tax group VAT20, so both are taxed at the single 20 % rate.
        /// </summary>
        static ReplItem Item(string id, string description, decimal price)
        {
            return new ReplItem
            {
                Id = id, Description = description, Details = "", ProductGroupId = "", BaseUnitOfMeasure = "", TaxItemGroupId = "VAT20",
                UnitPrice = price, DateBlocked = new DateTime(1900, 1, 1), DateToActivateItem = new DateTime(1900, 1, 1)
            };
        }

        /// <summary>
        /// Every price row is written for StoreId in USD, matching the store's currency.
        /// </summary>
        static ReplPrice Price(string itemId, decimal price)
        {
            return new ReplPrice
            {
                StoreId = StoreId, ItemId = itemId, UnitOfMeasureId = "", VariantId = "", CustomerDiscountGroup = "", LoyaltySchemeCode = "",
                CurrencyCode = "USD", UnitPrice = price
            };
        }
    }
}
