/*
 * Reads and writes log entries in LOGTABLE of the local SQLite database through the DataProvider
 * base class. Writes and deletes are built as Statement objects and executed by the inherited Save
 * and ExecuteNonQuery helpers. Reads run parameterised SQL and map each row through LogPopulator
 * via GetList. Every method uses a Connection supplied by the caller; LogRepository opens one per
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mono.Data.Sqlite;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Log;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Log
{
    class LogProvider : DataProvider
    {
        /// <summary>
        /// Table name used by the Statement-based save and delete methods; the read queries spell
        /// it out in their SQL text.
        /// </summary>
        const string TableName = "LOGTABLE";

        /// <summary>
        /// Builds a Log from one row. LOGLEVEL and LOGTYPE integers are cast to the enums, and
        /// MESSAGE and STACKTRACE are cast straight to string, so a null in those columns throws.
        /// CREATEDATE must hold a DateTime.
        /// </summary>
        private static Omni.Domain.DataModel.Pos.Log.Log LogPopulator(IDataReader dr)
        {
            Omni.Domain.DataModel.Pos.Log.Log log = new Omni.Domain.DataModel.Pos.Log.Log(dr.GetInt32(dr.GetOrdinal("ID")))
            {
                LogLevel = (LogLevel)dr.GetInt32(dr.GetOrdinal("LOGLEVEL")),
                LogType = (LogType)dr.GetInt32(dr.GetOrdinal("LOGTYPE")),
                Message = (string)dr["MESSAGE"],
                Stacktrace = (string)dr["STACKTRACE"],
                TimeStamp = (DateTime)dr["CREATEDATE"],
            };
            return log;
        }

        public void Save(Connection connection, Omni.Domain.DataModel.Pos.Log.Log log)
        {
            // No ID field is added, so the entry's own id is not written by this statement.
            Statement statement = new Statement(TableName, Statement.StatementType.InsertOrReplace);
            // Level and type are stored as their integer values, which lets the filtered Get
            // compare levels numerically.
            statement.AddField("LOGLEVEL", (int)log.LogLevel, DbType.Int64);
            statement.AddField("LOGTYPE", (int)log.LogType, DbType.Int64);
            statement.AddField("MESSAGE", log.Message);
            statement.AddField("STACKTRACE", log.Stacktrace);
            statement.AddField("CREATEDATE", log.TimeStamp, DbType.DateTime);
            Save(connection, statement);
        }

        public Omni.Domain.DataModel.Pos.Log.Log Get(Connection connection, int logId)
        {
            using (SqliteCommand cmd = connection.CreateCommand("select * from LOGTABLE where ID=@Id"))
            {
                cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Id", DbType.Int64) { Value = logId });
                List<Omni.Domain.DataModel.Pos.Log.Log> logs = GetList<Omni.Domain.DataModel.Pos.Log.Log>(connection,cmd, LogPopulator);
                // An id with no matching row gives null, not an exception.
                return logs.Count > 0 ? logs[0] : null;
            }
        }

        public List<Omni.Domain.DataModel.Pos.Log.Log> Get(Connection connection, LogLevel logLevel, LogType logType)
        {        
            // Level is a minimum and type must match exactly, both compared as the enums' integer
            // values. Example: level 2 returns entries at level 2, 3 and higher that have the
            // given type.
            using (SqliteCommand cmd = connection.CreateCommand("select * from LOGTABLE where LOGLEVEL>=@Loglevel and LOGTYPE=@LogType"))
            {
                cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@Loglevel", DbType.Int64) { Value = (int)logLevel });
                cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@LogType", DbType.Int64) { Value = (int)logType });
                return GetList<Omni.Domain.DataModel.Pos.Log.Log>(connection,cmd, LogPopulator);
            }
        }

        public List<Omni.Domain.DataModel.Pos.Log.Log> GetAll(Connection connection)
        {
            using (SqliteCommand cmd = connection.CreateCommand("select * from LOGTABLE"))
            {
                // Returns every stored entry, in the order the query yields them.
                return GetList<Omni.Domain.DataModel.Pos.Log.Log>(connection,cmd, LogPopulator);
            }
        }

        public void Delete (Connection connection,int id)
        {
            // Deletes by the ID column through the inherited DeleteRecord helper.
            DeleteRecord(connection, TableName, "ID", id);
        }

        public void DeleteOlderThan(Connection connection, int daysToKeep)
        {
            Statement statement = new Statement(TableName, Statement.StatementType.Delete);
            // The cut-off is local time now minus daysToKeep days, which is 3 days back when
            // called from LogRepository. Entries with CREATEDATE strictly earlier than that are
            // deleted.
            statement.AddCondition("CREATEDATE", DateTime.Now.AddDays(-daysToKeep), DbType.DateTime, Statement.ConditionType.LessThan);
            ExecuteNonQuery(connection, statement);
        }

        public void DeleteAll(Connection connection)
        {
            // A Delete statement with no condition removes every row of the table.
            ExecuteNonQuery(connection, new Statement(TableName, Statement.StatementType.Delete));
        }
    }
}
