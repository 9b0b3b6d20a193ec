/*
 * Looks up a single row in the BARCODE table by its code and maps it to a Barcode, or returns null
 * when no row matches.
 */
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using System;
using System.Data;
using System.Linq;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using Mono.Data.Sqlite;

namespace Infrastructure.Data.SQLite.Items
{
    class BarcodeProvider : DataProvider
    {
        const String TableName = "BARCODE";

        static Barcode BarcodeMaskPopulator(IDataReader dr)
        {
            // The column read here is named by the TableName constant, which is the BARCODE
            // column. Every text column goes through ToString, so NULLs become empty strings.
            var barcode = new Barcode(dr[TableName].ToString());
            barcode.ItemId = dr["ITEMID"].ToString();
            barcode.VariantId = dr["VARIANTID"].ToString();
            barcode.UnitOfMeasureId = dr["UNITOFMEASUREID"].ToString();
            // BLOCKED is converted by SqliteHelper.ToBool rather than cast directly.
            barcode.Blocked = SqliteHelper.ToBool(dr["BLOCKED"]);
            barcode.Description = dr["DESCRIPTION"].ToString();
            return barcode;
        }

        public Barcode GetById(Connection connection, string barcode)
        {
            using (var cmd = connection.CreateCommand("Select * From BARCODE where BARCODE=@BARCODE"))
            {
                cmd.Parameters.Add(new SqliteParameter("@BARCODE", DbType.String) { Value = barcode});

                var barcodes = GetList(connection, cmd, new DataConstructionPopulator<Barcode>(BarcodeMaskPopulator));
                // If more than one row shares the code, only the first one read is returned.
                return barcodes.FirstOrDefault();
            }
        }
    }
}
