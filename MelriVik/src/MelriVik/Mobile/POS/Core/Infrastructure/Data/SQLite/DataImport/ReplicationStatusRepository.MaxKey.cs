/*
 * Stores and reads a table's replication progress, together with the server's max key, in the
 * REPLICATIONSTATUS table, keyed by TABLENAME. The longer Save overload hands the shared columns
 * to the other Save overload and then sets MAXKEY on a connection of its own. GetLastKey reads
 * both keys back for one table.
 */
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    // The replication's keys with the server's max key (BaseReplication of 012 pages by last key up to max key).
    public partial class ReplicationStatusRepository
    {
        public void Save(string tableName, bool isFullReplication, string lastKey, string maxKey, int recordCount, int totalCount, string threadId, bool isFinal)
        {
            // The update below changes only a row that already has this TABLENAME and affects
            // nothing when there is none. The two writes use separate connections and commit
            // independently.
            Save(tableName, isFullReplication, lastKey, recordCount, totalCount, threadId, isFinal);
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand command = new SqliteCommand("update REPLICATIONSTATUS set MAXKEY = @MAXKEY where TABLENAME = @TABLENAME", conn))
                {
                    command.Parameters.Add("@MAXKEY", System.Data.DbType.String).Value = maxKey;
                    command.Parameters.Add("@TABLENAME", System.Data.DbType.String).Value = tableName;
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void GetLastKey(string tableName, ref string lastKey, ref string maxKey)
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand command = new SqliteCommand(sqlSelectByPK, conn))
                {
                    command.Parameters.Add("@TABLENAME", System.Data.DbType.String).Value = tableName;
                    using (var reader = command.ExecuteReader())
                    {
                        // Only the first matching row is read; when there is none, lastKey and
                        // maxKey keep the values the caller passed in.
                        if (reader.Read())
                        {
                            lastKey = reader.SafeGetString("LASTKEY");
                            maxKey = reader.SafeGetString("MAXKEY");
                        }
                    }
                }
                conn.Close();
            }
        }
    }
}
