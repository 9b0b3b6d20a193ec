/*
 * Loads all barcode masks from BARCODEMASKTABLE, then fills in each mask's segments with a
 * separate BarcodeMaskSegmentProvider query per mask, so N masks cost N+1 queries.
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
    class BarcodeMaskProvider : DataProvider
    {
        const String TableName = "BARCODEMASKTABLE";

        static BarcodeMask BarcodeMaskPopulator(IDataReader dr)
        {
            // Each mask starts with an empty segment array, and GetAll adds the segments later.
            // The integer ID is turned into a string, so 7 becomes "7", and that string is later
            // bound to MASK_ID.
            var barcodeMask = new BarcodeMask((string)dr["PREFIX"], (string)dr["MASK"], new Segment[] { })
            {
                Id = dr.GetInt32(dr.GetOrdinal("ID")).ToString()
            };
            return barcodeMask;
        }

        public List<BarcodeMask> GetAll(Connection connection)
        {
            using (var cmd = connection.CreateCommand(string.Format("select * from BARCODEMASKTABLE")))
            {
                List<BarcodeMask> barcodeMaks = GetList(connection, cmd, new DataConstructionPopulator<BarcodeMask>(BarcodeMaskPopulator));

                BarcodeMaskSegmentProvider segmetProvider = new BarcodeMaskSegmentProvider();

                foreach (var barcodeMask in barcodeMaks)
                {
                    // The segment query runs on the same connection while the mask list is already
                    // fully read.
                    barcodeMask.Segments.AddRange(segmetProvider.GetById(connection, barcodeMask.Id));
                }
                return barcodeMaks;
            }
        }
    }
}
