/*
 * Mirrors replicated tender types into the local SQLite TENDERTYPE table. Save applies one batch
 * in a single transaction: live entries are upserted through one prepared statement, and entries
 * flagged as deleted are removed through the private Delete on the same open connection. DeleteAll
 * empties the table. Each public method opens and closes its own connection, so the only state the
 * class holds is the insert text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class TenderTypeImportRepository
    {
        /// <summary>
        /// Because of INSERT OR REPLACE, a row that clashes with a stored row on a unique key
        /// replaces it instead of raising an error. The placeholder names must match the parameters
        /// created in Save.
        /// </summary>
        string sqlInsert = @"
INSERT OR REPLACE INTO TENDERTYPE(
        ID,
        NAME,
        DEFAULTFUNCTION) 
VALUES( @ID,
        @NAME,
        @DEFAULTFUNCTION)";

        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand dbcmd = new SqliteCommand("delete from TENDERTYPE", conn))
                {
                    dbcmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplTenderType> tenderTypes)
        {
            // A null or empty batch returns before any connection is opened.
            if (tenderTypes == null || tenderTypes.Count == 0)
            {
                return;
            }

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var transaction = conn.BeginTransaction())
                {
                    using (SqliteCommand dbcmd = conn.CreateCommand())
                    {
                        dbcmd.CommandText = sqlInsert;

                        var ID = new SqliteParameter("@ID", DbType.String);
                        var NAME = new SqliteParameter("@NAME", DbType.String);
                        var DEFAULTFUNCTION = new SqliteParameter("@DEFAULTFUNCTION", DbType.Decimal);

                        dbcmd.Parameters.Add(ID);
                        dbcmd.Parameters.Add(NAME);
                        dbcmd.Parameters.Add(DEFAULTFUNCTION);

                        // The statement is compiled once, and the loop only rebinds the three
                        // parameter values for each tender type before re-executing it.
                        dbcmd.Prepare();

                        foreach (var tenderType in tenderTypes)
                        {
                            if (tenderType.IsDeleted)
                            {
                                // The delete runs on the batch's connection, so it falls inside
                                // the open SQLite transaction and is committed together with the
                                // upserts.
                                Delete(tenderType.Id, conn);
                            }
                            else
                            {
                                ID.Value = tenderType.Id;
                                NAME.Value = tenderType.Nam;
                                DEFAULTFUNCTION.Value = tenderType.DefaultFunction;

                                dbcmd.ExecuteNonQuery();
                            }
                        }
                        // This is reached only if every row succeeded; an exception skips it, and
                        // disposing the uncommitted transaction rolls the whole batch back.
                        transaction.Commit();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes the row with this ID; an ID with no stored row deletes nothing and raises no
        /// error.
        /// </summary>
        void Delete(string Id, SqliteConnection conn)
        {
            using (var dbcmd = conn.CreateCommand())
            {
                dbcmd.CommandText = "delete from TENDERTYPE where Id = @ID";
                dbcmd.Parameters.AddWithValue("@ID", Id);
                dbcmd.ExecuteNonQuery();
            }
        }
    }
}
