/*
 * Checks ItemService lookups. Scanned barcodes are read through the barcode masks of the SQLite
 * test store, and variants of an in-memory item are picked by their dimension values. The barcode
 * test rebuilds the store first, so this class sits in the Store collection with the other tests
 * that rebuild it.
 */
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.Services.Pos.Items;
using Xunit;

namespace Tests.DomainServices
{
    [Collection("Store")]
    public class ItemServiceTests
    {
        [Fact]
        public void ScannedBarcodeIsReadThroughTheMasks()
        {
            LocalStoreData.Create();
            var service = new ItemService();

            // price 12.34 embedded: the item is found by its barcode with the price zeroed, the quantity comes from its price 6.17
            var weighed = service.GetRetailItemByBarcodeAsync(new ItemRepository(), new BarcodeMaskRepository(), new TransactionRepository(),
                                                              LocalStoreData.StoreId, "2212345012343").Result;
            Assert.Equal("ITEM1", weighed.RetailItem.Id);
            Assert.Equal(12.34m, weighed.Price);
            Assert.Equal(2m, weighed.Qty);

            // a barcode no mask fits is looked up as it is, one piece
            var plain = service.GetRetailItemByBarcodeAsync(new ItemRepository(), new BarcodeMaskRepository(), new TransactionRepository(),
                                                            LocalStoreData.StoreId, "5000001").Result;
            Assert.Equal("ITEM2", plain.RetailItem.Id);
            Assert.Equal(0m, plain.Price);
            Assert.Equal(1m, plain.Qty);
        }

        [Fact]
        public void VariantsAreFoundByTheirDimensionValues()
        {
            var item = new RetailItem("SHIRT");
            item.Variants.Add(new VariantRegistration("V1") { Dimension1 = "RED", Dimension2 = "S" });
            item.Variants.Add(new VariantRegistration("V2") { Dimension1 = "RED", Dimension2 = "M" });
            item.Variants.Add(new VariantRegistration("V3") { Dimension1 = "BLUE", Dimension2 = "M" });
            var service = new ItemService();

            var red = new List<ExtendedVariant> { new ExtendedVariant { Dimension = 1, Value = "RED" } };
            var redM = new List<ExtendedVariant> { new ExtendedVariant { Dimension = 1, Value = "RED" }, new ExtendedVariant { Dimension = 2, Value = "M" } };

            // Only dimension 1 is given, so both red variants match and the blue V3 does not; the
            // result keeps the order in which the variants were added.
            Assert.Equal(new[] { "V1", "V2" }, service.GetPossibleVariantsFromExtendedVariants(item, red).ConvertAll(v => v.Id));
            // With both dimensions given, only V2 fits, and that single variant is returned.
            Assert.Equal("V2", service.GetVariantFromExtendedVariant(item, redM).Id);
            // No variant has a value on dimension 7, so the lookup returns null instead of
            // throwing.
            Assert.Null(service.GetVariantFromExtendedVariant(item, new List<ExtendedVariant> { new ExtendedVariant { Dimension = 7, Value = "RED" } }));
        }
    }
}
