/*
 * Keeps an in-memory list of Setting objects and mirrors each one into the key-value store under
 * its SettingType name. Reads go back to the store first: GetValue and GetAllSettings call
 * UpdateSettingWithValueFromStore, which uses the current value as the fallback. Writes go through
 * UpdateValue, which checks the key, runs VerifyValue, converts to the declared DataType and then
 * calls Save. A setting must be registered with AddSetting before the typed getters or UpdateValue
 * can find it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Engine.Domain.Services
{
    /// <summary>
    /// Settings service.
    /// contains business logic saving reading and saving settings.
    /// </summary>
    public class SettingsService : ISettingsService
    {
        #region Private Members

        /// <summary>
        /// Default value of the Version setting. UpdateValue refuses that key, so this class offers
        /// no way to change it.
        /// </summary>
        private string version = "1.8.1";
        private IKeyValueStoreService keyValueStoreService;

        /// <summary>
        /// AddSetting appends without checking for an existing key, and lookups use First, so with
        /// duplicates the earlier entry is the one found.
        /// </summary>
        private List<Setting> settingList;

        #endregion Private Members

        #region Public Members

        /// <summary>
        /// Builds a KeyValueStoreService with this prefix; with "pfx_", the Version setting is read
        /// under the store key "pfx_Version".
        /// </summary>
        public SettingsService(string keyPrefix) : this(new KeyValueStoreService(keyPrefix))
        {

        }

        public SettingsService(IKeyValueStoreService keyValueStoreService)
        {
            settingList = new List<Setting>();
            this.keyValueStoreService = keyValueStoreService;
            // Added directly rather than through AddSetting, so no store read or Save runs here.
            // UpdateValue rejects Version before its always-true verifier is reached.
            settingList.Add(new Setting(SettingType.Version, "Engine Version", version, DataType.String, (object value) => true));
        }

        /// <summary>
        /// Adds the setting.
        /// </summary>
        /// <param name="setting">Setting.</param>
        public void AddSetting(Setting setting)
        {
            // Runs before Save so a value already in the store wins over the default and is
            // written back unchanged. It also forces Value to the declared type so Save's casts
            // hold: an Int setting with a null default fails to unbox, the catch sets 0, and Save
            // stores 0.
            UpdateSettingWithValueFromStore(setting);

            Save(setting);

            settingList.Add(setting);
        }

        /// <summary>
        /// Gets all settings.
        /// </summary>
        /// <returns>The all settings.</returns>
        public List<Setting> GetAllSettings()
        {
            // Each entry is refreshed from the store first, and the internal list itself is
            // returned, not a copy.
            foreach (var setting in settingList)
            {
                UpdateSettingWithValueFromStore(setting);
            }
            return settingList;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>The value.</returns>
        /// <param name="key">Key.</param>
        /// <param name="type">Type.</param>
        private object GetValue(SettingType key, DataType type)
        {
            // An unknown key makes First throw InvalidOperationException, which this path passes
            // through unwrapped.
            var setting = settingList.First(s => s.Key == key);

            // Types are never converted here: GetValueInt on a String setting throws
            // DataTypeMismatch.
            if (type != setting.Type)
            {
                throw new SettingException(SettingException.SettingErrorCode.DataTypeMismatch, $"Datatype mismatch for setting {setting.Key}. Expected {type} but got {setting.Type}");
            }

            UpdateSettingWithValueFromStore(setting);
            return setting.Value;

        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>The value.</returns>
        /// <param name="key">Key.</param>
        public string GetValueString(SettingType key)
        {
            return (string)GetValue(key, DataType.String);
        }
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>The value.</returns>
        /// <param name="key">Key.</param>
        public ConnectionType GetValueConnectionType(SettingType key)
        {
            return (ConnectionType)GetValue(key, DataType.ConnectionType);
        }
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>The value.</returns>
        /// <param name="key">Key.</param>
        public bool GetValueBool(SettingType key)
        {
            return (bool)GetValue(key, DataType.Bool);
        }
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>The value.</returns>
        /// <param name="key">Key.</param>
        public int GetValueInt(SettingType key)
        {
            return (int)GetValue(key, DataType.Int);

        }
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>The value.</returns>
        /// <param name="key">Key.</param>
        public decimal GetValueDecimal(SettingType key)
        {
            return (decimal)GetValue(key, DataType.Decimal);
        }

        /// <summary>
        /// Update the value in memory and save it to key value store.
        /// </summary>
        /// <returns><c>true</c>, if value was updated, <c>false</c> otherwise.</returns>
        /// <param name="key">Key.</param>
        /// <param name="newValue">New value.</param>
        public bool UpdateValue(SettingType key, object newValue)
        {
            // Rejected before the lookup, even when no such setting was added.
            if (key == SettingType.Version || key == SettingType.Description)
            {
                throw new SettingException(SettingException.SettingErrorCode.ReadOnly, $"Value is read only");
            }

            Setting thisSetting = null;
            try
            {
                thisSetting = settingList.First(s => s.Key == key);
            }
            catch (InvalidOperationException ex)
            {
                // Here a missing key becomes SettingException InvalidKey, with the original
                // exception kept as the inner exception.
                throw new SettingException(SettingException.SettingErrorCode.InvalidKey, $"Invalid key was sent in", ex);
            }

            catch (Exception)
            {

                throw;
            }

            // A null verifier accepts everything. Otherwise the verifier sees the raw newValue
            // before conversion, for example the string "5" rather than int 5.
            if (thisSetting.VerifyValue == null || thisSetting.VerifyValue(newValue))
            {
                switch (thisSetting.Type)
                {
                    // Every case converts through ToString and Parse, so "42" and 42 both give int
                    // 42 for an Int setting. Unparseable text throws FormatException and leaves
                    // Value unchanged.
                    case DataType.String:
                        thisSetting.Value = newValue.ToString();
                        break;
                    case DataType.Int:
                        thisSetting.Value = int.Parse(newValue.ToString());
                        break;
                    case DataType.Decimal:
                        thisSetting.Value = decimal.Parse(newValue.ToString());
                        break;
                    case DataType.Bool:
                        thisSetting.Value = bool.Parse(newValue.ToString());
                        break;
					case DataType.ConnectionType:
						ConnectionType connectionType;
						Enum.TryParse(newValue.ToString(), out connectionType);
                        thisSetting.Value = connectionType;
                        break;
                    default:
                        return false;

                }

                // Value is already changed in memory at this point; the result is Save's, which is
                // true for each of the five handled types.
                return Save(thisSetting);
            }

            return false;
        }

        #endregion Public Members

        #region Private Members

        /// <summary>
        /// Saves value to the key value store.
        /// </summary>
        /// <returns><c>true</c>, if was saved, <c>false</c> otherwise.</returns>
        /// <param name="setting">Setting.</param>
        private bool Save(Setting setting)
        {
            // Writes under the SettingType name and returns true once a case matched, without
            // looking at the store call's result.
            switch (setting.Type)
            {
                case DataType.String:
                    keyValueStoreService.AddOrUpdateString(setting.Key.ToString(), (string)setting.Value);
                    break;
                case DataType.Int:
                    keyValueStoreService.AddOrUpdateInt(setting.Key.ToString(), (int)setting.Value);
                    break;
                case DataType.Decimal:
                    keyValueStoreService.AddOrUpdateDecimal(setting.Key.ToString(), (decimal)setting.Value);
                    break;
                case DataType.Bool:
                    keyValueStoreService.AddOrUpdateBool(setting.Key.ToString(), (bool)setting.Value);
                    break;
                case DataType.ConnectionType:
                    keyValueStoreService.AddOrUpdateConnectionType(setting.Key.ToString(), (ConnectionType)setting.Value);
                    break;
                default:
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Updates the setting with value from store.
        /// </summary>
        /// <param name="setting">Setting.</param>
        private void UpdateSettingWithValueFromStore(Setting setting)
        {
            // When the key is absent, the store returns the passed fallback, the current Value, so
            // an unsaved setting keeps its default.
            switch (setting.Type)
            {
                case DataType.String:

                    try
                    {
                        setting.Value = keyValueStoreService.GetString(setting.Key.ToString(), (string)setting.Value);
                    }
                    catch
                    {
                        // Any failure, whether a bad cast or a throwing store, resets to the
                        // type's empty value. That value then replaces the default from then on,
                        // since Value returns the default only while its backing field is null.
                        setting.Value = string.Empty;
                    }
                    break;
                case DataType.Int:

                    try
                    {
                        // A default boxed as another numeric type, such as long 5, fails this int
                        // unbox and resets to 0.
                        setting.Value = keyValueStoreService.GetInt(setting.Key.ToString(), (int)setting.Value);
                    }
                    catch
                    {
                        setting.Value = 0;
                    }
                    break;
                case DataType.Decimal:

                    try
                    {
                        setting.Value = keyValueStoreService.GetDecimal(setting.Key.ToString(), (decimal)setting.Value);
                    }
                    catch
                    {
                        setting.Value = 0m;
                    }
                    break;
                case DataType.Bool:

                    try
                    {
                        setting.Value = keyValueStoreService.GetBool(setting.Key.ToString(), (bool)setting.Value);
                    }
                    catch
                    {
                        setting.Value = false;
                    }
                    break;
                case DataType.ConnectionType:

                    try
                    {
                        setting.Value = keyValueStoreService.GetConnectionType(setting.Key.ToString(), (ConnectionType)setting.Value);
                    }
                    catch
                    {
                        // Falls back to Unknown, not to the Cloud default of
                        // KeyValueStoreService.GetConnectionType.
                        setting.Value = ConnectionType.Unknown;
                    }
                    break;
            }
        }

        #endregion Private Members


    }
}
