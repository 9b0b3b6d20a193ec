using System;
using MelveDex.Engine.Domain.PaymentManagement;

namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    /// <summary>
    /// The keys of the settings an engine or plugin registers with its ISettingsService.
    /// </summary>
    public enum SettingType
    {
        Version,
        Description,
        MerchantId,
        SoftwareVersion,
        SoftwareName,
        SoftwareManufacturer,
        SerialNumber,
        Password,
        PLUGIN_DESCRIPTION,
        POINT_SERVER_IP_ADDRESS,
        POINT_SERVER_PORT,
        POINT_SERVER_PORT_SECONDARY,
        POINT_SERVER_TIMEOUT,
        USE_ENCRYPTION
    }

    /// <summary>
    /// The data type a setting's value is held and stored as.
    /// </summary>
    public enum DataType
    {
        String,
        Int,
        Decimal,
        Bool,
        /// <summary>
        /// Names the ConnectionType enum below, which IKeyValueStoreService stores through
        /// AddOrUpdateConnectionType.
        /// </summary>
        ConnectionType
    }

    public enum ConnectionType
    {
        Unknown,
        Cloud
    }

    public delegate void ConnectionStatusChanged(bool connected);

    /// <summary>
    /// External accessory management: the entry point of a payment plugin.
    /// </summary>
    public interface IEAManagement
    {
        /// <summary>
        /// May return null, as both plugins here do. InterfaceService guards the call with ?. and
        /// other callers should too.
        /// </summary>
        IEFT GetEFT();
    }

    /// <summary>
    /// Marker only; InterfaceService finds it with an "is" check.
    /// </summary>
    public interface IExternalConfiguration
    {
    }

    public class EAException : Exception
    {
        /// <summary>
        /// The Point DAL raises CONNECT for socket failures and a missing write stream, IO for
        /// stream failures, INTERRUPT for a connect timeout and EAOTHER otherwise.
        /// </summary>
        public enum EAErrorCode
        {
            PLUGIN_INITIALIZATION_ERROR,
            UNKNOWN_EA_MANAGEMENT,
            NOT_PAIRED_TO_DEVICE,
            CONFIGURATION_ERROR,
            CONNECT,
            IO,
            INTERRUPT,
            EAOTHER
        }

        public EAException(EAErrorCode errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public EAException(EAErrorCode errorCode, string message, Exception inner) : base(message, inner)
        {
            ErrorCode = errorCode;
        }

        public EAErrorCode ErrorCode { get; set; }
    }
}

namespace MelveDex.Engine.Domain.PaymentManagement
{
    /// <summary>
    /// The payment side of a plugin, handed out by IEAManagement.GetEFT(); what it offers is told by IPED / IPIS.
    /// </summary>
    public interface IEFT
    {
    }
}
