/*
 * Registers this plugin's settings with their defaults and validators: description, device IP
 * address, primary and secondary ports, socket timeout and encryption flag. It also keeps the
 * pairing MAC in a static field. CreateSettings must run first so that the MAC is set before the
 * encryption validator runs. Each validator logs a warning and throws ArgumentException for a
 * rejected value, and returns true for an accepted one; the description validator returns false
 * for any value.
 */
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;
using System;
using System.Linq;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    internal static class Settings
    {
        /// <summary>
        /// This one value is shared process-wide; CreateSettings sets it and only
        /// ValidateUseEncryption reads it.
        /// </summary>
        internal static String MAC = null;

        internal static ISettingsService CreateSettings(ISettingsService settingsService, String mac)
        {
            Settings.MAC = mac;

            settingsService.AddSetting(new Setting(SettingType.PLUGIN_DESCRIPTION, "Plugin Description", "Ixdara terminal connects through IP address and port (primary and secondary).", Domain.ExternalAccessoryManagement.DataType.String, delegate(object value) { return false; }, true));
            // The defaults are the loopback address, ports 5015 and 5016, a 10 second timeout and
            // encryption turned on.
            settingsService.AddSetting(new Setting(SettingType.POINT_SERVER_IP_ADDRESS, "IP address of device", "127.0.0.1", Domain.ExternalAccessoryManagement.DataType.String, ValidateIP));
            settingsService.AddSetting(new Setting(SettingType.POINT_SERVER_PORT, "Main port for communication", 5015, Domain.ExternalAccessoryManagement.DataType.Int, ValidatePort));
            settingsService.AddSetting(new Setting(SettingType.POINT_SERVER_PORT_SECONDARY, "Secondary port for communication", 5016, Domain.ExternalAccessoryManagement.DataType.Int, ValidatePort));
            settingsService.AddSetting(new Setting(SettingType.POINT_SERVER_TIMEOUT, "Socket timeout in seconds", 10, Domain.ExternalAccessoryManagement.DataType.Int, ValidateTimeout));
            settingsService.AddSetting(new Setting(SettingType.USE_ENCRYPTION, "Use full packet encryption", true, Domain.ExternalAccessoryManagement.DataType.Bool, ValidateUseEncryption));

            return settingsService;
        }

        private static bool ValidateIP(object value)
        {
            Logger.Log(LoggingLevel.Debug, "Validating IP address");

            String fieldValue = value.ToString();

            if (String.IsNullOrWhiteSpace(fieldValue))
            {
                Logger.Log(LoggingLevel.Warning, "IP address can't be empty");
                throw new ArgumentException("IP address can't be empty.");
            }
            String[] octets = fieldValue.Split('.');
            if (octets.Length != 4)
            {
                Logger.Log(LoggingLevel.Warning, "IP address needs to be four integer values (0..254), separated by dots");
                throw new ArgumentException("IP address needs to be four integer values (0..254), separated by dots.");
            }
            if (!octets.All(delegate(string r) { Byte octetInt; return Byte.TryParse(r, out octetInt); }))
            {
                Logger.Log(LoggingLevel.Warning, "IP address needs to be four integer values (0..254), separated by dots");
                throw new ArgumentException("IP address needs to be four integer values (0..254), separated by dots.");
            }
            return true;
        }

        /// <summary>
        /// Accepts integers from 1 to 65535. "0" and "-3" fail the &lt;= 0 check, "70000" fails the
        /// UInt16.MaxValue check, and "80a" fails parsing.
        /// </summary>
        private static bool ValidatePort(object value)
        {
            int num;
            if (!Int32.TryParse(value.ToString(), out num))
            {
                Logger.Log(LoggingLevel.Warning, "Port has to be an integer value");
                throw new ArgumentException("Port has to be an integer value.");
            }
            if (num <= 0)
            {
                Logger.Log(LoggingLevel.Warning, "Port can't be a negative number");
                throw new ArgumentException("Port can't be a negative number.");
            }
            if (num > UInt16.MaxValue)
            {
                Logger.Log(LoggingLevel.Warning, "Port can't be bigger than " + UInt16.MaxValue);
                throw new ArgumentException("Port can't be bigger than " + UInt16.MaxValue + ".");
            }
            return true;
        }

        /// <summary>
        /// Accepts any integer of 0 or more, so a zero timeout passes, and there is no upper limit.
        /// </summary>
        private static bool ValidateTimeout(object value)
        {

            int num;
            if (!Int32.TryParse(value.ToString(), out num))
            {
                Logger.Log(LoggingLevel.Warning, "Timeout has to be an integer value");
                throw new ArgumentException("Timeout has to be an integer value.");
            }
            if (num < 0)
            {
                Logger.Log(LoggingLevel.Warning, "Timeout can't be a negative number");
                throw new ArgumentException("Timeout can't be a negative number.");
            }
            return true;
        }

        /// <summary>
        /// While a MAC is stored, every new value is rejected before it is parsed, so the
        /// encryption mode cannot change while paired. Otherwise Boolean.TryParse accepts "True" or
        /// "false" in any letter case, ignoring surrounding whitespace, and rejects "1" or "yes".
        /// </summary>
        private static bool ValidateUseEncryption(object value)
        {
            if (!String.IsNullOrEmpty(Settings.MAC))
            {
                Logger.Log(LoggingLevel.Warning, "Can't change encryption setting when already paired with device");
                throw new ArgumentException("Can't change encryption setting when already paired with device.");
            }

            bool enc;
            if (!Boolean.TryParse(value.ToString(), out enc))
            {
                Logger.Log(LoggingLevel.Warning, "Use encryption must be either \"True\" or \"False\"");
                throw new ArgumentException("Use encryption must be either \"True\" or \"False\".");
            }
            return true;
        }
    }
}
