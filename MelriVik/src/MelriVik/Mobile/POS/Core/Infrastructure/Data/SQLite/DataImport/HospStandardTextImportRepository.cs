/*
 * Copies replicated standard-text records into the local SQLite table HOSPSTANDARDTEXT. Save walks
 * the incoming list once inside a single transaction. It upserts live records through one prepared
 * command and sends records flagged as deleted to Delete on the same connection. DeleteAll clears
 * the table on a connection of its own, so calling it and then Save gives two separate commits
 * rather than one atomic replace.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System;
    using System.Collections.Generic;
    using Mono.Data.Sqlite;
    using MelriVik.Omni.Domain.DataModel.Pos.Replication;
    using DB;

    public class HospStandardTextImportRepository
    {
        /// <summary>
        /// If a stored row conflicts on the table's unique key, SQLite's OR REPLACE removes it and
        /// inserts the new values, so re-importing the same ID overwrites the row instead of
        /// failing.
        /// </summary>
        string sqlInsert = @"
INSERT OR REPLACE INTO HOSPSTANDARDTEXT(ID ,DESCRIPTION) 
VALUES(@ID, @DESCRIPTION)
";

        /// <summary>
        /// Removes every row in a single statement run outside any transaction; the table stays
        /// empty even if no Save follows.
        /// </summary>
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(@"delete from HOSPSTANDARDTEXT", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplHospStandardText> standardText)
        {
            // A null or empty list does nothing, and no connection is opened.
            if (standardText == null || standardText.Count == 0)
                return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // All upserts and deletes of one call commit together. If any statement throws,
                // the transaction is disposed uncommitted and the whole batch rolls back.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        SqliteParameter ID = new SqliteParameter("@ID", System.Data.DbType.String);
                        SqliteParameter DESCRIPTION = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);
                        
                        cmd.Parameters.Add(ID);
                        cmd.Parameters.Add(DESCRIPTION);

                        // The parameter objects are created once and only their values change per
                        // record, so the statement is prepared once and reused for every row.
                        cmd.Prepare();

                        foreach (ReplHospStandardText text in standardText)
                        {
                            // Records are applied in list order. For the same ID, a delete after
                            // an upsert leaves no row, while an upsert after a delete leaves the
                            // new row.
                            if (text.IsDeleted)
                            {
                                Delete(text.Id, conn);
                                continue;
                            }                            

                            ID.Value = text.Id;
                            DESCRIPTION.Value = text.Description;

                            cmd.ExecuteNonQuery();
                        }

                        trans.Commit();
                    }
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Deletes one row by ID with its own command on the caller's open connection; an ID that
        /// is not stored deletes nothing and raises no error.
        /// </summary>
        void Delete(string Id, SqliteConnection conn)
        {
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from HOSPSTANDARDTEXT where ID = @ID";
                cmd.Parameters.AddWithValue("@ID", Id);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
