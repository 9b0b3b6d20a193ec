/*
 * Synchronises the local BARCODEMASKSEGMENTTABLE with replicated mask segment records. DeleteAll
 * empties the table on its own connection. Save processes a batch inside one transaction, deleting
 * segments flagged Del through Delete and upserting the rest with one prepared command. Each row
 * carries a MASK_ID value alongside its own ID, and Save writes the segment exactly as received.
 * It does not look up or change any mask row.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class BarcodeMaskSegmentImportRepository
    { 
        /// <summary>
        /// The column list must match the seven parameters Save binds. INSERT OR REPLACE turns a
        /// clash on a unique key into an overwrite, so a re-sent segment replaces its earlier row.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO BARCODEMASKSEGMENTTABLE(ID, MASK_ID, NUMBER, LENGTH, TYPE, DECIMALS, CHAR) 
VALUES(@ID, @MASK_ID, @NUMBER, @LENGTH, @TYPE, @DECIMALS, @CHAR)
";

        /// <summary>
        /// Removes all segment rows in one statement. The using blocks release the command and
        /// connection even if it throws.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var cmdDelete = new SqliteCommand("delete from BARCODEMASKSEGMENTTABLE", conn))
                {
                    cmdDelete.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// A null or empty list ends the call before opening any connection. Rows are applied in
        /// list order, so the last entry for a given ID determines what remains.
        /// </summary>
        public void Save(List<ReplBarcodeMaskSegment> barcodeMaskSegments)
        {
            if (barcodeMaskSegments == null || barcodeMaskSegments.Count == 0)
            {
                return;
            }

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var dbTran = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        // Attaches the upsert command to dbTran, so its writes become permanent
                        // only when Commit runs after the loop.
                        cmd.Transaction = dbTran;

                        // Six parameters are Int32 and only CHAR is String. They are created once,
                        // and the prepared command reuses them while each record sets new values.
                        var ID = new SqliteParameter("@ID", System.Data.DbType.Int32);
                        var MASK_ID = new SqliteParameter("@MASK_ID", System.Data.DbType.Int32);
                        var NUMBER = new SqliteParameter("@NUMBER", System.Data.DbType.Int32);
                        var LENGTH = new SqliteParameter("@LENGTH", System.Data.DbType.Int32);
                        var TYPE = new SqliteParameter("@TYPE", System.Data.DbType.Int32);
                        var DECIMALS = new SqliteParameter("@DECIMALS", System.Data.DbType.Int32);
                        var CHAR = new SqliteParameter("@CHAR", System.Data.DbType.String);
                        
                        cmd.Parameters.Add(ID);
                        cmd.Parameters.Add(MASK_ID);
                        cmd.Parameters.Add(NUMBER);
                        cmd.Parameters.Add(LENGTH);
                        cmd.Parameters.Add(TYPE);
                        cmd.Parameters.Add(DECIMALS);
                        cmd.Parameters.Add(CHAR);

                        cmd.Prepare();

                        foreach (var barcodeMaskSegment in barcodeMaskSegments)
                        {
                            // A segment marked Del is removed by ID and its other fields are
                            // ignored. An unmarked segment is written in full.
                            if (barcodeMaskSegment.Del)
                            {
                                 Delete(barcodeMaskSegment.Id, conn);
                            }
                            else
                            {
                                // Each of the seven values is overwritten before the execute, so
                                // every row is built only from the current segment.
                                ID.Value = barcodeMaskSegment.Id;
                                MASK_ID.Value = barcodeMaskSegment.MaskId;
                                NUMBER.Value = barcodeMaskSegment.Number;
                                LENGTH.Value = barcodeMaskSegment.Length;
                                TYPE.Value = barcodeMaskSegment.SegmentType;
                                DECIMALS.Value = barcodeMaskSegment.Decimals;
                                CHAR.Value = barcodeMaskSegment.Char;

                                cmd.ExecuteNonQuery();
                            }
                        }                      

                        // Runs only after the whole batch has succeeded. An exception before this
                        // point leaves the transaction to be disposed without committing.
                        dbTran.Commit();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes by integer ID with its own command on the already open connection passed in by
        /// Save.
        /// </summary>
        private void Delete(int Id, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from BARCODEMASKSEGMENTTABLE where ID = @ID";
                cmd.Parameters.Add(new SqliteParameter("@ID", Id));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
