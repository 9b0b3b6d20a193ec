/*
 * Replicates store tender type currency records from the replication service into the local import
 * repository in batches. Replicate keeps the loop state: the key pair sent with each request, a
 * running count of received records, and TotalCount taken from the first response. On a full run
 * it empties the local table once after the first fetch, and after every save it stores the keys
 * so a later incremental run can resume. ReplicateStoreTenderTypeCurrency retries the service call
 * and SaveToSql retries the local write, each rethrowing only on its last attempt.
 */
using System;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using System.Collections.Generic;

namespace Infrastructure.Replication
{
    public class StoreTenderTypeCurrencyReplication : BaseReplication
    {
        StoreTenderTypeCurrencyImportRepository importRepository;

        public StoreTenderTypeCurrencyReplication()
        {
            importRepository = new StoreTenderTypeCurrencyImportRepository();
        }

        public void Replicate(string appId, string appType, string storeId, bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";
            int counter = 0;
            int recordsRemaining = 0;
            int recordsLeft = 0;
            TotalCount = 0;

            // Only an incremental run reads the stored keys; a full run sends empty keys.
            if (!fullReplication)
            {
                GetLastKey(TableName.StoreTenderTypeCurrency, ref lastKey, ref maxKey);
            }

            do
            {
                ReplStoreTenderTypeCurrencyResponse replStoreTenderTypeCurrencyResponse = ReplicateStoreTenderTypeCurrency(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                recordsRemaining = replStoreTenderTypeCurrencyResponse.RecordsRemaining;
                lastKey = replStoreTenderTypeCurrencyResponse.LastKey;
                maxKey = replStoreTenderTypeCurrencyResponse.MaxKey;
                // The count grows by the size of each batch, so after batches of 100, 100 and 30
                // it reaches 230.
                recordsLeft += replStoreTenderTypeCurrencyResponse.StoreTenderTypeCurrencies.Count;
                if (counter == 0)
                {
                    // RecordsRemaining from the first response plus that batch's size gives the
                    // expected total for the whole run.
                    TotalCount = recordsRemaining + recordsLeft;
                }

                // The delete comes after the first response but before its save, so a full run
                // never mixes old rows with new ones and never erases rows it has just written.
                if (fullReplication && counter == 0)
                {
                    DeleteAll();
                }

                SaveToSql(replStoreTenderTypeCurrencyResponse.StoreTenderTypeCurrencies);

                // Passing fullReplication lets the stored keys record what kind of run produced
                // them.
                SaveLastKey(TableName.StoreTenderTypeCurrency, fullReplication, lastKey, maxKey, recordsLeft, TotalCount, ThreadId, recordsRemaining == 0);

                counter++;
            }
            while (recordsRemaining > 0 && counter < 200);
        }

        private ReplStoreTenderTypeCurrencyResponse ReplicateStoreTenderTypeCurrency(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            ReplicationRepository repository = new ReplicationRepository();
            ReplStoreTenderTypeCurrencyResponse replStoreTenderTypeCurrencyResponse = null;

            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    replStoreTenderTypeCurrencyResponse = repository.ReplicateStoreTenderTypeCurrency(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                    break;
                }
                catch (Exception ex)
                {
                    // Earlier exceptions are dropped, so only the last failure reaches the caller.
                    if (i == retryCounter)
                        throw ex;
                }
            }

            return replStoreTenderTypeCurrencyResponse;
        }

        private void SaveToSql(List<ReplStoreTenderTypeCurrency> items)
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

        /// <summary>
        /// Called once per full run, from the first pass of Replicate.
        /// </summary>
        private void DeleteAll()
        {
            importRepository.DeleteAll();
        }
    }
}
