/*
 * Reads the segments of one barcode mask, sorted ascending by their NUMBER column, and maps each
 * row to a Segment.
 */
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;


namespace Infrastructure.Data.SQLite.Items
{
    class BarcodeMaskSegmentProvider : DataProvider
    {
        const String TableName = "BARCODEMASKSEGMENTTABLE";

        static Segment SegmentPopulator(IDataReader dr)
        {
            // A NULL LENGTH, or any value that is not a boxed int, falls back to 0 through the
            // as-cast. DECIMALS has no such fallback, so a NULL there throws.
            return new Segment((dr["CHAR"] as string), (dr["LENGTH"] as int?) ?? 0)
            {
                Decimals = (int)dr["DECIMALS"]
            };
        }

        public List<Segment> GetById(Connection connection, string maskId)
        {
            using (var cmd = connection.CreateCommand(string.Format("select * from BARCODEMASKSEGMENTTABLE where MASK_ID=@MASKID order by NUMBER ASC")))
            {
                cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@MASKID", DbType.String) { Value = maskId});
                return GetList(connection, cmd, new DataConstructionPopulator<Segment>(SegmentPopulator));
            }
        }
    }
}
