/*
 * Loads every barcode mask from the local SQLite database together with its segments. One
 * connection serves two commands. The mask query is read row by row, and for each mask the segment
 * query is run again with that mask's id, adding each resulting row to the mask. Any failure is
 * wrapped in a POSSQLException with the GetBarcodeMasks status code.
 */
using System;
using System.Collections.Generic;
using  MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Mobile.POS.Core.Domain.Items;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items
{
    public class BarcodeMaskRepository : IBarcodeMaskRepository
    {
        private static readonly string getBarcodeMasks =
            "Select * " +
            "From BarcodeMaskTable";

        private static readonly string getBarcodeMaskSegmentsByMaskId =
            "Select * " +
            "From BarcodeMaskSegmentTable " +
            "where Mask_Id = @MaskId";
        
        public List<BarcodeMask> GetAll()
        {
            var list = new List<BarcodeMask>();
            var barcodeMaskFactory = new BarcodeMaskFactory();
            try
            {
                using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
                {
                    conn.Open();

                    using (var cmd = new SqliteCommand(getBarcodeMasks, conn))
                    {
                        using (var segmentCommand = new SqliteCommand(getBarcodeMaskSegmentsByMaskId, conn))
                        {
                            // The parameter is created once, before the loop; only its value
                            // changes for each mask.
                            segmentCommand.Parameters.Add("MaskId", System.Data.DbType.Int32);
                            var reader = cmd.ExecuteReader();
                            while (reader.Read())
                            {
                                var barcodeMask = barcodeMaskFactory.BuildMaskEntity(reader);
                                list.Add(barcodeMask);

                                //Get Segments for mask!
                                segmentCommand.Parameters[0].Value = barcodeMask.Id;
                                // This runs while the outer mask reader is still open on the same
                                // connection. The inner reader is closed at the end of each pass,
                                // before the same command runs for the next mask.
                                var segReader = segmentCommand.ExecuteReader();
                                while (segReader.Read())
                                {
                                    barcodeMask.Segments.Add(barcodeMaskFactory.BuildMaskSegmentEntity(segReader));
                                }
                                segReader.Close();
                            }
                            reader.Close();
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // Every exception, including casts failing inside the factory, surfaces as
                // POSSQLException with GetBarcodeMasks, with the original exception passed along.
                throw new POSSQLException(SQLStatusCode.GetBarcodeMasks, ex);
            }
            // An empty mask table gives an empty list, not null.
            return list;
        }
    }
}
