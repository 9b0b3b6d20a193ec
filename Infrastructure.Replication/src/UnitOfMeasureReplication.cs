/*
 * Copies unit of measure records from the replication service into the local import repository in
 * batches. Replicate runs the loop that joins the parts: ReplicateUnitOfMeasure fetches a batch
 * with retries, DeleteAll clears the table once on a full run, SaveToSql writes the batch with its
 * own retries, and SaveLastKey stores the key pair and counts after each batch. An incremental run
 * starts from the keys stored for the UnitOfMeasure table, and each response's keys feed the next
 * request, so batches follow each other in key order.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;

namespace Infrastructure.Replication
{
    public class UnitOfMeasureReplication : BaseReplication
    {
        /// <summary>
        /// Made once in the constructor and shared by SaveToSql and DeleteAll.
        /// </summary>
        UnitOfMeasureImportRepository importRepository;

        public UnitOfMeasureReplication()
        {
            importRepository = new UnitOfMeasureImportRepository();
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
                // The stored keys are read only when fullReplication is false; a full run begins
                // with both keys empty.
                GetLastKey(TableName.UnitOfMeasure, ref lastKey, ref maxKey);
            }

            do
            {
                ReplUnitOfMeasureResponse replStaffResponse = ReplicateUnitOfMeasure(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                recordsRemaining = replStaffResponse.RecordsRemaining;
                lastKey = replStaffResponse.LastKey;
                maxKey = replStaffResponse.MaxKey;
                // The running count grows by each batch's size, so two batches of 100 and one of 7
                // bring it to 207.
                recordsLeft += replStaffResponse.UnitOfMeasures.Count;
                if (counter == 0)
                {
                    // The total is fixed on the first pass as received plus remaining, and is
                    // stored with every batch.
                    TotalCount = recordsRemaining + recordsLeft;
                }

                if (fullReplication && counter == 0)
                {
                    // Clearing happens after the first fetch succeeds and before its save, so the
                    // new rows are never removed by the delete.
                    DeleteAll();
                }

                SaveToSql(replStaffResponse.UnitOfMeasures);

                // Saving the keys after every batch lets a later incremental run resume from the
                // last batch that was written.
                SaveLastKey(TableName.UnitOfMeasure, fullReplication, lastKey, maxKey, recordsLeft, TotalCount, ThreadId, recordsRemaining == 0);

                counter++;
            }
            while (recordsRemaining > 0 && counter < 200);
        }

        private ReplUnitOfMeasureResponse ReplicateUnitOfMeasure(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            ReplicationRepository repository = new ReplicationRepository();
            ReplUnitOfMeasureResponse replStaffResponse = null;

            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    replStaffResponse = repository.ReplicateUnitOfMeasure(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                    break;
                }
                catch (Exception ex)
                {
                    // Only the final failure is rethrown; earlier ones make the loop try the same
                    // request again.
                    if (i == retryCounter)
                        throw ex;
                }
            }

            return replStaffResponse;
        }

        private void SaveToSql(List<ReplUnitOfMeasure> unitOfMeasures)
        {
            // A failed save is retried with the same list until sqlRetryCounter attempts are used
            // up.
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(unitOfMeasures);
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
