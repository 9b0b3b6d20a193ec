/*
 * Copies terminal records from the replication service into the local terminal import repository,
 * in batches of batchSize. Replicate starts from stored keys on an incremental run or from empty
 * keys on a full one, and each response's LastKey and MaxKey drive the next request. On the first
 * pass of a full run the local table is emptied before saving; after each save the keys, running
 * count and total are stored through SaveLastKey. Fetching and saving each have their own retry
 * loop.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;

namespace Infrastructure.Replication
{
    public class TerminalReplication : BaseReplication
    {
        TerminalImportRepository importRepository;

        public TerminalReplication()
        {
            importRepository = new TerminalImportRepository();
        }

        public void Replicate(string appId, string appType, string storeId, bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";
            int counter = 0;
            int recordsRemaining = 0;
            int recordsLeft = 0;
            // TotalCount is reset at the start of every call, so values from an earlier run never
            // carry over.
            TotalCount = 0;

            if (!fullReplication)
            {
                GetLastKey(TableName.Terminal, ref lastKey, ref maxKey);
            }

            do
            {
                ReplTerminalResponse replStaffResponse = ReplicateTerminals(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                recordsRemaining = replStaffResponse.RecordsRemaining;
                lastKey = replStaffResponse.LastKey;
                maxKey = replStaffResponse.MaxKey;
                // This counts every terminal received in this call, across all passes.
                recordsLeft += replStaffResponse.Terminals.Count;
                if (counter == 0)
                {
                    // A first batch of 5 terminals with RecordsRemaining 0 gives TotalCount 5, and
                    // the loop then ends after one pass.
                    TotalCount = recordsRemaining + recordsLeft;
                }

                if (fullReplication && counter == 0)
                {
                    // The delete waits for a successful first fetch, so a service failure leaves
                    // the current terminals in place.
                    DeleteAll();
                }

                SaveToSql(replStaffResponse.Terminals);

                SaveLastKey(TableName.Terminal, fullReplication, lastKey, maxKey, recordsLeft, TotalCount, ThreadId, recordsRemaining == 0);

                counter++;
            }
            while (recordsRemaining > 0 && counter < 200);
        }

        private ReplTerminalResponse ReplicateTerminals(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // A new repository is made for each fetch.
            ReplicationRepository repository = new ReplicationRepository();
            ReplTerminalResponse replStaffResponse = null;

            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    replStaffResponse = repository.ReplicateTerminals(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                    break;
                }
                catch (Exception ex)
                {
                    if (i == retryCounter)
                        throw ex;
                }
            }

            return replStaffResponse;
        }

        private void SaveToSql(List<ReplTerminal> terminals)
        {
            // One save call writes the whole batch; on failure the whole batch is tried again.
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(terminals);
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
