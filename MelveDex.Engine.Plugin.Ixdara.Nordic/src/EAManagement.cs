using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.PaymentManagement;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    /// <summary>
    /// The Ixdara Nordic plugin: its settings (Switch.Settings) kept in the plugin's key/value store.
    /// </summary>
    public class EAManagement : IEAManagement
    {
        private readonly ISettingsService settingsService;

        public EAManagement()
        {
            // The settings are stored under the plugin's namespace name as key prefix.
            settingsService = Switch.Settings.CreateSettings(new SettingsService("MelveDex.Engine.Plugin.Ixdara.Nordic"));
        }

        public ISettingsService GetSettingsService()
        {
            return settingsService;
        }

        /// <summary>
        /// The Nordic plugin's payment side (over Switch.IDAL) is not in this source.
        /// </summary>
        public IEFT GetEFT()
        {
            // Always null, so InterfaceService reports no PED or PIS for this plugin.
            return null;
        }
    }
}
