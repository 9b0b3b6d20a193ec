/*
 * Persists typed values through the Plugin.Settings CrossSettings.Current store, prefixing every
 * key with the string given at construction so instances with different prefixes keep separate
 * entries. Each Add method returns the plugin's bool result, and each Get returns the stored
 * value, or the given default when the key is absent. ConnectionType has no direct support and is
 * stored as its int value.
 */
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using Plugin.Settings;

namespace MelveDex.Engine.Domain.Services
{
    /// <summary>
    /// Key value store service.
    /// Contains cross-platform logic to writing a reading persistant data
    /// </summary>
    public class KeyValueStoreService : IKeyValueStoreService
    {
        /// <summary>
        /// Joined in front of each key with no separator: prefix "pfx_" and key "Version" give
        /// "pfx_Version".
        /// </summary>
        private string keyPrefix;

        public KeyValueStoreService(string keyPrefix)
        {
            this.keyPrefix = keyPrefix;
        }

        public bool AddOrUpdateString(string key, string val)
        {
            return CrossSettings.Current.AddOrUpdateValue(keyPrefix + key, val);
        }

        public string GetString(string key, string defaultValue = "")
        {
            return CrossSettings.Current.GetValueOrDefault(keyPrefix + key, defaultValue);
        }

        public bool AddOrUpdateInt(string key, int val)
        {
            return CrossSettings.Current.AddOrUpdateValue(keyPrefix + key, val);
        }

        public int GetInt(string key, int defaultValue = 0)
        {
            return CrossSettings.Current.GetValueOrDefault(keyPrefix + key, defaultValue);
        }

        public bool AddOrUpdateDecimal(string key, decimal val)
        {
            return CrossSettings.Current.AddOrUpdateValue(keyPrefix + key, val);
        }

        public decimal GetDecimal(string key, decimal defaultValue = 0)
        {
            return CrossSettings.Current.GetValueOrDefault(keyPrefix + key, defaultValue);
        }

        public bool AddOrUpdateBool(string key, bool val)
        {
            return CrossSettings.Current.AddOrUpdateValue(keyPrefix + key, val);
        }

        public bool GetBool(string key, bool defaultValue = false)
        {
            return CrossSettings.Current.GetValueOrDefault(keyPrefix + key, defaultValue);
        }
        public bool AddOrUpdateConnectionType(string key, ConnectionType val)
        {
            return CrossSettings.Current.AddOrUpdateValue(keyPrefix + key, (int)val);
        }

        public ConnectionType GetConnectionType(string key, ConnectionType defaultValue = ConnectionType.Cloud)
        {
            // An absent key gives Cloud unless another default is passed. A stored int with no
            // matching member still casts, giving an unnamed ConnectionType value.
            return (ConnectionType)CrossSettings.Current.GetValueOrDefault(keyPrefix + key, (int)defaultValue);
        }
    }
}
