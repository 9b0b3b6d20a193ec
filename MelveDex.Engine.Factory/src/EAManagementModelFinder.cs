/*
 * Picks the payment-accessory plugin for an accessory type and returns a newly constructed
 * management object for it, exposed through IEAManagement. Types with no plugin make the lookup
 * throw.
 */
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Plugin.Mock;
using MelveDex.Engine.Plugin.Ixdara.Point;
using MelveDex.Engine.Plugin.PayEx.iSMP;
using MelveDex.Engine.Plugin.Valitor.iSMP;
using MelveDex.Engine.Plugin.AltaPay.Droid;
using MelveDex.Engine.Plugin.Ixdara.Nordic;

namespace MelveDex.Engine.Factory
{
    public class EAManagementModelFinder
    {
        /// <summary>
        /// Each call constructs a new instance, so callers never share plugin state through this
        /// method. For example, Valitor yields the Valitor.iSMP plugin.
        /// </summary>
        public static IEAManagement EAManagementModel(ExternalAccessoryType type)
        {
            switch (type)
            {
                // The plugin classes all share the name EAManagement, so each branch uses the full
                // namespace to choose one.
                case ExternalAccessoryType.Mock:
                    return new MelveDex.Engine.Plugin.Mock.EAManagement();
                case ExternalAccessoryType.Ixdara_Point:
                    return new MelveDex.Engine.Plugin.Ixdara.Point.EAManagement();
                case ExternalAccessoryType.PayEx:
                    return new MelveDex.Engine.Plugin.PayEx.iSMP.EAManagement();
                case ExternalAccessoryType.Valitor:
                    return new MelveDex.Engine.Plugin.Valitor.iSMP.EAManagement();
                case ExternalAccessoryType.AltaPay:
                    return new MelveDex.Engine.Plugin.AltaPay.Droid.EAManagement();
                case ExternalAccessoryType.Adyen:
                    return new MelveDex.Engine.Plugin.AdyenCom.EAManagement();
                case ExternalAccessoryType.Ixdara_Nordic:
                    return new MelveDex.Engine.Plugin.Ixdara.Nordic.EAManagement();
                // None, or an integer cast outside the declared members, throws rather than
                // returning null.
                default:
                    throw new EAException(EAException.EAErrorCode.PLUGIN_INITIALIZATION_ERROR, "Unknown EA type");
            }
        }

    }

    /// <summary>
    /// External accessory type.
    /// </summary>
    public enum ExternalAccessoryType
    {
        /// <summary>
        /// None is -1, so the following members count up from zero: Mock is 0 and Adyen is 6.
        /// Reordering them changes any stored numeric value.
        /// </summary>
        None = -1,
        Mock,
        Ixdara_Point,
        PayEx,
        AltaPay,
        Valitor,
        Ixdara_Nordic,
        Adyen,
    }
}
