using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using System;

namespace Infrastructure.Replication
{
    /// <summary>
    /// Shared retry limits and replication-status bookkeeping for the per-table replication
    /// classes.
    /// </summary>
    public abstract class BaseReplication
    {
        protected int retryCounter; //number of times to repeat the communication to the OPS if there are errors
        protected int sqlRetryCounter; //number of times to repeat saving records to the database if there are errors

        private ReplicationStatusRepository replicationStatusRepository;
        public string ThreadId { get; set; }
        public int TotalCount { get; set; }

        /// <summary>
        /// Creates the tables up front; each instance gets a new GUID as ThreadId, which is passed
        /// to every status save.
        /// </summary>
        public BaseReplication()
        {
            DB.CreateTables("");
            ThreadId = Guid.NewGuid().ToString();
            TotalCount = 0;
            retryCounter = 3;
            sqlRetryCounter = 2;
            replicationStatusRepository = new ReplicationStatusRepository();
        }

        protected void GetLastKey(TableName tableName, ref string lastKey, ref string maxKey)
        {
            // The enum name is the status key, so renaming a TableName member changes which stored
            // entry is read.
            replicationStatusRepository.GetLastKey(tableName.ToString(), ref lastKey, ref maxKey);
        }

        protected void SaveLastKey(TableName tableName, bool isFullReplication, string lastKey, string maxKey, int recordCount, int totalCount, string threadId, bool isFinal)
        {
            replicationStatusRepository.Save(tableName.ToString(), isFullReplication, lastKey, maxKey, recordCount, totalCount, threadId, isFinal);
        }

    }
}
