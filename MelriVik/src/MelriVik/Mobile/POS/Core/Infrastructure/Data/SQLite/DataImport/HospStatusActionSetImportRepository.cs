/*
 * Imports replicated status action sets into the local HospStatusActionSet table, keyed by
 * ACTIONSETID. Save runs the whole list inside one transaction. It binds each live record's ID and
 * description onto a single prepared upsert and sends records marked deleted to Delete on that
 * same connection. DeleteAll empties the table with a separate connection and commit.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System;
    using System.Collections.Generic;
    using Mono.Data.Sqlite;
    using MelriVik.Omni.Domain.DataModel.Pos.Replication;
    using DB;

    public class HospStatusActionSetImportRepository
    {
        /// <summary>
        /// OR REPLACE makes a repeated ACTIONSETID overwrite the stored description rather than
        /// raise a constraint error.
        /// </summary>
        string sqlInsert = @"
INSERT OR REPLACE INTO HospStatusActionSet(
        ACTIONSETID,
        DESCRIPTION) 
VALUES( @ACTIONSETID,
        @DESCRIPTION)
";

        /// <summary>
        /// Deletes every action set in one statement on its own connection, without a transaction.
        /// </summary>
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(@"delete from HospStatusActionSet", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplHospStatusActionSet> hospStatusActionSets)
        {
            // There is nothing to do for a null or empty list, and returning early avoids opening
            // a connection.
            if (hospStatusActionSets == null || hospStatusActionSets.Count == 0)
                return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Either every change in the list lands or none does: an exception leaves the
                // transaction uncommitted, and disposing it rolls the changes back.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        SqliteParameter Id = new SqliteParameter("@ACTIONSETID", System.Data.DbType.String);
                        SqliteParameter Description = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);

                        cmd.Parameters.Add(Id);
                        cmd.Parameters.Add(Description);

                        // Prepared once; the loop below only rewrites the bound values of the two
                        // parameter objects.
                        cmd.Prepare();

                        foreach (ReplHospStatusActionSet actionSet in hospStatusActionSets)
                        {
                            // Deleted records skip the upsert. Because the list is processed in
                            // order, the last entry for an ID decides the final state.
                            if (actionSet.IsDeleted)
                            {
                                Delete(actionSet.Id, conn);
                                continue;
                            }

                            Id.Value = actionSet.Id;
                            Description.Value = actionSet.Description;

                            cmd.ExecuteNonQuery();
                        }

                        trans.Commit();
                    }
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Removes the set with the given ACTIONSETID using a fresh command on the shared
        /// connection; an unknown ID affects no rows.
        /// </summary>
        void Delete(string Id, SqliteConnection conn)
        {
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from HospStatusActionSet where ACTIONSETID = @ACTIONSETID";
                cmd.Parameters.AddWithValue("@ACTIONSETID", Id);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
