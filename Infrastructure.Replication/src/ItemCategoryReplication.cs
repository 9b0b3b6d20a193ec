/*
 * Copies item categories from the replication service into the local SQLite import table one page
 * at a time, and keeps a resume key so later runs continue from where they stopped. Replicate
 * drives the loop. ReplicateItemCategories fetches each page with network retries. DeleteAll
 * empties the table once at the start of a full run. SaveToSql writes each page with its own
 * retries, and SaveLastKey records progress. The lastKey and maxKey returned by one page go into
 * the next request, so pages must be fetched in order.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using System;

namespace Infrastructure.Replication
{
    public class ItemCategoryReplication : BaseReplication
    {
        /// <summary>
        /// Created once in the constructor and shared by DeleteAll and every page save.
        /// </summary>
        private ItemCategoriesImportRepository importRepository;

        public ItemCategoryReplication() 
        {
             importRepository = new ItemCategoriesImportRepository();
        }

        /// <summary>
        /// An incremental run resumes from the keys GetLastKey loads, while a full run starts with
        /// empty keys and replaces the table. The loop ends when the service reports no remaining
        /// records or after 200 pages, whichever comes first.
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
            if (!fullReplication) GetLastKey(TableName.ItemCategories, ref lastKey, ref maxKey);

            do  // Replication loop
            {
                // The fetch comes before DeleteAll, so if the first request of a full run fails,
                // the existing rows are still in place.
                var response = this.ReplicateItemCategories(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                recordsRemaining = response.RecordsRemaining;
                lastKey = response.LastKey;
                maxKey = response.MaxKey;
                fetchedTotalCount = fetchedTotalCount + response.ItemCategories.Count;

                // Example: a first page of 100 rows with RecordsRemaining 250 gives TotalCount
                // 350. Later pages leave it fixed while fetchedTotalCount grows to 200, 300 and
                // then 350.
                if (batchNo == 0) TotalCount = recordsRemaining + fetchedTotalCount;  //Set when fetching FIRST batch

                // Delete All on first batch only, 
                if (fullReplication && batchNo == 0) DeleteAll();

                // Save to database
                SaveToSql(response.ItemCategories);

                //SaveLastKey after save results to DB
                SaveLastKey(TableName.ItemCategories, fullReplication, lastKey, maxKey, fetchedTotalCount, TotalCount, ThreadId, recordsRemaining == 0);
                // If SaveToSql throws, SaveLastKey is not reached for this page, so the key stored
                // by the previous page stays and the next incremental run fetches this page again.
                batchNo++;
                // Stop if no more pages
            } while (recordsRemaining > 0 && batchNo < 200);
        }

        /// <summary>
        /// Makes up to retryCounter attempts and ignores every failure except the last one, which
        /// is rethrown. It returns null only when retryCounter is below 1.
        /// </summary>
        private MelriVik.Omni.Domain.DataModel.Base.Replication.ReplItemCategoryResponse ReplicateItemCategories(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var replicationRepository = new ReplicationRepository();
            MelriVik.Omni.Domain.DataModel.Base.Replication.ReplItemCategoryResponse result = null;
            for (int retry = 1; retry <= retryCounter; retry++)
            {
                try
                {
                    result = replicationRepository.ReplicateItemCategories(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                    // Stops retrying as soon as one attempt returns a response.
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
        /// Each attempt passes the whole page again, up to sqlRetryCounter times.
        /// </summary>
        private void SaveToSql(System.Collections.Generic.List<MelriVik.Omni.Domain.DataModel.Base.Replication.ReplItemCategory> itemCategories)
        {
            //SQLite Busy Retries
            for (int retry = 1; retry <= sqlRetryCounter; retry++)
            {
                try
                {
                    importRepository.Save(itemCategories);
                    // Returns on the first successful write. The rethrow below is only reached on
                    // the final attempt.
                    return;
                }
                catch (Exception ex)
                {
                    if (retry == sqlRetryCounter) throw ex;
                }
            }
        }

        /// <summary>
        /// Replicate calls this only on the first page of a full run, after that page has been
        /// fetched.
        /// </summary>
        private void DeleteAll()
        {
            importRepository.DeleteAll();
        }
    }
}
