/*
 * Copies product groups from the replication service into the local SQLite import table one page
 * at a time, keeping a resume key for incremental runs. Replicate runs the loop:
 * ReplicateProductGroups fetches a page with retries, DeleteAll empties the table once on a full
 * run, SaveToSql stores the page with its own retries, and SaveLastKey records how far the run
 * got. Because each request carries the keys from the previous response, pages must be processed
 * in order.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using System;

namespace Infrastructure.Replication
{
    public class ProductGroupReplication : BaseReplication
    {
        /// <summary>
        /// Created once in the constructor and shared by the delete and every page save.
        /// </summary>
        private ProductGroupImportRepository importRepository;

        public ProductGroupReplication() 
        {
             importRepository = new ProductGroupImportRepository();
        }

        /// <summary>
        /// A full run starts with empty keys and replaces every row, while an incremental run
        /// resumes from the stored keys. The loop ends when no records remain or after 200 pages.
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
            if (!fullReplication) GetLastKey(TableName.ProductGroups, ref lastKey, ref maxKey);

            do  // Replication loop
            {
                // The fetch happens before DeleteAll, so a failed first request on a full run
                // leaves the existing product groups untouched.
                var response = this.ReplicateProductGroups(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                recordsRemaining = response.RecordsRemaining;
                lastKey = response.LastKey;
                maxKey = response.MaxKey;
                fetchedTotalCount = fetchedTotalCount + response.ProductGroups.Count;

                // Example: 60 rows with 0 remaining gives TotalCount 60, and the loop ends after
                // this single page.
                if (batchNo == 0) TotalCount = recordsRemaining + fetchedTotalCount;  //Set when fetching FIRST batch

                // Delete All on first batch only, 
                if (fullReplication && batchNo == 0) DeleteAll();

                // Save to database
                SaveToSql(response.ProductGroups);

                //SaveLastKey after save results to DB
                SaveLastKey(TableName.ProductGroups, fullReplication, lastKey, maxKey, fetchedTotalCount, TotalCount, ThreadId, recordsRemaining == 0);
                // Reached only after the save and key update; if the save throws, the earlier
                // stored key is kept and the next incremental run fetches this page again.
                batchNo++;
                // Stop if no more pages
            } while (recordsRemaining > 0 && batchNo < 200);
        }

        /// <summary>
        /// Makes up to retryCounter attempts, ignoring failures until the last one, which is
        /// rethrown. It returns null when retryCounter is below 1.
        /// </summary>
        private MelriVik.Omni.Domain.DataModel.Base.Replication.ReplProductGroupResponse ReplicateProductGroups(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var replicationRepository = new ReplicationRepository();
            MelriVik.Omni.Domain.DataModel.Base.Replication.ReplProductGroupResponse result = null;
            for (int retry = 1; retry <= retryCounter; retry++)
            {
                try
                {
                    result = replicationRepository.ReplicateProductGroups(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                    // Leaves the retry loop on the first response.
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
        /// Resends the whole page on each attempt, up to sqlRetryCounter times.
        /// </summary>
        private void SaveToSql(System.Collections.Generic.List<MelriVik.Omni.Domain.DataModel.Base.Replication.ReplProductGroup> productgroups)
        {
            //SQLite Busy Retries
            for (int retry = 1; retry <= sqlRetryCounter; retry++)
            {
                try
                {
                    importRepository.Save(productgroups);
                    // Returns on the first successful write, so the rethrow is only reached on the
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
