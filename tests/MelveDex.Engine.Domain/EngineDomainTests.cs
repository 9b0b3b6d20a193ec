/*
 * Exercises the engine's domain services against their persisted state and fixed rules. A
 * key-value store and a settings service are each given a per-test prefix, so a second instance
 * over the same prefix reads back what the first one wrote. The file also checks currency code
 * lookup, receipt line alignment and which capability interfaces a plugin object is found to
 * implement. Each persistence test draws a fresh random prefix, so values from earlier runs or
 * other tests never leak in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.CustomerSignature;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.PaymentManagement;
using MelveDex.Engine.Domain.Services;
using MelveDex.Engine.Factory;
using Xunit;

namespace Tests.EngineDomain
{
    /// <summary>
    /// xUnit runs classes in the same collection one after another, so these tests never overlap
    /// with the other classes that build the Point plugin.
    /// </summary>
    [Collection("Ixdara Point plugin")]
    public class EngineDomainTests
    {
        /// <summary>
        /// A GUID in "N" format is 32 hex digits without dashes, which gives keys under a prefix no
        /// other test or earlier run shares.
        /// </summary>
        static string NewPrefix() => "Tests." + Guid.NewGuid().ToString("N") + ".";

        [Fact]
        public void KeyValueStoreKeepsEachTypeUnderItsPrefixAndAnswersDefaults()
        {
            string prefix = NewPrefix();
            // Before anything is written, reads fall back to the default passed in, and a
            // connection type read without a default comes back as Cloud.
            var store = new KeyValueStoreService(prefix);
            Assert.Equal("none", store.GetString("name", "none"));
            Assert.Equal(ConnectionType.Cloud, store.GetConnectionType("link"));

            store.AddOrUpdateString("name", "till 1");
            store.AddOrUpdateInt("port", 5015);
            store.AddOrUpdateDecimal("limit", 12.5m);
            store.AddOrUpdateBool("on", true);
            // Unknown is written here because it differs from the Cloud default, so reading it
            // back proves the write was kept.
            store.AddOrUpdateConnectionType("link", ConnectionType.Unknown);

            // A second instance over the same prefix sees every value, so the store keeps values
            // outside the object that wrote them.
            var again = new KeyValueStoreService(prefix);
            Assert.Equal(("till 1", 5015, 12.5m, true, ConnectionType.Unknown),
                (again.GetString("name"), again.GetInt("port"), again.GetDecimal("limit"), again.GetBool("on"), again.GetConnectionType("link")));
            // Under a fresh prefix, a string read without a default returns the empty string.
            Assert.Equal("", new KeyValueStoreService(NewPrefix()).GetString("name"));
        }

        [Fact]
        public void SettingsAreReadByTypeAndUpdatedThroughTheirCheck()
        {
            string prefix = NewPrefix();
            var settings = new SettingsService(prefix);
            // The check gets the candidate value as an object and parses its text, so both the
            // string "6000" and an int pass through it, and only positive ports are accepted.
            settings.AddSetting(new Setting(SettingType.POINT_SERVER_PORT, "Port", 5015, DataType.Int, v => (int.Parse(v.ToString())) > 0));
            // A null check is accepted and, as the MerchantId update below shows, lets any value
            // through.
            settings.AddSetting(new Setting(SettingType.MerchantId, "Merchant", "M1", DataType.String, null));

            // Version is answered without ever being added, so the service registers it itself.
            Assert.Equal("1.8.1", settings.GetValueString(SettingType.Version));
            Assert.Equal(5015, settings.GetValueInt(SettingType.POINT_SERVER_PORT));
            // A value the check accepts returns true; a value it rejects, like -1, returns false
            // instead of throwing.
            Assert.True(settings.UpdateValue(SettingType.POINT_SERVER_PORT, "6000"));
            Assert.False(settings.UpdateValue(SettingType.POINT_SERVER_PORT, -1));
            Assert.True(settings.UpdateValue(SettingType.MerchantId, "M2"));

            // Reloading re-adds the setting with default 5015 and no check, yet reads 6000: a
            // stored value wins over the default given to AddSetting.
            var reloaded = new SettingsService(prefix);
            reloaded.AddSetting(new Setting(SettingType.POINT_SERVER_PORT, "Port", 5015, DataType.Int, null));
            Assert.Equal(6000, reloaded.GetValueInt(SettingType.POINT_SERVER_PORT));
            // GetAllSettings yields Version first, then the added settings in insertion order,
            // each with its current value.
            Assert.Equal(new[] { "1.8.1", "6000", "M2" }, settings.GetAllSettings().Select(s => s.Value.ToString()));
        }

        [Fact]
        public void SettingsRefuseReadOnlyUnknownAndMistypedAccess()
        {
            var settings = new SettingsService(NewPrefix());
            // Password is never added, which is why updating it below counts as an unknown key.
            settings.AddSetting(new Setting(SettingType.USE_ENCRYPTION, "Encrypt", true, DataType.Bool, null));

            // These failures throw SettingException with distinct codes, unlike a failed check,
            // which only returns false: Version cannot be written, an unregistered key is refused,
            // and reading a Bool setting as a string is a type mismatch.
            Assert.Equal(SettingException.SettingErrorCode.ReadOnly, Assert.Throws<SettingException>(() => settings.UpdateValue(SettingType.Version, "2")).ErrorCode);
            Assert.Equal(SettingException.SettingErrorCode.InvalidKey, Assert.Throws<SettingException>(() => settings.UpdateValue(SettingType.Password, "x")).ErrorCode);
            Assert.Equal(SettingException.SettingErrorCode.DataTypeMismatch, Assert.Throws<SettingException>(() => settings.GetValueString(SettingType.USE_ENCRYPTION)).ErrorCode);
        }

        [Fact]
        public void CurrencyCodesAreIsoCodesElseXxx()
        {
            var service = CurrencyCodeService.Instance;
            // Lookup accepts the letter code in any case or the three-digit numeric code, so "840"
            // gives USD.
            Assert.Equal(CurrencyCode.ISK, service.GetCurrencyCode("isk"));
            Assert.Equal(CurrencyCode.USD, service.GetCurrencyCode("840"));
            // An unknown letter code or a short number maps to XXX rather than throwing.
            Assert.Equal(CurrencyCode.XXX, service.GetCurrencyCode("ABC"));
            Assert.Equal(CurrencyCode.XXX, service.GetCurrencyCode("7"));
            Assert.True(service.IsCurrencyTheSame("eur", "EUR"));
            // Two XXX codes never count as the same currency, so an unrecognised currency does not
            // even match itself.
            Assert.False(service.IsCurrencyTheSame("XXX", "xxx"));
            Assert.False(service.IsCurrencyTheSame("EUR", "DKK"));
        }

        [Fact]
        public void ReceiptLinesAreAlignedAndTooLongOnesSplit()
        {
            var receipt = new Receipt();
            // The log is passed by ref and collects each produced line followed by \n, while the
            // returned Receipt is fed into the next call.
            string log = "";
            receipt = ReceiptService.AlignLineAndCreateLine("Total", "12.00", 20, receipt, ref log);
            // At width 20, "Card" plus its 19-character value does not fit, so the value is split
            // at a space: "4111 ****" stays right-aligned after the label and "**** 1111" goes
            // right-aligned onto a second line of 20.
            receipt = ReceiptService.AlignLineAndCreateLine("Card", "4111 **** **** 1111", 20, receipt, ref log);

            Assert.Equal("Total          12.00\nCard       4111 ****\n           **** 1111\n", log);
            // The receipt holds the same lines as the log, but joined with the platform's newline.
            Assert.Equal(log.Replace("\n", Environment.NewLine), receipt.GetReceiptText());
        }

        [Fact]
        public async Task CapabilitiesOfThePluginsAreDiscovered()
        {
            // The result is an ordered list per object: the mock plugin reports Printer,
            // EAManagement and PED, and the Point plugin reports EAManagement and LineItems.
            Assert.Equal(new[] { InterfaceTypes.Printer, InterfaceTypes.EAManagement, InterfaceTypes.PED },
                await InterfaceService.GetTypesAsync(EAManagementModelFinder.EAManagementModel(ExternalAccessoryType.Mock)));
            Assert.Equal(new[] { InterfaceTypes.EAManagement, InterfaceTypes.LineItems },
                await InterfaceService.GetTypesAsync(EAManagementModelFinder.EAManagementModel(ExternalAccessoryType.Ixdara_Point)));
            // A local class shows the result follows the interfaces the object implements, with
            // Signature listed before EAManagement.
            Assert.Equal(new[] { InterfaceTypes.Signature, InterfaceTypes.EAManagement },
                await InterfaceService.GetTypesAsync(new SignaturePad()));
        }

        /// <summary>
        /// GetEFT returns null because the test only checks which interfaces are found.
        /// </summary>
        class SignaturePad : IEAManagement, ISignature
        {
            public IEFT GetEFT() => null;
        }
    }
}
