/*
 * Copies item units of measure from the replication service into the local SQLite import table,
 * page by page, with a resume key kept between runs. Unlike most tables, the request also carries
 * a terminal id. Replicate runs the loop, ReplicateItemUOM fetches each page with retries,
 * DeleteAll clears the table once on a full run, and SaveToSql writes each page before SaveLastKey
 * records how far the run got. The keys returned by each page are passed to the next request, so
 * pages must follow in order.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using System;

namespace Infrastructure.Replication
{
    public class ItemUOMReplication : BaseReplication
    {
        /// <summary>
        /// Created once in the constructor and shared by the delete and every page save.
        /// </summary>
        private ItemUOMImportRepository importRepository;

        public ItemUOMReplication() 
        {
             importRepository = new ItemUOMImportRepository();
        }

        /// <summary>
        /// terminalId is passed straight through to the service request. An incremental run starts
        /// from the stored keys, a full run from empty ones. The loop ends at zero remaining
        /// records or after 200 pages.
        /// </summary>
        public void Replicate(string appId, string appType, string storeId, string terminalId, bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";  // Needed on fullReplication only
            int batchNo = 0;
            int recordsRemaining = 0;
            int fetchedTotalCount = 0;
            TotalCount = 0;

            //Get Lastkey from Replication Table if not fullReplication
            if (!fullReplication) GetLastKey(TableName.ItemUom, ref lastKey, ref maxKey);

            do  // Replication loop
            {
                // The fetch comes before DeleteAll, so a failed first request on a full run does
                // not empty the table.
                var response = this.ReplicateItemUOM(appId, appType, storeId, terminalId, batchSize, fullReplication, lastKey, maxKey);
                recordsRemaining = response.RecordsRemaining;
                lastKey = response.LastKey;
                maxKey = response.MaxKey;
                fetchedTotalCount = fetchedTotalCount + response.ItemUnitOfMeasures.Count;

                // Example: 100 fetched rows with 40 remaining gives TotalCount 140. The second
                // page brings fetchedTotalCount to 140, RecordsRemaining reaches 0, and the final
                // flag passed to SaveLastKey is true.
                if (batchNo == 0) TotalCount = recordsRemaining + fetchedTotalCount;  //Set when fetching FIRST batch

                // Delete All on first batch only, 
                if (fullReplication && batchNo == 0) DeleteAll();

                // Save to database
                SaveToSql(response.ItemUnitOfMeasures);

                //SaveLastKey after save results to DB
                SaveLastKey(TableName.ItemUom, fullReplication, lastKey, maxKey, fetchedTotalCount, TotalCount, ThreadId, recordsRemaining == 0);
                // If the save throws, SaveLastKey is skipped for this page and the earlier stored
                // key stays, so the next incremental run fetches this page again.
                batchNo++;
                // Stop if no more pages
            } while (recordsRemaining > 0 && batchNo < 200);
        }

        /// <summary>
        /// Makes up to retryCounter attempts, passing terminalId through, and rethrows only the
        /// last failure. It returns null when retryCounter is below 1.
        /// </summary>
        private MelriVik.Omni.Domain.DataModel.Base.Replication.ReplItemUnitOfMeasureResponse ReplicateItemUOM(string appId, string appType, string storeId, string terminalId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var replicationRepository = new ReplicationRepository();
            MelriVik.Omni.Domain.DataModel.Base.Replication.ReplItemUnitOfMeasureResponse result = null;
            for (int retry = 1; retry <= retryCounter; retry++)
            {
                try
                {
                    result = replicationRepository.ReplicateItemUnitOfMeasures(appId, appType, storeId, terminalId, batchSize, fullReplication, lastKey, maxKey);
                    // Leaves the retry loop as soon as one attempt succeeds.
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
        /// Writes the whole page on each attempt, up to sqlRetryCounter times.
        /// </summary>
        private void SaveToSql(System.Collections.Generic.List<MelriVik.Omni.Domain.DataModel.Base.Replication.ReplItemUnitOfMeasure> itemUOMs)
        {
            //SQLite Busy Retries
            for (int retry = 1; retry <= sqlRetryCounter; retry++)
            {
                try
                {
                    importRepository.Save(itemUOMs);
                    // Returns on the first successful write. The rethrow is reached only if the
                    // final attempt fails.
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
