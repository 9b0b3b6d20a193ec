/*
 * Turns one barcode table row from a data reader into a Barcode object, reading columns by the
 * upper-case names below. ItemRepository uses it when it looks up a retail item by barcode.
 */
using System.Data;
using Mono.Data.Sqlite;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Items.SpecialCase;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items
{
    class BarcodeFactory
    {
        internal static class FieldNames
        {
            public const string Barcode = "BARCODE";
            public const string ItemId = "ITEMID";
            public const string VariantId = "VARIANTID";
            public const string UnitOfMeasureId = "UNITOFMEASUREID";
            public const string Blocked = "BLOCKED";
            public const string Description = "DESCRIPTION";
            public const string IsDeleted = "ISDELETED";
        }

        public Barcode BuildEntity(IDataReader reader)
        {
            // The barcode text is the constructor argument. Item, variant and unit-of-measure ids
            // stay as strings and can be empty, which ItemRepository checks with IsNullOrEmpty
            // before following them.
            return new Barcode(reader[FieldNames.Barcode].ToString())
            {
                ItemId = reader[FieldNames.ItemId].ToString(),
                VariantId = reader[FieldNames.VariantId].ToString(),
                UnitOfMeasureId = reader[FieldNames.UnitOfMeasureId].ToString(),
                Blocked = SqliteHelper.ToBool(reader[FieldNames.Blocked]),
                Description = reader[FieldNames.Description].ToString(),
            };
        }
    }
}
