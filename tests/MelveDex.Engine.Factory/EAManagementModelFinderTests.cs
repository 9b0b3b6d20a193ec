/*
 * Checks that the factory maps each accessory type to its own plugin's management class and
 * refuses a type it has no plugin for. It shares the serial collection with the other tests that
 * build the Point plugin.
 */
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Factory;
using Xunit;

namespace Tests.EngineFactory
{
    [Collection("Ixdara Point plugin")]
    public class EAManagementModelFinderTests
    {
        /// <summary>
        /// Each row pairs an enum value with the exact class expected; Assert.IsType fails on a
        /// subclass too, so the match must be exact.
        /// </summary>
        [Theory]
        [InlineData(ExternalAccessoryType.Mock, typeof(MelveDex.Engine.Plugin.Mock.EAManagement))]
        [InlineData(ExternalAccessoryType.Ixdara_Point, typeof(MelveDex.Engine.Plugin.Ixdara.Point.EAManagement))]
        [InlineData(ExternalAccessoryType.PayEx, typeof(MelveDex.Engine.Plugin.PayEx.iSMP.EAManagement))]
        [InlineData(ExternalAccessoryType.AltaPay, typeof(MelveDex.Engine.Plugin.AltaPay.Droid.EAManagement))]
        [InlineData(ExternalAccessoryType.Valitor, typeof(MelveDex.Engine.Plugin.Valitor.iSMP.EAManagement))]
        [InlineData(ExternalAccessoryType.Ixdara_Nordic, typeof(MelveDex.Engine.Plugin.Ixdara.Nordic.EAManagement))]
        [InlineData(ExternalAccessoryType.Adyen, typeof(MelveDex.Engine.Plugin.AdyenCom.EAManagement))]
        public void EachTypeGetsItsPlugin(ExternalAccessoryType type, System.Type plugin)
        {
            Assert.IsType(plugin, EAManagementModelFinder.EAManagementModel(type));
        }

        [Fact]
        public void AnUnknownTypeIsRefused()
        {
            // None has no plugin and raises EAException with PLUGIN_INITIALIZATION_ERROR rather
            // than returning null.
            var e = Assert.Throws<EAException>(() => EAManagementModelFinder.EAManagementModel(ExternalAccessoryType.None));
            Assert.Equal(EAException.EAErrorCode.PLUGIN_INITIALIZATION_ERROR, e.ErrorCode);
        }
    }
}
