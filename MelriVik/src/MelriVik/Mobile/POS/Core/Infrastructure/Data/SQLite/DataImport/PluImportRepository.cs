/*
 * Loads replicated PLU menu entries into the local SQLite PLU table. DeleteAll empties the table
 * in one statement. Save writes a batch of ReplPlu rows inside one transaction through a single
 * prepared, parameterised insert, rebinding its seven parameters for each row. Each method opens
 * and disposes its own connection, so they share no state and can be called in either order, such
 * as DeleteAll before a full reload.
 */
using System.Collections.Generic;
using System.Data;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class PluImportRepository
    {
        // the PLU menu reads rows with ISDELETED=0, so the flag is stored with the row
        private string sqlInsert = @"
INSERT OR REPLACE INTO PLU(STOREID,PAGEID,PAGEINDEX,ITEMID,DESCRIPTION,ITEMIMAGE,ISDELETED)
VALUES(@STOREID,@PAGEID,@PAGEINDEX,@ITEMID,@DESCRIPTION,@ITEMIMAGE,@ISDELETED)
";

        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Removes every row whatever its ISDELETED value, with no transaction, so a later
                // Save rebuilds the table from nothing.
                using (var cmdDelete = new SqliteCommand("delete from PLU", conn))
                {
                    cmdDelete.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplPlu> plus)
        {
            // A null or empty list returns before any connection is opened and leaves the table
            // untouched.
            if (plus == null || plus.Count == 0)
            {
                return;
            }

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // All inserts share this transaction; if any row throws, the transaction is
                // disposed without Commit and none of the batch is kept.
                using (var dbTran = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        var STOREID = cmd.Parameters.Add("@STOREID", DbType.String);
                        var PAGEID = cmd.Parameters.Add("@PAGEID", DbType.Int32);
                        var PAGEINDEX = cmd.Parameters.Add("@PAGEINDEX", DbType.Int32);
                        var ITEMID = cmd.Parameters.Add("@ITEMID", DbType.String);
                        var DESCRIPTION = cmd.Parameters.Add("@DESCRIPTION", DbType.String);
                        var ITEMIMAGE = cmd.Parameters.Add("@ITEMIMAGE", DbType.String);
                        var ISDELETED = cmd.Parameters.Add("@ISDELETED", DbType.Int32);

                        // The statement is prepared once and reused for every row; only the
                        // parameter values change inside the loop.
                        cmd.Prepare();

                        foreach (var plu in plus)
                        {
                            STOREID.Value = plu.StoreId;
                            PAGEID.Value = plu.PageId;
                            PAGEINDEX.Value = plu.PageIndex;
                            ITEMID.Value = plu.ItemId;
                            DESCRIPTION.Value = plu.Description;
                            ITEMIMAGE.Value = plu.ItemImage;
                            ISDELETED.Value = plu.IsDeleted;

                            // INSERT OR REPLACE makes a row that conflicts with an existing key
                            // overwrite it, and a deleted PLU is written with its flag set rather
                            // than removed.
                            cmd.ExecuteNonQuery();
                        }
                    }
                    dbTran.Commit();
                }
                conn.Close();
            }
        }
    }
}
