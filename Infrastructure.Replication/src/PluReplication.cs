/*
 * Copies PLU records from the replication service into the local SQLite import table in ordered
 * pages, keeping a resume key for the next run. Replicate loads stored keys for an incremental run
 * and then loops: ReplicatePlu fetches a page with retries, DeleteAll clears the table once on a
 * full run, SaveToSql writes the page, and SaveLastKey stores the new keys and counts. Each
 * request uses the keys returned by the previous page, so pages are strictly sequential.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using System;

namespace Infrastructure.Replication
{
    public class PluReplication : BaseReplication
    {
        /// <summary>
        /// Created once in the constructor and shared by the delete and every page save.
        /// </summary>
        private PluImportRepository importRepository;

        public PluReplication() 
        {
             importRepository = new PluImportRepository();
        }

        /// <summary>
        /// A full run starts from empty keys and replaces all rows. An incremental run continues
        /// from the stored keys. The loop ends at zero remaining records or after 200 pages.
        /// </summary>
        public void Replicate(string appId, string appType, string storeId, bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";  // Needed on fullReplication only
            int batchNo = 0;
            int recordsRemaining = 0;
            int fetchedTotalCount = 0;
            TotalCount = 0;

            //Get Lastkey from Replication Table if not fullReplication
            if (!fullReplication) GetLastKey(TableName.Plus, ref lastKey, ref maxKey);

            do  // Replication loop
            {
                // The fetch precedes DeleteAll, so a failed first request leaves the old PLU rows
                // in place.
                var response = this.ReplicatePlu(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                recordsRemaining = response.RecordsRemaining;
                lastKey = response.LastKey;
                maxKey = response.MaxKey;
                fetchedTotalCount = fetchedTotalCount + response.Plus.Count;

                // Example: 100 rows with 0 remaining gives TotalCount 100, the final flag is true
                // and the loop ends after one page.
                if (batchNo == 0) TotalCount = recordsRemaining + fetchedTotalCount;  //Set when fetching FIRST batch

                // Delete All on first batch only, 
                if (fullReplication && batchNo == 0) DeleteAll();

                // Save to database
                SaveToSql(response.Plus);

                //SaveLastKey after save results to DB
                SaveLastKey(TableName.Plus, fullReplication, lastKey, maxKey, fetchedTotalCount, TotalCount, ThreadId, recordsRemaining == 0);
                // Reached only after saving; if SaveToSql throws, the previously stored key is
                // kept and the next incremental run refetches this page.
                batchNo++;
                // Stop if no more pages
            } while (recordsRemaining > 0 && batchNo < 200);
        }

        /// <summary>
        /// Makes up to retryCounter attempts and rethrows the last failure. It returns null when
        /// retryCounter is below 1.
        /// </summary>
        private MelriVik.Omni.Domain.DataModel.Pos.Replication.ReplPluResponse ReplicatePlu(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var replicationRepository = new ReplicationRepository();
            MelriVik.Omni.Domain.DataModel.Pos.Replication.ReplPluResponse result = null;
            for (int retry = 1; retry <= retryCounter; retry++)
            {
                try
                {
                    result = replicationRepository.ReplicatePlu(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                    break;
                }
                catch (Exception ex)
                {
                    if (retry == retryCounter) throw ex;
                }
            }
            return result;
        }

        /// <summary>
        /// Retries the full page write up to sqlRetryCounter times.
        /// </summary>
        private void SaveToSql(System.Collections.Generic.List<MelriVik.Omni.Domain.DataModel.Pos.Replication.ReplPlu> plus)
        {
            //SQLite Busy Retries
            for (int retry = 1; retry <= sqlRetryCounter; retry++)
            {
                try
                {
                    importRepository.Save(plus);
                    // Returns on the first successful write. The rethrow below only runs on the
                    // final attempt.
                    return;
                }
                catch (Exception ex)
                {
                    if (retry == sqlRetryCounter) throw ex;
                }
            }
        }

        /// <summary>
        /// Replicate calls this only for the first page of a full run.
        /// </summary>
        private void DeleteAll()
        {
            importRepository.DeleteAll();
        }
    }
}
