/*
 * Keeps the local BARCODEMASKTABLE in line with replicated barcode mask records. DeleteAll clears
 * the table on a separate connection. Save runs a batch inside one transaction: rows marked Del
 * are removed through Delete on the same connection, and all others are upserted with one prepared
 * command. Using DeleteAll then Save rebuilds the table; Save alone merges changes by mask Id.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class BarcodeMaskImportRepository
    { 
        /// <summary>
        /// INSERT OR REPLACE replaces any existing row whose unique key clashes with the new one. A
        /// mask sent again therefore overwrites its old row instead of raising a constraint error.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO BARCODEMASKTABLE(ID, MASK, DESCRIPTION, TYPE, PREFIX, SYMBOLOGY, NUMBER_SERIES) 
VALUES(@ID, @MASK, @DESCRIPTION, @TYPE, @PREFIX, @SYMBOLOGY, @NUMBER_SERIES)
";

        /// <summary>
        /// Clears all mask rows in a single statement, outside any transaction. Connection and
        /// command are disposed by the using blocks even on failure.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var cmdDelete = new SqliteCommand("delete from BARCODEMASKTABLE", conn))
                {
                    cmdDelete.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Returns at once for a null or empty list, so no connection is opened. Processing follows
        /// list order, which means a delete followed by a re-send of the same Id leaves the row
        /// present.
        /// </summary>
        public void Save(List<ReplBarcodeMask> barcodeMasks)
        {
            if (barcodeMasks == null || barcodeMasks.Count == 0)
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

                        // The upsert command is enlisted in dbTran explicitly, so every insert
                        // belongs to the transaction committed after the loop.
                        cmd.Transaction = dbTran;

                        // ID, TYPE and SYMBOLOGY are typed Int32 and the rest String. Each
                        // parameter keeps its object for the whole batch and only its Value is
                        // reassigned.
                        var ID = new SqliteParameter("@ID", System.Data.DbType.Int32);
                        var MASK = new SqliteParameter("@MASK", System.Data.DbType.String);
                        var DESCRIPTION = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);
                        var TYPE = new SqliteParameter("@TYPE", System.Data.DbType.Int32);
                        var PREFIX = new SqliteParameter("@PREFIX", System.Data.DbType.String);
                        var SYMBOLOGY = new SqliteParameter("@SYMBOLOGY", System.Data.DbType.Int32);
                        var NUMBER_SERIES = new SqliteParameter("@NUMBER_SERIES", System.Data.DbType.String);
                        
                        cmd.Parameters.Add(ID);
                        cmd.Parameters.Add(MASK);
                        cmd.Parameters.Add(DESCRIPTION);
                        cmd.Parameters.Add(TYPE);
                        cmd.Parameters.Add(PREFIX);
                        cmd.Parameters.Add(SYMBOLOGY);
                        cmd.Parameters.Add(NUMBER_SERIES);

                        cmd.Prepare();

                        foreach (var barcodeMask in barcodeMasks)
                        {
                            // Del chooses between removing the row by Id and writing the full
                            // record. A deleted record's other fields are never read.
                            if (barcodeMask.Del)
                            {
                                 Delete(barcodeMask.Id, conn);
                            }
                            else
                            {
                                // Every parameter is reassigned for each record, so no value
                                // survives from the prior row.
                                ID.Value = barcodeMask.Id;
                                MASK.Value = barcodeMask.Mask;
                                DESCRIPTION.Value = barcodeMask.Description;
                                TYPE.Value = barcodeMask.MaskType;
                                PREFIX.Value = barcodeMask.Prefix;
                                SYMBOLOGY.Value = barcodeMask.Symbology;
                                NUMBER_SERIES.Value = barcodeMask.NumberSeries;

                                cmd.ExecuteNonQuery();
                            }
                        }                      

                        // Reached only if every row succeeded. If any execute throws, the using
                        // block disposes the transaction without this commit.
                        dbTran.Commit();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes by the integer ID on the caller's open connection with a fresh command. The Id
        /// is a value type, so it needs no null handling.
        /// </summary>
        private void Delete(int Id, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from BARCODEMASKTABLE where ID = @ID";
                cmd.Parameters.Add(new SqliteParameter("@ID", Id));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
