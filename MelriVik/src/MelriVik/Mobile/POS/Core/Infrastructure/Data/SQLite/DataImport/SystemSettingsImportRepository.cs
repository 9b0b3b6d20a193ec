/*
 * Stores replicated system settings as ID/VALUE pairs in the local SYSTEMSETTINGS table. DeleteAll
 * clears every setting except the row whose ID is TrialLicense. Save applies a batch in one
 * transaction, removing items flagged as deleted by ID and upserting the rest through one prepared
 * two-parameter command.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System.Collections.Generic;
    using MelriVik.Omni.Domain.DataModel.Pos.Replication;
    using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
    using Mono.Data.Sqlite;
    

    public class SystemSettingsImportRepository
    {
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();

                // The exclusion is formatted into the SQL text, so the TrialLicense row survives a
                // full clear, and a later Save can still replace or delete it by ID.
                using (SqliteCommand cmd = new SqliteCommand(string.Format("delete from SYSTEMSETTINGS where ID <> '{0}'", "TrialLicense"), conn))
                {
                      cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// When ID conflicts on a unique key, the stored row is replaced, so a repeated ID
        /// overwrites VALUE instead of failing.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO SYSTEMSETTINGS(ID ,VALUE)  
VALUES(@ID, @VALUE)
";

        public void Save(List<ReplSystemSettings> settings)
        {
            // Null or empty input returns without touching the database.
            if (settings == null || settings.Count == 0) return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // The upserts and the deletes from Delete share this connection's transaction and
                // are committed together. An exception discards the whole batch.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand comm = conn.CreateCommand())
                    {
                        comm.CommandText = sqlInsert;

                        SqliteParameter parID = new SqliteParameter("@ID", System.Data.DbType.String);
                        SqliteParameter parValue = new SqliteParameter("@VALUE", System.Data.DbType.String);
                        
                        comm.Parameters.Add(parID);
                        comm.Parameters.Add(parValue);

                        comm.Prepare();
                        foreach (var item in settings)
                        {
                            // Unlike DeleteAll, this delete has no exception for TrialLicense, so
                            // a deleted item with that ID does remove the row.
                            if (item.IsDeleted) Delete(item.Id, conn);
                            else
                            {
                                parID.Value = item.Id;
                                parValue.Value = item.Value;
                                
                                comm.ExecuteNonQuery();
                            }
                        }
                        trans.Commit();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// A null ID is bound as an empty string, so it only matches a row whose ID is stored as
        /// empty.
        /// </summary>
        private void Delete(string Id, SqliteConnection conn)
        {
            using (SqliteCommand comm = conn.CreateCommand())
            {
                comm.CommandText = "delete from SYSTEMSETTINGS where ID = @ID";
                comm.Parameters.AddWithValue("@ID", Id ?? string.Empty);
                comm.ExecuteNonQuery();
            }
        }
    }
}
