/*
 * Service contracts handed to a plugin: a typed key/value store, a settings store keyed by
 * SettingType along with its exception codes, the list of capability types a plugin can offer, and
 * a timestamped log sink with severity levels.
 */
using System;
using System.Collections.Generic;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Engine.Domain.Services
{
    public interface IKeyValueStoreService
    {
        /// <summary>
        /// Every write returns a bool and every read takes a default argument; each default is the
        /// type's zero value except for ConnectionType.
        /// </summary>
        bool AddOrUpdateString(string key, string val);
        string GetString(string key, string defaultValue = "");
        bool AddOrUpdateInt(string key, int val);
        int GetInt(string key, int defaultValue = 0);
        bool AddOrUpdateDecimal(string key, decimal val);
        decimal GetDecimal(string key, decimal defaultValue = 0);
        bool AddOrUpdateBool(string key, bool val);
        bool GetBool(string key, bool defaultValue = false);
        bool AddOrUpdateConnectionType(string key, ConnectionType val);
        /// <summary>
        /// The default is Cloud, not Unknown, which is what default(ConnectionType) would give.
        /// </summary>
        ConnectionType GetConnectionType(string key, ConnectionType defaultValue = ConnectionType.Cloud);
    }

    public interface ISettingsService
    {
        void AddSetting(Setting setting);
        List<Setting> GetAllSettings();
        string GetValueString(SettingType key);
        bool GetValueBool(SettingType key);
        int GetValueInt(SettingType key);
        /// <summary>
        /// The new value is passed as object, so the compiler cannot check it against the setting's
        /// DataType; any such match happens at run time.
        /// </summary>
        bool UpdateValue(SettingType key, object newValue);
    }

    public class SettingException : Exception
    {
        public enum SettingErrorCode
        {
            DataTypeMismatch,
            ReadOnly,
            InvalidKey
        }

        public SettingException(SettingErrorCode errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public SettingException(SettingErrorCode errorCode, string message, Exception inner) : base(message, inner)
        {
            ErrorCode = errorCode;
        }

        public SettingErrorCode ErrorCode { get; set; }
    }

    /// <summary>
    /// The capabilities a plugin can offer (see InterfaceService).
    /// </summary>
    public enum InterfaceTypes
    {
        BarcodeReader,
        Printer,
        GiftCard,
        Signature,
        EAManagement,
        ExternalConfiguration,
        LineItems,
        PED,
        PIS
    }

    public enum LoggingLevel
    {
        /// <summary>
        /// Ordered from least to most severe, Verbose 0 to Error 4, so a numeric comparison such as
        /// level &gt;= Warning filters by severity.
        /// </summary>
        Verbose,
        Debug,
        Info,
        Warning,
        Error
    }

    public interface ILogService
    {
        void Log(DateTime time, LoggingLevel logLevel, string message);
    }
}
