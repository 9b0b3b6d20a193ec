/*
 * Stores and reads string key-value settings in the SYSTEMSETTINGS SQLite table. The public
 * repository creates a fresh Connection for each call, hands it to the internal provider, and
 * disposes it when the call ends. The provider maps rows to SystemSetting objects using the ID and
 * VALUE columns. Save wraps any failure in a POSSQLException, while reads turn a missing row into
 * an empty string.
 */
using System;

using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.SystemSettings;
using MelriVik.Omni.Domain.Services.Pos.SystemSettings;
using Mono.Data.Sqlite;

using SqliteConnection = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.SystemSettings
{
    #region SystemSettingsProvider
    internal class SystemSettingsProvider : DataProvider
    {
        private const string TableName = "SYSTEMSETTINGS";

        /// <summary>
        /// Both columns are cast straight to string, so each row is expected to hold text in ID and
        /// VALUE.
        /// </summary>
        private static SystemSetting SystemSettingsPopulator(System.Data.IDataReader dr)
        {
            return new SystemSetting((string)dr["ID"])
            {
                Value = (string)dr["VALUE"]
            };
        }

        public SystemSetting Get(SqliteConnection connection, string id)
        {
            using (var cmd = connection.CreateCommand(@"select * from SYSTEMSETTINGS where ID=@ID"))
            {
                cmd.Parameters.Add(new SqliteParameter("@ID", System.Data.DbType.String) { Value = id });
                var result = GetList(connection, cmd, new DataConstructionPopulator<SystemSetting>(SystemSettingsPopulator));
                // Only the first matching row is used; no row gives null, which the repository
                // maps to "".
                return result.Count > 0 ? result[0] : null;
            }
        }

        public void Save(SqliteConnection connection, SystemSetting setting)
        {
            // The InsertOrReplace statement is keyed by ID, so saving an existing id overwrites
            // its value instead of adding a second row.
            var statement = new Statement(TableName, Statement.StatementType.InsertOrReplace);
            statement.AddField("ID", setting.Id);
            statement.AddField("VALUE", setting.Value);
            Save(connection, statement);
        }
    }
    #endregion

    public class SystemSettingsRepository : ISystemSettingsRepository
    {
        public const string TrialLicenseKey = "TrialLicense";

        public void Save(string id, string value)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection())
                {
                    var provider = new SystemSettingsProvider();
                    provider.Save(conn, new SystemSetting(id) { Value = value });
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.SaveSettingsError, ex);
            }
        }

        public string GetSystemSettingValueById(string id)
        {
            using (SqliteConnection conn = new SqliteConnection())
            {
                var provider = new SystemSettingsProvider();
                SystemSetting setting = provider.Get(conn, id);
                // A setting that was never saved, such as the TrialLicense key, reads back as ""
                // rather than null, the same result as a stored empty value.
                return setting == null ? "" : setting.Value;
            }
        }

    }
}
