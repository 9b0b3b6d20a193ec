/*
 * Registers six string settings on a given ISettingsService and holds validator delegates that
 * either return true or throw ArgumentException with a readable message.
 */
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using System;
using System.Linq;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic.Switch
{
    internal static class Settings
    {
        /// <summary>
        /// Adds the settings to the service it was given and returns that same instance, not a new
        /// one.
        /// </summary>
        internal static ISettingsService CreateSettings(ISettingsService settingsService)
        {
            // Each call passes a SettingType, a label, a string value, DataType.String, a
            // validator and false. Only MerchantId gets its own validator, and the other five use
            // ValidateString.
            settingsService.AddSetting(new Setting(SettingType.MerchantId, "Merchant ID", "123ABC", DataType.String, ValidateMerchantId, false));
            settingsService.AddSetting(new Setting(SettingType.SoftwareVersion, "Software Version", "1.2.4 build 8", DataType.String, ValidateString, false));
            settingsService.AddSetting(new Setting(SettingType.SoftwareName, "Software Name", "MyEcrSoftware", DataType.String, ValidateString, false));
            settingsService.AddSetting(new Setting(SettingType.SoftwareManufacturer, "Software Manufacturer", "My Company inc.", DataType.String, ValidateString, false));
            settingsService.AddSetting(new Setting(SettingType.SerialNumber, "Serial Number", "MyGlobalUniqueEcrID: 132-456-789", DataType.String, ValidateString, false));
            settingsService.AddSetting(new Setting(SettingType.Password, "Password", "1234", DataType.String, ValidateString, false));

            return settingsService;
        }

        private static bool ValidateIP(object value)
        {
            Logger.Log(LoggingLevel.Info, "Validating IP address");
            // The value is checked through its ToString form, so any object type reaching these
            // validators is judged as text.
            string valueString = value.ToString();

            if (string.IsNullOrWhiteSpace(valueString))
            {
                throw new ArgumentException("IP address can't be empty.");
            }

            string[] ipComponents = valueString.Split('.');
            if (ipComponents.Length != 4)
            {
                throw new ArgumentException("IP address needs to be four integer values (0..254), separated by dots.");
            }

            if (!ipComponents.All(r => { byte tempForParsing; return byte.TryParse(r, out tempForParsing); }))
            {
                throw new ArgumentException("IP address needs to be four integer values (0..254), separated by dots.");
            }

            return true;
        }

        private static bool ValidatePort(object value)
        {
            Logger.Log(LoggingLevel.Info, "Validate Port");
            int port;

            if (!int.TryParse(value.ToString(), out port))
            {
                throw new ArgumentException("Port has to be an integer value.");
            }

            // Zero is rejected here as well. "65536" parses as an int but fails the next check
            // against ushort.MaxValue (65535).
            if (port <= 0)
            {
                throw new ArgumentException("Port can't be a negative number.");
            }

            if (port > ushort.MaxValue)
            {
                throw new ArgumentException("Port can't be bigger than " + ushort.MaxValue + ".");
            }

            return true;
        }

        private static bool ValidateTimeout(object value)
        {
            Logger.Log(LoggingLevel.Info, "Validate Timeout");
            int timeout;

            if (!int.TryParse(value.ToString(), out timeout))
            {
                throw new ArgumentException("Timeout has to be an integer value.");
            }

            // Zero is allowed as a timeout, so only values below 0 throw.
            if (timeout < 0)
            {
                throw new ArgumentException("Timeout can't be a negative number.");
            }

            return true;
        }

        /// <summary>
        /// Accepts any value without inspecting it. ValidateVersion and ValidateString below behave
        /// the same way.
        /// </summary>
        private static bool ValidateMerchantId(object value)
        {
            return true;
        }

        private static bool ValidateVersion(object value)
        {
            return true;
        }

        private static bool ValidateString(object value)
        {
            return true;
        }
    }
}
