/*
 * Replicates discounts for a store from the replication service into the local SQLite import
 * tables in pages. Replicate keeps LastKey and MaxKey from each ReplicateDiscounts response and
 * sends them with the next request. It saves every page through SaveToSql and then records
 * progress with SaveLastKey. Failures are retried a fixed number of times before they end the run.
 */
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using System;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;

namespace Infrastructure.Replication
{
    public class DiscountReplication : BaseReplication
    {
        private DiscountsImportRepository importRepository;

        /// <summary>
        /// The base class has already created the tables, a fresh ThreadId, and the retry counts of
        /// 3 and 2 by the time this runs.
        /// </summary>
        public DiscountReplication() : base() 
        {   
            importRepository = new DiscountsImportRepository();
        }

        public void Replicate(string appId, string appType, string storeId, bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";
            int loopCount = 0;
            int recordsRemaining = 0;
            int totalCount = 0;

            // Cleared so that TotalCount reflects only this run until the first response sets it.
            TotalCount = 0;

            if (!fullReplication)
                GetLastKey(TableName.Discount, ref lastKey, ref maxKey);

            do
            {              
                ReplDiscountResponse discounts = ReplicateDiscounts(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);       
                recordsRemaining = discounts.RecordsRemaining;
                lastKey = discounts.LastKey;
                maxKey = discounts.MaxKey;
                totalCount = totalCount + discounts.Discounts.Count;

                // Set once, from the first page: the discounts received plus those still
                // remaining. For example, 100 and 250 give 350.
                if (loopCount == 0)
                    TotalCount = recordsRemaining + totalCount;

                // A full run deletes local discounts only after the first page is in hand, right
                // before saving it.
                if (fullReplication && loopCount == 0)
                    DeleteAll();

                SaveToSql(discounts.Discounts);
                // Each page is recorded after it is stored. isFinal becomes true on the page where
                // RecordsRemaining reaches 0.
                SaveLastKey(TableName.Discount, fullReplication, lastKey, maxKey, totalCount, TotalCount, ThreadId, recordsRemaining == 0);              

                loopCount++;
            } while (recordsRemaining > 0 && loopCount < 200);                 
        }

        private ReplDiscountResponse ReplicateDiscounts(string appId, string appType, string storeId, int batchSize,
                                                            bool fullReplication, string lastKey, string maxKey)
        {
            ReplicationRepository repo = new ReplicationRepository();
            ReplDiscountResponse response = null;
            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    response = repo.ReplicateDiscounts(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                }
                catch (Exception ex)
                {
                    // The last allowed failure is rethrown. Earlier ones move on to the next
                    // attempt.
                    if (i == retryCounter)
                        throw ex;
                    else
                        continue;
                }
                break;
            }
            return response;
        }

        private void SaveToSql(System.Collections.Generic.List<ReplDiscount> discounts)
        {
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(discounts);
                }
                catch (Exception ex)
                {
                    if (i == sqlRetryCounter)
                        throw ex;
                    else
                        continue;
                }
                return;
            }
        }

        private void DeleteAll()
        {
            importRepository.DeleteAll();
        }
    }
}
