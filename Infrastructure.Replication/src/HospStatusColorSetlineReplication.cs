/*
 * Imports hosp status color set line records from the replication service in batches. Replicate
 * tracks the paging keys, the running count and the remaining count, and asks
 * ReplicateHospStatusColorSetline for each batch. It deletes the local rows after the first batch
 * of a full run, saves through SaveToSql and hands progress to SaveLastKey after every save.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;

namespace Infrastructure.Replication
{
    public class HospStatusColorSetlineReplication : BaseReplication
    {
        private HospStatusColorSetlineImportRepository importRepository;
        
        public HospStatusColorSetlineReplication()
        {
            importRepository = new HospStatusColorSetlineImportRepository();
        }
        
        public void Replicate(bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";
            int counter = 0;
            int remaining = 0;
            int processed = 0;
            TotalCount = 0;

            // Full runs skip the stored key and begin with the empty one.
            if (!fullReplication)
                lastKey = GetLastKey(TableName.HospStatusColorSetline);
            
            do
            {
                var result = ReplicateHospStatusColorSetline(batchSize, fullReplication, lastKey, maxKey);
                remaining = result.RecordsRemaining;
                lastKey = result.LastKey;
                maxKey = result.MaxKey;
                // Uses the actual list size, so a partial batch adds only what arrived.
                processed += result.HospStatusColorSetlines.Count;
                
                // Fixed on the first pass only: 20 records received and 0 remaining give
                // TotalCount 20.
                if (counter == 0)
                    TotalCount = remaining + processed;
                
                if (fullReplication && counter == 0)
                    DeleteAll();
                
                // An empty list from the service is still passed to the import repository.
                SaveToSql(result.HospStatusColorSetlines);
                
                SaveLastKey(TableName.HospStatusColorSetline, fullReplication, lastKey, processed, TotalCount, ThreadId, remaining == 0);
                
                // With the 200-pass limit, a table larger than 200 batches needs another call to
                // finish.
                counter ++;
                
            } while (remaining > 0 && counter < 200);
        }

        private ReplHospStatusColorSetlineResponse ReplicateHospStatusColorSetline(int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            var replicationRepository = new ReplicationRepository();
            ReplHospStatusColorSetlineResponse result = null;

            // Returns the first response that arrives without an exception.
            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    result = replicationRepository.ReplicateHospStatusColorSetline(batchSize, fullReplication, lastKey, maxKey);
                }
                catch (Exception e)
                {
                    if (i == retryCounter)
                        throw e;

                    continue;
                }

                break;
            }
            
            return result;
        }
        
        private void SaveToSql(List<ReplHospStatusColorSetline> list)
        {
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(list);
                }
                catch (Exception e)
                {
                    // After sqlRetryCounter failed saves the exception propagates and no key is
                    // stored for this batch.
                    if (i == sqlRetryCounter)
                        throw e;

                    continue;
                }

                break;
            }
        }
        
        private void DeleteAll()
        {
            importRepository.DeleteAll();
        }
    }
}
