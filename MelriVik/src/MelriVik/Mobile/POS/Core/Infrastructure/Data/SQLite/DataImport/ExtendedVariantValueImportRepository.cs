/*
 * Mirrors replicated extended variant values into the local EXTENDEDVARIANTVALUES table. Save runs
 * one prepared INSERT OR REPLACE for each entry not flagged as deleted, all inside a single
 * transaction. Entries flagged as deleted go to Delete instead, which removes rows matching item,
 * dimension, code and value. DeleteAll empties the table on its own connection.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class ExtendedVariantValueImportRepository
    {
        /// <summary>
        /// The six columns are filled by the six parameters bound in Save, and a row that clashes
        /// on a unique key is overwritten.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO EXTENDEDVARIANTVALUES(ITEMID, 
        DIMENSION,CODE ,VALUE,LOGICALORDER,ISDELETED) 
VALUES(@ITEMID,@DIMENSION,@CODE,@VALUE,@LOGICALORDER,@ISDELETED)
";

        /// <summary>
        /// Clears every row in one statement, outside any transaction.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var command = new SqliteCommand("delete from EXTENDEDVARIANTVALUES", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplExtendedVariantValue> extendedVariantValues)
        {
            // Returns without opening a connection when the list is null or empty.
            if (extendedVariantValues == null || extendedVariantValues.Count == 0)
                return;

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();

                // Nothing is kept unless the loop finishes and Commit runs, so an exception rolls
                // back the whole batch.
                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = sqlInsert;

                        var paramA = new SqliteParameter("@ITEMID", System.Data.DbType.String);
                        var paramB = new SqliteParameter("@DIMENSION", System.Data.DbType.String);
                        var paramC = new SqliteParameter("@CODE", System.Data.DbType.String);
                        var paramD = new SqliteParameter("@VALUE", System.Data.DbType.String);
                        var paramE = new SqliteParameter("@LOGICALORDER", System.Data.DbType.Int32);
                        var paramF = new SqliteParameter("@ISDELETED", System.Data.DbType.Int16);


                        command.Parameters.Add(paramA);
                        command.Parameters.Add(paramB);
                        command.Parameters.Add(paramC);
                        command.Parameters.Add(paramD);
                        command.Parameters.Add(paramE);
                        command.Parameters.Add(paramF);

                        command.Prepare();

                        // Entries are applied in list order, so the last entry for the same value
                        // decides whether it ends up present.
                        foreach (var ev in extendedVariantValues)
                        {
                            if(ev.IsDeleted)
                            {
                                // The Dimensions property feeds the DIMENSION column both in this
                                // delete match and in the insert below.
                                Delete(ev.ItemId, ev.Dimensions, ev.Code, ev.Value, conn);
                                continue;
                            }

                            paramA.Value = ev.ItemId;
                            paramB.Value = ev.Dimensions;
                            paramC.Value = ev.Code;
                            paramD.Value = ev.Value;
                            paramE.Value = ev.LogicalOrder;
                            // This line is reached only when IsDeleted is false, so the ISDELETED
                            // column is always written from a false value here.
                            paramF.Value = ev.IsDeleted;


                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                }

                conn.Close();
            }
        }


        /// <summary>
        /// Removes the rows that match all four fields, using the connection Save holds, so the
        /// delete joins that connection's open transaction. A delete that matches nothing is not an
        /// error.
        /// </summary>
        private void Delete(string Id, string Dimension, string Code, string Value, SqliteConnection conn)
        {
            using (var command = conn.CreateCommand())
            {
                command.CommandText = "delete from EXTENDEDVARIANTVALUES where ItemId = @ITEMID AND DIMENSION=@DIMENSION AND CODE  = @CODE AND VALUE  = @VALUE ";
                command.Parameters.AddWithValue("@ITEMID", Id);
                command.Parameters.AddWithValue("@DIMENSION", Dimension);
                command.Parameters.AddWithValue("@CODE", Code);
                command.Parameters.AddWithValue("@VALUE", Value);
                command.ExecuteNonQuery();
            }
        }
    }
}
