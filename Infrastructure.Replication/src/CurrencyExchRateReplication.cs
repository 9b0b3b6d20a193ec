/*
 * Replicates currency exchange rates for a store from the replication service into the local
 * SQLite import tables in batches. Replicate requests a page through ReplicateCurrencyExchRate,
 * then feeds the response's LastKey and MaxKey into the next request. It stores the rates via
 * SaveToSql and then saves the status through SaveLastKey. Network calls get up to retryCounter
 * attempts and database writes up to sqlRetryCounter, and an exhausted retry throws out of
 * Replicate.
 */
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using System;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;

namespace Infrastructure.Replication
{
    public class CurrencyExchRateReplication : BaseReplication
    {
        private CurrencyExchRateImportRepository importRepository;

        /// <summary>
        /// The base constructor creates the tables and sets the ThreadId and the retry counts
        /// before the import repository is created here.
        /// </summary>
        public CurrencyExchRateReplication() : base() 
        {   
            importRepository = new CurrencyExchRateImportRepository();
        }

        public void Replicate(string appId, string appType, string storeId, bool fullReplication, int batchSize = 100)
        {
            string lastKey = "";
            string maxKey = "";
            int loopCount = 0;
            int recordsRemaining = 0;
            int totalCount = 0;

            TotalCount = 0;

            // Only incremental runs read the stored keys; a full run starts from the empty keys
            // above.
            if (!fullReplication)
                GetLastKey(TableName.CurrencyExchRate, ref lastKey, ref maxKey);

            do
            {              
                ReplCurrencyExchRateResponse currencyExchRates = ReplicateCurrencyExchRate(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);       
                recordsRemaining = currencyExchRates.RecordsRemaining;
                lastKey = currencyExchRates.LastKey;
                maxKey = currencyExchRates.MaxKey;
                totalCount = totalCount + currencyExchRates.CurrencyExchRates.Count;

                // The first page decides TotalCount for the whole run. For example, 100 rates with
                // 20 remaining gives 120, and later pages do not change it.
                if (loopCount == 0)
                    TotalCount = recordsRemaining + totalCount;

                // Existing rates are deleted only once, on the first pass, and only after that
                // page has arrived.
                if (fullReplication && loopCount == 0)
                    DeleteAll();

                SaveToSql(currencyExchRates.CurrencyExchRates);
                // The running count, the fixed total, ThreadId and a final flag are saved after
                // every page. The flag is set when RecordsRemaining is 0.
                SaveLastKey(TableName.CurrencyExchRate, fullReplication, lastKey, maxKey, totalCount, TotalCount, ThreadId, recordsRemaining == 0);              

                loopCount++;
            } while (recordsRemaining > 0 && loopCount < 200);                 
        }

        private ReplCurrencyExchRateResponse ReplicateCurrencyExchRate(string appId, string appType, string storeId, int batchSize,
                                                            bool fullReplication, string lastKey, string maxKey)
        {
            ReplicationRepository repo = new ReplicationRepository();
            ReplCurrencyExchRateResponse response = null;
            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    response = repo.ReplicateCurrencyExchRate(appId, appType, storeId, batchSize, fullReplication, lastKey, maxKey);
                }
                catch (Exception ex)
                {
                    // After the third failed request, the exception leaves this method. Replicate
                    // then stops without saving that page.
                    if (i == retryCounter)
                        throw ex;
                    else
                        continue;
                }
                break;
            }
            return response;
        }

        private void SaveToSql(System.Collections.Generic.List<ReplCurrencyExchRate> currencyExchRates)
        {
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(currencyExchRates);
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
