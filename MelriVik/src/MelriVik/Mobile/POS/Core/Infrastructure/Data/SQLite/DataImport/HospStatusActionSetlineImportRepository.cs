/*
 * Loads replicated action-set lines into HospStatusActionSetline, where a line is identified by
 * its action set ID together with its line number. Save applies the list in order within one
 * transaction. Live lines go through a single prepared upsert with four bound values, and lines
 * flagged deleted are removed by Delete using both key parts. DeleteAll wipes the whole table
 * independently on its own connection.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System;
    using System.Collections.Generic;
    using Mono.Data.Sqlite;
    using MelriVik.Omni.Domain.DataModel.Pos.Replication;
    using DB;

    public class HospStatusActionSetlineImportRepository
    {
        /// <summary>
        /// OR REPLACE overwrites any stored row that conflicts on the table's unique key instead of
        /// failing the batch.
        /// </summary>
        string sqlInsert = @"
INSERT OR REPLACE INTO HospStatusActionSetline(
        ACTIONSETID,
        LINENO,
        MAINSTATUSNO,
        ACTIONCODE) 
VALUES( @ACTIONSETID,
        @LINENO,
        @MAINSTATUSNO,
        @ACTIONCODE)
";

        /// <summary>
        /// Clears every line of every action set in one statement, outside a transaction.
        /// </summary>
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(@"delete from HospStatusActionSetline", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplHospStatusActionSetline> hospStatusActionSetlines)
        {
            // Null or empty input returns before any connection is opened.
            if (hospStatusActionSetlines == null || hospStatusActionSetlines.Count == 0)
                return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // One transaction around the loop makes the import all-or-nothing and avoids a
                // separate commit per row. On an exception, the disposed, uncommitted transaction
                // rolls back.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        SqliteParameter Id = new SqliteParameter("@ACTIONSETID", System.Data.DbType.String);
                        // Line and main-status numbers are bound as 32-bit integers, while the set
                        // ID and the action code are strings.
                        SqliteParameter LineNumber = new SqliteParameter("@LINENO", System.Data.DbType.Int32);
                        SqliteParameter MainStatusNumber = new SqliteParameter("@MAINSTATUSNO", System.Data.DbType.Int32);
                        SqliteParameter ActionCode = new SqliteParameter("@ACTIONCODE", System.Data.DbType.String);

                        cmd.Parameters.Add(Id);
                        cmd.Parameters.Add(LineNumber);
                        cmd.Parameters.Add(MainStatusNumber);
                        cmd.Parameters.Add(ActionCode);

                        cmd.Prepare();

                        foreach (ReplHospStatusActionSetline setLine in hospStatusActionSetlines)
                        {
                            // Deleted lines need both key parts, because an action set ID alone
                            // would match all of that set's lines.
                            if (setLine.IsDeleted)
                            {
                                Delete(setLine.Id, setLine.LineNumber, conn);
                                continue;
                            }

                            Id.Value = setLine.Id;
                            LineNumber.Value = setLine.LineNumber;
                            MainStatusNumber.Value = setLine.MainStatusNumber;
                            ActionCode.Value = setLine.ActionCode;

                            cmd.ExecuteNonQuery();
                        }

                        trans.Commit();
                    }
                }

                conn.Close();
            }
        }

        void Delete(string Id, int lineNo, SqliteConnection conn)
        {
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from HospStatusActionSetline where ACTIONSETID = @ACTIONSETID and LINENO = @LINENO";
                cmd.Parameters.AddWithValue("@ACTIONSETID", Id);
                cmd.Parameters.AddWithValue("@LINENO", lineNo);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
