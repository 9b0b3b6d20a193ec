/*
 * Checks that the Nordic plugin registers its settings in a fixed order and keeps an updated
 * merchant id across plugin instances.
 */
using System;
using System.Linq;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Plugin.Ixdara.Nordic;
using Xunit;

namespace Tests.IxdaraNordic
{
    public class NordicSettingsTests
    {
        [Fact]
        public void NordicSettingsAreRegisteredUpdatedAndKept()
        {
            var settings = new EAManagement().GetSettingsService();
            // Version comes first, as in any settings service, then the plugin's own settings in
            // the order listed.
            Assert.Equal(new[] { SettingType.Version, SettingType.MerchantId, SettingType.SoftwareVersion, SettingType.SoftwareName, SettingType.SoftwareManufacturer, SettingType.SerialNumber, SettingType.Password },
                settings.GetAllSettings().Select(s => s.Key));

            // A random merchant id ensures the value read back was written by this run, not left
            // over from an earlier one.
            string merchant = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(settings.UpdateValue(SettingType.MerchantId, merchant));

            // A fresh plugin instance reads the new id, so the setting is kept beyond the instance
            // that wrote it.
            Assert.Equal(merchant, new EAManagement().GetSettingsService().GetValueString(SettingType.MerchantId));
        }
    }
}
