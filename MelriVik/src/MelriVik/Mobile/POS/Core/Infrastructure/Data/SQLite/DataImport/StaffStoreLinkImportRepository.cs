/*
 * Writes replicated links between staff and stores into the local StaffStoreLink table. DeleteAll
 * empties it. Save upserts a batch in one transaction with one prepared three-parameter insert.
 * Links flagged as deleted go to Delete, which removes them by the store and staff pair on the
 * same connection.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using Mono.Data.Sqlite;
using System.Data;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class StaffStoreLinkImportRepository
    {
        /// <summary>
        /// INSERT OR REPLACE overwrites a row that clashes on a unique or primary key, so a resent
        /// link replaces the stored row instead of failing.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO StaffStoreLink(
        STOREID,
        STAFFID,
        DEFAULTHOSPTYPE) 
VALUES( @STOREID,
        @STAFFID,
        @DEFAULTHOSPTYPE)
";

        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand command = new SqliteCommand("delete from StaffStoreLink", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplStaffStoreLink> staffStoreLinks)
        {
            // Null or empty input returns without opening a connection.
            if (staffStoreLinks == null || staffStoreLinks.Count == 0)
            {
                return;       
            }                
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteTransaction transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = sqlInsert;
                        SqliteParameter idParam = new SqliteParameter("@STOREID", DbType.String);
                        SqliteParameter staffIdParam = new SqliteParameter("@STAFFID", DbType.String);
                        SqliteParameter defaultHospTypeParam = new SqliteParameter("@DEFAULTHOSPTYPE", DbType.String);

                        command.Parameters.Add(idParam);
                        command.Parameters.Add(staffIdParam);
                        command.Parameters.Add(defaultHospTypeParam);
                        // All three parameters are added once; each loop pass only changes their
                        // Value.
                        command.Prepare();
                        foreach (ReplStaffStoreLink staffstorelink in staffStoreLinks)
                        {
                            if (staffstorelink.IsDeleted)
                            {
                                // A deleted link is removed and skipped, so it is not written back
                                // in the same batch.
                                Delete(staffstorelink.StoreId, staffstorelink.StaffId, conn);
                                continue;
                            }
                            idParam.Value = staffstorelink.StoreId;
                            staffIdParam.Value = staffstorelink.StaffId;
                            defaultHospTypeParam.Value = staffstorelink.DefaultHospType;
                            command.ExecuteNonQuery();
                        }
                        // Commit runs only after the whole loop succeeds; an exception skips it.
                        transaction.Commit();
                    }
                }
                conn.Close();
            }
        }

        private void Delete(string Id, string staffId, SqliteConnection conn)
        {
            using (var command = conn.CreateCommand())
            {
                // Both columns must match, so the same staff member's links to other stores
                // remain.
                command.CommandText = "delete from StaffStoreLink where STOREID= @STOREID and STAFFID= @STAFFID";
                command.Parameters.Add("@STOREID", DbType.String).Value = Id;
                command.Parameters.Add("@STAFFID", DbType.String).Value = staffId;
                command.ExecuteNonQuery();
            }
        }
    }
}
