/*
 * Syncs replicated hospitality actions into the local HospAction table, where each row is a CODE
 * with a description. Save applies the list in one transaction through a prepared INSERT OR
 * REPLACE and sends entries flagged as deleted to Delete on the same connection. DeleteAll wipes
 * the table separately.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class HospActionImportRepository
    {
        /// <summary>
        /// Two columns, filled from the two parameters in Save, and a clash on a unique key
        /// replaces the existing row.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO HospAction(
        CODE,
        DESCRIPTION) 
VALUES( @CODE,
        @DESCRIPTION)
";

        /// <summary>
        /// Clears every HospAction row in one statement, outside any transaction.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var command = new SqliteCommand("delete from HospAction", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplHospAction> hospActions)
        {
            // Null or empty input returns before a connection is opened.
            if (hospActions == null || hospActions.Count == 0)
                return;

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = sqlInsert;

                        var paramA = new SqliteParameter("@CODE", System.Data.DbType.String);
                        var paramB = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);
                  
                        command.Parameters.Add(paramA);
                        command.Parameters.Add(paramB);
  

                        command.Prepare();

                        // Entries are applied in list order inside one transaction, so a later
                        // entry for the same code overrides an earlier one, and a failure keeps
                        // none of them.
                        foreach (var s in hospActions)
                        {
                            if(s.IsDeleted)
                            {
                                Delete(s.Id, conn);
                                continue;
                            }

                            // The entry's Id goes into the CODE column, the same key that Delete
                            // matches on.
                            paramA.Value = s.Id;
                            paramB.Value = s.Description;


                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Deletes by CODE on the caller's connection, so the delete is part of Save's open
        /// transaction.
        /// </summary>
        private void Delete(string Id, SqliteConnection conn)
        {
            using (var command = conn.CreateCommand())
            {
                command.CommandText = "delete from HospAction where CODE= @CODE";
                command.Parameters.AddWithValue("@CODE", Id);
                command.ExecuteNonQuery();
            }
        }
    }
}
