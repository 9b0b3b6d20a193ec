/*
 * Stores and reads POS log entries, opening a fresh Connection for each call and passing it to
 * LogProvider. Save, Delete, the filtered Get and GetAll first call DeleteOldLogs. It prunes
 * entries older than three days no more than once per 24 hours, and keeps the last prune time in
 * the app settings. Any failure, including one in the pruning step, surfaces as POSSQLException
 * with a save, delete or get status code.
 */
using System;
using System.Collections.Generic;
using Infrastructure.Data.SQLite;
using MelriVik.Omni.Domain.DataModel.Pos.Log;
using MelriVik.Omni.Domain.Services.Pos.Log;
using Mono.Data.Sqlite;
using Plugin.Settings;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Log
{
    public class LogRepository : ILogRepository
    {
        /// <summary>
        /// Entries with CREATEDATE older than this many days are removed by DeleteOldLogs.
        /// </summary>
        private const int DaysToKeep = 3;
        /// <summary>
        /// Settings key holding the ticks of the last successful prune. A missing value reads as 0
        /// ticks, the minimum DateTime, so the first call prunes.
        /// </summary>
        private const string LastDeleteLogsSettingsKey = "LastDeleteLogsSettingsKey";

        public void Save(Omni.Domain.DataModel.Pos.Log.Log log)
        {
            try
            {
                // Pruning runs before the insert, so an error while pruning aborts the save and is
                // reported as Log_SaveError.
                DeleteOldLogs();

                using (Connection connection = new Connection())
                {
                    var logProvider = new LogProvider();
                    logProvider.Save(connection,log);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.Log_SaveError, ex);
            }
        }

        public void Delete(int id)
        {
            try
            {
                // Pruning runs before the single delete; a failure in either step is reported as
                // Log_DeleteError.
                DeleteOldLogs();

                using (Connection connection = new Connection())
                {
                    var logProvider = new LogProvider();
                    logProvider.Delete(connection,id);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.Log_DeleteError, ex);
            }
        }

        public void DeleteOldLogs()
        {          
            var lastTimeDelete = new DateTime(CrossSettings.Current.GetValueOrDefault(LastDeleteLogsSettingsKey,(long)0));
            // Skips when the last prune was less than 24 hours ago. Example: a prune 10 hours ago
            // is later than now minus one day, so nothing is deleted; one 30 hours ago lets
            // pruning proceed.
            if(lastTimeDelete>DateTime.Now.AddDays(-1))
            {
                return;
            }

            try
            {
                using (Connection connection = new Connection())
                {
                    var logProvider = new LogProvider();
                    logProvider.DeleteOlderThan(connection,DaysToKeep);
                }

                // The time is recorded only after the delete succeeds, so a failed prune is tried
                // again on the next call.
                CrossSettings.Current.AddOrUpdateValue(LastDeleteLogsSettingsKey, DateTime.Now.Ticks);
            }
            catch (Exception ex)
            {
                // Called directly, a pruning failure is Log_DeleteError; callers like Save wrap it
                // again with their own status code.
                throw new POSSQLException(SQLStatusCode.Log_DeleteError, ex);
            }
        }

        /// <summary>
        /// Removes every log entry and does not run the pruning step first.
        /// </summary>
        public void DeleteAll()
        {
            try
            {
                using (Connection connection = new Connection())
                {
                    var logProvider = new LogProvider();
                    logProvider.DeleteAll(connection);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.Log_DeleteError, ex);
            }
        }

        /// <summary>
        /// Single-entry lookup skips pruning and returns null when no entry has that id.
        /// </summary>
        public Omni.Domain.DataModel.Pos.Log.Log Get(int id)
        {
            try
            {
                using (Connection connection = new Connection())
                {
                    var logProvider = new LogProvider();
                    return logProvider.Get(connection, id);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.Log_GetError, ex);
            }
        }

        /// <summary>
        /// Prunes first, then returns entries at or above level that have exactly the given type.
        /// </summary>
        public List<Omni.Domain.DataModel.Pos.Log.Log> Get(LogLevel level, LogType type)
        {
            try
            {
                DeleteOldLogs();
                using (Connection connection = new Connection())
                {
                    var logProvider = new LogProvider();
                    return logProvider.Get(connection, level, type);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.Log_GetError, ex);
            }
        }

        /// <summary>
        /// Prunes first, so entries older than three days are gone from the result whenever a prune
        /// was due.
        /// </summary>
        public List<Omni.Domain.DataModel.Pos.Log.Log> GetAll()
        {
            try
            {
                DeleteOldLogs();

                using (Connection connection = new Connection())
                {
                    var logProvider = new LogProvider();
                    return logProvider.GetAll(connection);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.Log_GetError, ex);
            }
        }
      }
}
