/*
 * Replaces the local system settings with the copy held by the replication service. Unlike the
 * other replications, Replicate takes no store or key parameters and always runs as a full load:
 * the first pass empties the local table, and every pass saves the received settings and records
 * progress with empty keys. ReplicateSystemSettings retries the service call and SaveToSql retries
 * the local write.
 */
using System;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication;
using System.Collections.Generic;

namespace Infrastructure.Replication
{
    public class SystemSettingsReplication : BaseReplication
    {
        SystemSettingsImportRepository importRepository;

        public SystemSettingsReplication()
        {
            importRepository = new SystemSettingsImportRepository();
        }

        /// <summary>
        /// No keys are read or sent, so every pass issues the same request.
        /// </summary>
        public void Replicate()
        {
            int counter = 0;
            int recordsRemaining = 0;
            int recordsLeft = 0;
            TotalCount = 0;

            do
            {
                ReplSystemSettingsResponse replStaffResponse = ReplicateSystemSettings();
                recordsRemaining = replStaffResponse.RecordsRemaining;                
                recordsLeft += replStaffResponse.SystemSettings.Count;
                if (counter == 0)
                {
                    // For example, 12 settings in the first response with RecordsRemaining 0 gives
                    // TotalCount 12 and a single pass.
                    TotalCount = recordsRemaining + recordsLeft;
                }

                // The delete is not tied to a full flag here: every call clears the table on its
                // first pass, after the fetch has succeeded.
                if (counter == 0)
                {
                    DeleteAll();
                }

                SaveToSql(replStaffResponse.SystemSettings);

                // true marks the run as full and the empty strings stand for the keys, since this
                // table has none.
                SaveLastKey(TableName.SystemSettings, true, string.Empty, string.Empty, recordsLeft, TotalCount, ThreadId, recordsRemaining == 0);

                counter++;
            }
            while (recordsRemaining > 0 && counter < 200);
        }

        private ReplSystemSettingsResponse ReplicateSystemSettings()
        {
            ReplicationRepository repository = new ReplicationRepository();
            ReplSystemSettingsResponse replStaffResponse = null;

            for (int i = 1; i <= retryCounter; i++)
            {
                try
                {
                    // The repository call has no arguments, so each retry repeats an identical
                    // request.
                    replStaffResponse = repository.ReplicateSystemSettings();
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

        private void SaveToSql(List<ReplSystemSettings> settings)
        {
            for (int i = 1; i <= sqlRetryCounter; i++)
            {
                try
                {
                    importRepository.Save(settings);
                    break;
                }
                catch (Exception ex)
                {
                    // Only the last failed attempt is rethrown; earlier ones lead straight to
                    // another try.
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
