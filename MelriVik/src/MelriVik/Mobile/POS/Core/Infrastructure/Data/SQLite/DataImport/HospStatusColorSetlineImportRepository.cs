/*
 * Imports replicated status color lines into HospStatusColorSetline, where each line pairs a color
 * set ID with a GUI status number and holds back, border and font colors. Save works through the
 * list inside one transaction. It writes live lines with a single prepared five-value upsert and
 * removes lines flagged deleted through Delete, which matches on both the set ID and the status
 * number. DeleteAll empties the table by itself on a separate connection.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System;
    using System.Collections.Generic;
    using Mono.Data.Sqlite;
    using MelriVik.Omni.Domain.DataModel.Pos.Replication;
    using DB;

    public class HospStatusColorSetlineImportRepository
    {
        /// <summary>
        /// OR REPLACE overwrites a stored line that conflicts on the table's unique key, so
        /// re-imported colors replace the old ones instead of causing a constraint failure.
        /// </summary>
        string sqlInsert = @"
INSERT OR REPLACE INTO HospStatusColorSetline(
        COLORSETID,
        GUISTATUSNO,
        BACKCOLOR,
        BORDERCOLOR,
        FONTCOLOR) 
VALUES( @COLORSETID,
        @GUISTATUSNO,
        @BACKCOLOR,
        @BORDERCOLOR,
        @FONTCOLOR)
";

        /// <summary>
        /// Removes all color lines of all sets in one statement, without a transaction.
        /// </summary>
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(@"delete from HospStatusColorSetline", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplHospStatusColorSetline> hospStatusColorSetlines)
        {
            // Null or empty input ends the call before a connection is opened.
            if (hospStatusColorSetlines == null || hospStatusColorSetlines.Count == 0)
                return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // The whole list commits as one unit. An exception leaves the transaction
                // uncommitted, and disposing it rolls back every line written so far in this call.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        SqliteParameter Id = new SqliteParameter("@COLORSETID", System.Data.DbType.String);
                        SqliteParameter GuiStatusNo = new SqliteParameter("@GUISTATUSNO", System.Data.DbType.String);
                        SqliteParameter BackColor = new SqliteParameter("@BACKCOLOR", System.Data.DbType.String);
                        SqliteParameter BorderColor = new SqliteParameter("@BORDERCOLOR", System.Data.DbType.Int16);
                        SqliteParameter FontColor = new SqliteParameter("@FONTCOLOR", System.Data.DbType.Int32);

                        cmd.Parameters.Add(Id);
                        cmd.Parameters.Add(GuiStatusNo);
                        cmd.Parameters.Add(BackColor);
                        cmd.Parameters.Add(BorderColor);
                        cmd.Parameters.Add(FontColor);

                        // The five parameter objects are attached once and the statement is
                        // prepared; the loop only replaces their values.
                        cmd.Prepare();

                        foreach (ReplHospStatusColorSetline setline in hospStatusColorSetlines)
                        {
                            // Deletions use both key parts and are applied in list order alongside
                            // upserts, so the last record for the same set and status decides what
                            // remains.
                            if (setline.IsDeleted)
                            {
                                Delete(setline.Id, setline.GuiStatusNumber, conn);
                                continue;
                            }
                            Id.Value = setline.Id;
                            GuiStatusNo.Value = setline.GuiStatusNumber;
                            BackColor.Value = setline.BackColor;
                            BorderColor.Value = setline.BorderColor;
                            FontColor.Value = setline.FontColor;

                            cmd.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Deletes only the line that matches both values. For example, a deleted record for set C
        /// with status 3 removes C/3, while C/1 and C/2 stay.
        /// </summary>
        void Delete(string Id, int guiStatusId, SqliteConnection conn)
        {
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from HospStatusColorSetline where COLORSETID = @COLORSETID and GUISTATUSNO = @GUISTATUSNO";
                cmd.Parameters.AddWithValue("@COLORSETID", Id);
                cmd.Parameters.AddWithValue("@GUISTATUSNO", guiStatusId);
                cmd.ExecuteNonQuery();
            }
        }

    }
}
