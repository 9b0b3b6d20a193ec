/*
 * Replicates hierarchies for a store from the replication service into the local SQLite import
 * tables, page by page. Replicate gets each page from ReplicateHierarchies and feeds the returned
 * LastKey and MaxKey into the next call. It writes the hierarchies with SaveToSql and records the
 * keys and counts with SaveLastKey. The first page of a full run empties the local table before it
 * is saved.
 */
using Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using System;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;

namespace Infrastructure.Replication
{
    public class HierarchyReplication : BaseReplication
    {
        private HierarchyImportRepository importRepository;

        /// <summary>
        /// The base constructor runs first, so the tables, a new ThreadId and the retry counts of 3
        /// and 2 are all ready here.
        /// </summary>
        public HierarchyReplication() : base() 
        {   
            importRepository = new HierarchyImportRepository();
        }

        public void Replicate(string appId, string appType, string storeId, bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";
            int loopCount = 0;
            int recordsRemaining = 0;
            int totalCount = 0;

            TotalCount = 0;

            // This is skipped on a full run, which sends the empty keys above and rebuilds the
            // table.
            if (!fullReplication)
                GetLastKey(TableName.Hierarchy, ref lastKey, ref maxKey);

            do
            {              
                ReplHierarchyResponse hierarchies = ReplicateHierarchies(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);       
                recordsRemaining = hierarchies.RecordsRemaining;
                lastKey = hierarchies.LastKey;
                maxKey = hierarchies.MaxKey;
                totalCount = totalCount + hierarchies.Hierarchies.Count;

                // This is fixed once from the first response as received plus remaining. For
                // example, 12 received with 0 remaining gives 12 and a single pass.
                if (loopCount == 0)
                    TotalCount = recordsRemaining + totalCount;

                // The delete happens after the first page is fetched, so a failed first request
                // leaves the existing hierarchies.
                if (fullReplication && loopCount == 0)
                    DeleteAll();

                SaveToSql(hierarchies.Hierarchies);
                // Called after each stored page. The last page, where RecordsRemaining is 0, is
                // saved with isFinal set.
                SaveLastKey(TableName.Hierarchy, fullReplication, lastKey, maxKey, totalCount, TotalCount, ThreadId, recordsRemaining == 0);              

                loopCount++;
            } while (recordsRemaining > 0 && loopCount < 200);                 
        }

        private ReplHierarchyResponse ReplicateHierarchies(string appId, string appType, string storeId, int batchSize,
                                                            bool fullReplication, string lastKey, string maxKey)
        {
            ReplicationRepository repo = new ReplicationRepository();
            ReplHierarchyResponse response = null;
            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    response = repo.ReplicateHierarchy(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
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

        private void SaveToSql(System.Collections.Generic.List<MelriVik.Omni.Domain.DataModel.Base.Replication.ReplHierarchy> hierarchies)
        {
            // Up to two save attempts. The first success returns, and the second failure is
            // rethrown to Replicate.
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(hierarchies);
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
