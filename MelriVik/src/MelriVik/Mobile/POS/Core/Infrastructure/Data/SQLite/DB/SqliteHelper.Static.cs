/*
 * Supplies the store's connection string and open connections from one setting. It also adds
 * extension methods that read loosely typed column values without failing on DBNull. A connection
 * from DatabaseConnection is already open and belongs to the caller until CloseDBConnection.
 */
using System;
using Mono.Data.Sqlite;
using Plugin.Settings;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB
{
    /// <summary>
    /// The store's connection source. The database file is the setting "DatabasePath" (set by the start).
    /// </summary>
    public static class SqliteHelper
    {
        public const string DatabasePathKey = "DatabasePath";

        public static string DatabasePath()
        {
            // When the setting is missing, pos.db3 is used.
            return CrossSettings.Current.GetValueOrDefault(DatabasePathKey, "pos.db3");
        }

        public static string DatabaseConnectionString()
        {
            return DatabaseConnectionString(DatabasePath());
        }

        public static string DatabaseConnectionString(string databasePath)
        {
            return string.Format("Data Source={0};Version=3;", databasePath);
        }

        /// <summary>An open connection; callers close it with CloseDBConnection.</summary>
        public static SqliteConnection DatabaseConnection()
        {
            var connection = new SqliteConnection(DatabaseConnectionString());
            connection.Open();
            return connection;
        }

        public static void CloseDBConnection(SqliteConnection connection)
        {
            // A null connection is ignored, so a caller may pass one that was never opened.
            if (connection == null)
                return;
            connection.Close();
            connection.Dispose();
        }

        /// <summary>tinyint / int / "1" / "True" columns as bool.</summary>
        public static bool ToBool(this object value)
        {
            if (value == null || value is DBNull)
                return false;
            if (value is string)
                return ((string)value).ToBool();
            // Any value other than a string counts as true when it converts to a non-zero long, so
            // a tinyint 1 or an int 5 is true and 0 is false.
            return Convert.ToInt64(value) != 0;
        }

        public static bool ToBool(this string value)
        {
            bool result;
            // bool.TryParse accepts True or false in any case. Other text is tried as a whole
            // number, so "2" is true, while "0" and "yes" are false.
            if (bool.TryParse(value, out result))
                return result;
            long number;
            return long.TryParse(value, out number) && number != 0;
        }

        public static string SafeGetString(this SqliteDataReader reader, string column)
        {
            object value = reader[column];
            // A NULL column reads as an empty string here and as 0 in SafeGetInt32, so callers
            // cannot tell NULL from a stored empty or zero value.
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        public static int SafeGetInt32(this SqliteDataReader reader, string column)
        {
            object value = reader[column];
            return value == null || value is DBNull ? 0 : Convert.ToInt32(value);
        }
    }
}
