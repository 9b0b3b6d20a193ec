/*
 * Keeps a progress row per replicated table in REPLICATIONSTATUS and reads it back. Save first
 * clears the LASTROWUPDATED flag on every row, then upserts the row for the given table with the
 * flag set to 1, so GetLastUpdatingTableStatus can find the table last written and report its
 * counts. GetLastKey returns the stored LASTKEY for a table, ClearAll resets progress fields on
 * all rows, and DeleteAll empties the table. Each method opens its own connection.
 */
using System;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using Mono.Data.Sqlite;
using System.Data;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public partial class ReplicationStatusRepository
    {
        /// <summary>
        /// INSERT OR REPLACE overwrites a row that clashes on a unique or primary key instead of
        /// failing, so a repeated save with a matching key updates rather than duplicates.
        /// </summary>
        private string sqlInsert = @"INSERT OR REPLACE INTO REPLICATIONSTATUS(TABLENAME,ACTION,STATE,LASTKEY,RECORDCOUNT,TOTALCOUNT,LASTROWUPDATED,THREADID,MODIFIEDDATE) VALUES(@TABLENAME,@ACTION,@STATE,@LASTKEY,@RECORDCOUNT,@TOTALCOUNT,@LASTROWUPDATED,@THREADID,@MODIFIEDDATE)";
        private string sqlSelectByPK = "SELECT * FROM REPLICATIONSTATUS WHERE TABLENAME = @TABLENAME";
        /// <summary>
        /// Matches rows that Save flagged as last written; after a Save that completes normally,
        /// that is the row it just stored.
        /// </summary>
        private string sqlSelectUpdating = "SELECT * FROM REPLICATIONSTATUS WHERE LASTROWUPDATED=1";

        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand command = new SqliteCommand("delete from REPLICATIONSTATUS", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void ClearAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Resets STATE to 'U' and empties LASTKEY, THREADID and RECORDCOUNT on every row,
                // but leaves TABLENAME, ACTION, TOTALCOUNT and LASTROWUPDATED as they were.
                using (SqliteCommand command = new SqliteCommand("update REPLICATIONSTATUS set STATE ='U', LASTKEY = '', THREADID = '', RECORDCOUNT = 0", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }


        public void Save(string tableName, bool isFullReplication, string lastKey, int recordCount, int totalCount, string threadId, bool isFinal)
        {
            // Runs before the insert, in its own connection, so the flag set below is the one left
            // at 1; if it throws, Save stops before writing anything.
            ClearLastUpdatedFlag();
            // ACTION is "Full" unless isFullReplication is false, and STATE is "I" unless isFinal
            // is true. For example, isFullReplication=false with isFinal=true stores ACTION
            // "Update" and STATE "P".
            string reptype = "Full";
            string state = "I";
            if (!isFullReplication)
                reptype = "Update";
            if (isFinal)
                state = "P";
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand command = conn.CreateCommand())
                {
                    command.CommandText = sqlInsert;
                    command.Parameters.Add("@TABLENAME", System.Data.DbType.String).Value = tableName;
                    command.Parameters.Add("@ACTION", System.Data.DbType.String).Value = reptype;
                    command.Parameters.Add("@STATE", System.Data.DbType.String).Value = state;
                    command.Parameters.Add("@LASTKEY", System.Data.DbType.String).Value = lastKey;
                    command.Parameters.Add("@RECORDCOUNT", System.Data.DbType.Int32).Value = recordCount;
                    command.Parameters.Add("@TOTALCOUNT", System.Data.DbType.Int32).Value = totalCount;
                    command.Parameters.Add("@LASTROWUPDATED", System.Data.DbType.Int32).Value = 1;
                    command.Parameters.Add("@THREADID", System.Data.DbType.String).Value = threadId;
                    // Stamped with local time from DateTime.Now at the moment of the save.
                    command.Parameters.Add("@MODIFIEDDATE", System.Data.DbType.DateTime).Value = DateTime.Now;
                
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public string GetLastUpdatingTableStatus()
        {
            // Stays empty when no row is flagged, when the flagged row has an empty table name, or
            // when any exception occurs.
            string result = string.Empty;
            try
            {
                using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
                {
                    conn.Open();
                    using (SqliteCommand command = new SqliteCommand(sqlSelectUpdating, conn))
                    {
                        using (var reader = command.ExecuteReader())
                        {
                            string tableName = string.Empty;
                            int recordCount = 0;
                            int totalCount = 0;
                        
                            while (reader.Read())
                            {
                                tableName = reader.SafeGetString("TABLENAME");
                                recordCount = reader.SafeGetInt32("RECORDCOUNT");
                                totalCount = reader.SafeGetInt32("TOTALCOUNT");
                           
                                // Only the first flagged row is read.
                                break;
                            }
                            if (!string.IsNullOrEmpty(tableName))
                            {
                                // Formats as "name: recordCount/totalCount"; for example, table
                                // ProductGroup with 50 of 300 gives "ProductGroup: 50/300".
                                result = string.Format("{0}: {1}/{2}",
                                    tableName,
                                    recordCount,
                                    totalCount
                                    );
                            }
                            reader.Close();
                        }
                    }
                    conn.Close();
                }
            }
            catch(Exception)
            {
                //ignore if no connection
            }
            return result;
        }

        public string GetLastKey(string tableName)
        {
            // Returned empty when no row exists for tableName or when any exception is thrown.
            string result = string.Empty;
            try
            {
                using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
                {
                    conn.Open();
                    using (SqliteCommand command = new SqliteCommand(sqlSelectByPK, conn))
                    {
                        command.Parameters.Add("@TABLENAME", System.Data.DbType.String).Value = tableName;
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                result = reader.SafeGetString("LASTKEY");
                                // Only the first matching row's LASTKEY is used.
                                break;
                            }
                            reader.Close();
                        }
                    }
                    conn.Close();
                }
            }
            catch(Exception)
            {
                //ignore if no connection
            }

            return result;
        }

        public void ClearLastUpdatedFlag()
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
                {
                    conn.Open();
                    using (var command = new SqliteCommand("update REPLICATIONSTATUS set LastRowUpdated=0 ", conn))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the readers above, failures here propagate to the caller, and that
                // includes Save.
                throw ex;
            }
        }
    }
}
