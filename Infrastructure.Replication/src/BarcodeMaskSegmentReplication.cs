/*
 * Pulls barcode mask segments for a store and terminal from the replication service in pages and
 * stores them in the local SQLite import tables. Replicate loops over pages and threads LastKey
 * and MaxKey from each response into the next ReplicateBarcodeMaskSegments call. Each page is
 * saved through SaveToSql and followed by SaveLastKey, so progress is recorded page by page. A
 * full run wipes the table once, just before its first page is written.
 */
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using System;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;

namespace Infrastructure.Replication
{
    public class BarcodeMaskSegmentReplication : BaseReplication
    {
        private BarcodeMaskSegmentImportRepository importRepository;

        /// <summary>
        /// The base constructor runs first: it creates the tables, assigns a new ThreadId and sets
        /// the retry counts of 3 for fetching and 2 for saving.
        /// </summary>
        public BarcodeMaskSegmentReplication() : base() 
        {   
            importRepository = new BarcodeMaskSegmentImportRepository();
        }

        public void Replicate(string appId, string appType, string storeId, string terminalId, bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";
            int loopCount = 0;
            int recordsRemaining = 0;
            int totalCount = 0;

            // This is reset so that a reused instance does not report the total from its previous
            // run.
            TotalCount = 0;

            if (!fullReplication)
                GetLastKey(TableName.BarcodeMaskSegment, ref lastKey, ref maxKey);

            do
            {              
                ReplBarcodeMaskSegmentResponse segments = ReplicateBarcodeMaskSegments(appId, appType, storeId, terminalId, batchSize, fullReplication, lastKey, maxKey);       
                recordsRemaining = segments.RecordsRemaining;
                lastKey = segments.LastKey;
                maxKey = segments.MaxKey;
                // This is a running sum across pages and is passed to SaveLastKey as the record
                // count so far. For example, pages of 100, 100 and 40 give 100, 200, then 240.
                totalCount = totalCount + segments.BarcodeMaskSegments.Count;

                if (loopCount == 0)
                    TotalCount = recordsRemaining + totalCount;

                // Deletion waits until a page has actually been fetched, so an unreachable service
                // leaves the old segments untouched.
                if (fullReplication && loopCount == 0)
                    DeleteAll();

                SaveToSql(segments.BarcodeMaskSegments);
                SaveLastKey(TableName.BarcodeMaskSegment, fullReplication, lastKey, maxKey, totalCount, TotalCount, ThreadId, recordsRemaining == 0);              

                loopCount++;
            } while (recordsRemaining > 0 && loopCount < 200);                 
        }

        private ReplBarcodeMaskSegmentResponse ReplicateBarcodeMaskSegments(string appId, string appType, string storeId, string terminalId, int batchSize,
                                                            bool fullReplication, string lastKey, string maxKey)
        {
            // A new service repository is created for each page and reused across that page's
            // retries.
            ReplicationRepository repo = new ReplicationRepository();
            ReplBarcodeMaskSegmentResponse response = null;
            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    response = repo.ReplInvBarcodeMaskSegments(appId, appType, storeId, terminalId, batchSize, fullReplication, lastKey, maxKey);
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

        private void SaveToSql(System.Collections.Generic.List<ReplBarcodeMaskSegment> barcodeMaskSegments)
        {
            // sqlRetryCounter is 2, so a failed save is tried once more. The second failure
            // propagates and skips the SaveLastKey call for this page.
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(barcodeMaskSegments);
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
