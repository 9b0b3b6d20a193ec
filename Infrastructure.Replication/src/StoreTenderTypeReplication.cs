/*
 * Fetches store tender type records from the replication service and writes them into the local
 * import repository, one batch at a time. Replicate loads the stored keys for an incremental run
 * or starts from empty keys for a full one, then loops: fetch through ReplicateStoreTenderTypes,
 * clear the local table on the first pass of a full run, save through SaveToSql, and store the new
 * keys. Service calls retry up to retryCounter times and local saves up to sqlRetryCounter times.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;

namespace Infrastructure.Replication
{
    public class StoreTenderTypeReplication : BaseReplication
    {
        /// <summary>
        /// Set in the constructor and used for both saving and deleting, so all writes of an
        /// instance go to the same repository.
        /// </summary>
        StoreTenderTypeImportRepository importRepository;

        public StoreTenderTypeReplication()
        {
            importRepository = new StoreTenderTypeImportRepository();
        }

        public void Replicate(string appId, string appType, string storeId, bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";
            int counter = 0;
            int recordsRemaining = 0;
            int recordsLeft = 0;
            TotalCount = 0;

            if (!fullReplication)
            {
                GetLastKey(TableName.StoreTenderType, ref lastKey, ref maxKey);
            }

            do
            {
                ReplStoreTenderTypeResponse replStoreTenderTypeResponse = ReplicateStoreTenderTypes(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                recordsRemaining = replStoreTenderTypeResponse.RecordsRemaining;
                // The keys from this response replace the ones just sent, moving the next request
                // on past this batch.
                lastKey = replStoreTenderTypeResponse.LastKey;
                maxKey = replStoreTenderTypeResponse.MaxKey;
                recordsLeft += replStoreTenderTypeResponse.StoreTenderTypes.Count;
                if (counter == 0)
                {
                    // With a batch size of 100, a first response of 100 records and
                    // RecordsRemaining 120 gives TotalCount 220 and a second pass of up to 100
                    // records.
                    TotalCount = recordsRemaining + recordsLeft;
                }

                if (fullReplication && counter == 0)
                {
                    // On a full run the old rows are removed only once the service has answered,
                    // right before the first batch is saved.
                    DeleteAll();
                }

                SaveToSql(replStoreTenderTypeResponse.StoreTenderTypes);

                // Progress is saved after each batch; the last argument is true only on the batch
                // that leaves nothing remaining.
                SaveLastKey(TableName.StoreTenderType, fullReplication, lastKey, maxKey, recordsLeft, TotalCount, ThreadId, recordsRemaining == 0);

                counter++;
            }
            while (recordsRemaining > 0 && counter < 200);
        }

        private ReplStoreTenderTypeResponse ReplicateStoreTenderTypes(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            ReplicationRepository repository = new ReplicationRepository();
            ReplStoreTenderTypeResponse replStoreTenderTypeResponse = null;

            // The loop stops at the first successful call; if every attempt fails, the last
            // exception is thrown to Replicate.
            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    replStoreTenderTypeResponse = repository.ReplicateStoreTenderTypes(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                    break;
                }
                catch (Exception ex)
                {
                    if (i == retryCounter)
                        throw ex;
                }
            }

            return replStoreTenderTypeResponse;
        }

        /// <summary>
        /// The whole batch is passed to Save in one call and retried as a whole on failure.
        /// </summary>
        private void SaveToSql(List<ReplStoreTenderType> items)
        {
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(items);
                    break;
                }
                catch (Exception ex)
                {
                    if (i == sqlRetryCounter)
                        throw ex;
                }
            }
        }

        private void DeleteAll()
        {
            importRepository.DeleteAll();
        }
    }
}
