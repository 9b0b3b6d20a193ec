/*
 * Replicates hierarchy leaves for a store from the replication service into the local SQLite
 * import tables, one page at a time. Replicate calls ReplicateHierarchyNodeLink, which asks the
 * service for leaves. Each response's LastKey and MaxKey go into the next request. Each page goes
 * through SaveToSql and then SaveLastKey, so the stored status advances only with written data.
 * Fetches get three attempts and saves two.
 */
using Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using System;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;

namespace Infrastructure.Replication
{
    public class HierarchyNodeLeafReplication : BaseReplication
    {
        private HierarchyNodeLeafImportRepository importRepository;

        public HierarchyNodeLeafReplication() : base() 
        {   
            importRepository = new HierarchyNodeLeafImportRepository();
        }

        /// <summary>
        /// When fullReplication is true, the leaf table is cleared and reloaded. Otherwise the run
        /// resumes from the stored keys.
        /// </summary>
        public void Replicate(string appId, string appType, string storeId, bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";
            int loopCount = 0;
            int recordsRemaining = 0;
            int totalCount = 0;

            // Reset at the start so that a reused instance does not show the previous run's total
            // before the first page arrives.
            TotalCount = 0;

            if (!fullReplication)
                GetLastKey(TableName.HierarchyNodeLeaf, ref lastKey, ref maxKey);

            do
            {              
                ReplHierarchyLeafResponse hierarchyNodeLeafs = ReplicateHierarchyNodeLink(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);       
                recordsRemaining = hierarchyNodeLeafs.RecordsRemaining;
                lastKey = hierarchyNodeLeafs.LastKey;
                maxKey = hierarchyNodeLeafs.MaxKey;
                totalCount = totalCount + hierarchyNodeLeafs.Leafs.Count;

                // Only the first response sets TotalCount. For example, 100 leaves with 900
                // remaining gives 1000.
                if (loopCount == 0)
                    TotalCount = recordsRemaining + totalCount;

                // The table is cleared only after the first page is fetched, never before, so a
                // failing service leaves the old leaves in place.
                if (fullReplication && loopCount == 0)
                    DeleteAll();

                SaveToSql(hierarchyNodeLeafs.Leafs);
                // Progress is saved per page, with the running and total counts. isFinal is true
                // only when RecordsRemaining is 0.
                SaveLastKey(TableName.HierarchyNodeLeaf, fullReplication, lastKey, maxKey, totalCount, TotalCount, ThreadId, recordsRemaining == 0);              

                loopCount++;
            } while (recordsRemaining > 0 && loopCount < 200);                 
        }

        private ReplHierarchyLeafResponse ReplicateHierarchyNodeLink(string appId, string appType, string storeId, int batchSize,
                                                            bool fullReplication, string lastKey, string maxKey)
        {
            ReplicationRepository repo = new ReplicationRepository();
            ReplHierarchyLeafResponse response = null;
            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    response = repo.ReplicateHierarchyLeaf(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                }
                catch (Exception ex)
                {
                    if (i == retryCounter)
                        throw ex;
                    else
                        continue;
                }
                break;
            }
            return response;
        }

        private void SaveToSql(System.Collections.Generic.List<ReplHierarchyLeaf> leafs)
        {
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    // A failed save is retried once. The second failure is rethrown and stops the
                    // run before SaveLastKey.
                    importRepository.Save(leafs);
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
