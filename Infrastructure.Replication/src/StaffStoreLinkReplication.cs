/*
 * Brings staff-to-store link records from the replication service into the local import repository
 * in batches, as a full reload or an incremental run from stored keys. Replicate asks
 * ReplicateStaffStoreLink for each batch, which retries the service call. It then empties the
 * local table once on a full run, saves the batch through SaveToSql with its own retry, and
 * records progress with SaveLastKey. The LastKey and MaxKey of each response are sent with the
 * next request.
 */
using System;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using System.Collections.Generic;

namespace Infrastructure.Replication
{
    public class StaffStoreLinkReplication : BaseReplication
    {
        /// <summary>
        /// Made once in the constructor and shared by SaveToSql and DeleteAll.
        /// </summary>
        StaffStoreLinkImportRepository importRepository;

        public StaffStoreLinkReplication()
        {
            importRepository = new StaffStoreLinkImportRepository();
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
                GetLastKey(TableName.StaffStoreLink, ref lastKey, ref maxKey);
            }

            do
            {
                ReplStaffStoreLinkResponse replStaffResponse = ReplicateStaffStoreLink(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                recordsRemaining = replStaffResponse.RecordsRemaining;
                lastKey = replStaffResponse.LastKey;
                maxKey = replStaffResponse.MaxKey;
                // recordsLeft is a running total of the link records received so far, and it is
                // passed on as progress to SaveLastKey.
                recordsLeft += replStaffResponse.StaffStoreLinks.Count;
                if (counter == 0)
                {
                    TotalCount = recordsRemaining + recordsLeft;
                }

                // Deleting on the first pass of a full run only, and before the first save, keeps
                // the batches of this run from being erased.
                if (fullReplication && counter == 0)
                {
                    DeleteAll();
                }

                SaveToSql(replStaffResponse.StaffStoreLinks);

                // The keys are written after every batch, so an interrupted run keeps what was
                // saved; the last argument turns true when RecordsRemaining reaches zero.
                SaveLastKey(TableName.StaffStoreLink, fullReplication, lastKey, maxKey, recordsLeft, TotalCount, ThreadId, recordsRemaining == 0);

                counter++;
            }
            while (recordsRemaining > 0 && counter < 200);
        }

        private ReplStaffStoreLinkResponse ReplicateStaffStoreLink(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // A new repository is made on each call.
            ReplicationRepository repository = new ReplicationRepository();
            ReplStaffStoreLinkResponse replStaffStoreLinkResponse = null;

            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    replStaffStoreLinkResponse = repository.ReplicateStaffStoreLink(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                    break;
                }
                catch (Exception ex)
                {
                    // Only the last attempt lets its exception escape; earlier failures simply
                    // lead to another try.
                    if (i == retryCounter)
                        throw ex;
                }
            }

            return replStaffStoreLinkResponse;
        }

        private void SaveToSql(List<ReplStaffStoreLink> list)
        {
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(list);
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
