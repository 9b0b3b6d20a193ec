/*
 * Pulls tax setup records from the replication service into the local import repository in
 * batches, as a full reload or from stored key positions. Replicate keeps the key pair and
 * counters across passes: each pass fetches a batch through ReplicateTaxSetup, clears the table
 * once on a full run, saves with SaveToSql and stores the keys and counts with SaveLastKey. Retry
 * loops in the two private helpers handle failed service calls and failed saves separately.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;

namespace Infrastructure.Replication
{
    public class TaxSetupReplication : BaseReplication
    {
        /// <summary>
        /// Created with the instance; both the save and the delete of a run go through it.
        /// </summary>
        TaxSetupImportRepository importRepository;

        public TaxSetupReplication()
        {
            importRepository = new TaxSetupImportRepository();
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
                // Loading the stored keys lets an incremental run ask only for records past the
                // earlier position.
                GetLastKey(TableName.TaxSetup, ref lastKey, ref maxKey);
            }

            do
            {
                ReplTaxSetupResponse replStaffResponse = ReplicateTaxSetup(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                recordsRemaining = replStaffResponse.RecordsRemaining;
                lastKey = replStaffResponse.LastKey;
                maxKey = replStaffResponse.MaxKey;
                recordsLeft += replStaffResponse.TaxSetups.Count;
                if (counter == 0)
                {
                    // Later passes leave TotalCount alone, so it stays the estimate taken from the
                    // first response.
                    TotalCount = recordsRemaining + recordsLeft;
                }

                if (fullReplication && counter == 0)
                {
                    // On a full run the table is emptied once, after the first fetch and before
                    // the first save.
                    DeleteAll();
                }

                SaveToSql(replStaffResponse.TaxSetups);

                // The last argument is true on the batch that leaves no records remaining.
                SaveLastKey(TableName.TaxSetup, fullReplication, lastKey, maxKey, recordsLeft, TotalCount, ThreadId, recordsRemaining == 0);

                counter++;
            }
            while (recordsRemaining > 0 && counter < 200);
        }

        private ReplTaxSetupResponse ReplicateTaxSetup(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            ReplicationRepository repository = new ReplicationRepository();
            ReplTaxSetupResponse replStaffResponse = null;

            // If an attempt throws, the same keys are sent again until retryCounter attempts are
            // used, and then the exception is rethrown.
            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    replStaffResponse = repository.ReplicateTaxSetup(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                    break;
                }
                catch (Exception ex)
                {
                    if (i == retryCounter)
                        throw ex;
                }
            }

            return replStaffResponse;
        }

        private void SaveToSql(List<ReplTaxSetup> taxSetups)
        {
            // Local saves are retried up to sqlRetryCounter times, counted apart from service
            // retries.
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(taxSetups);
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
