/*
 * Copies replicated status color sets into the local HospStatusColorSet table, one row per
 * COLORSETID with its description. Save processes the list in a single transaction. It upserts
 * live records through one prepared command and passes deleted ones to Delete on the same
 * connection. DeleteAll clears the table in a standalone statement with its own connection and
 * commit.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System;
    using System.Collections.Generic;
    using Mono.Data.Sqlite;
    using MelriVik.Omni.Domain.DataModel.Pos.Replication;
    using DB;

    public class HospStatusColorSetImportRepository
    {
        /// <summary>
        /// The upsert overwrites a stored row that conflicts on the table's unique key, so
        /// importing the same color set again refreshes its description.
        /// </summary>
        string sqlInsert = @"
INSERT OR REPLACE INTO HospStatusColorSet(
        COLORSETID,
        DESCRIPTION) 
VALUES( @COLORSETID,
        @DESCRIPTION)
";
        /// <summary>
        /// Deletes every color set row in one unconditional statement.
        /// </summary>
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(@"delete from HospStatusColorSet", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplHospStatusColorSet> hospStatusColorSets)
        {
            // Returns straight away for null or empty input, and no database work happens.
            if (hospStatusColorSets == null || hospStatusColorSets.Count == 0)
                return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // One transaction for the whole list keeps the import all-or-nothing: any failing
                // statement leaves it uncommitted, and disposing it rolls everything back.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        SqliteParameter Id = new SqliteParameter("@COLORSETID", System.Data.DbType.String);
                        SqliteParameter Description = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);

                        cmd.Parameters.Add(Id);
                        cmd.Parameters.Add(Description);

                        // Prepared a single time; each pass of the loop only reassigns the two
                        // parameter values before executing.
                        cmd.Prepare();

                        foreach (ReplHospStatusColorSet colorSet in hospStatusColorSets)
                        {
                            // Records are processed in order, so the last record for a given ID
                            // wins, whether it is a delete or an upsert.
                            if (colorSet.IsDeleted)
                            {
                                Delete(colorSet.Id, conn);
                                continue;
                            }

                            Id.Value = colorSet.Id;
                            Description.Value = colorSet.Description;

                            cmd.ExecuteNonQuery();
                        }

                        trans.Commit();
                    }
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Deletes the color set with this COLORSETID through a new command on the caller's
        /// connection; if no row matches, nothing changes.
        /// </summary>
        void Delete(string Id, SqliteConnection conn)
        {
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from HospStatusColorSet where COLORSETID = @COLORSETID";
                cmd.Parameters.AddWithValue("@COLORSETID", Id);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
