/*
 * Declares the contract for managing an external accessory: identity and status properties,
 * awaitable connection and registration steps, and a settings object whose shape each
 * implementation chooses.
 */
using System;
using System.Threading.Tasks;

using Infrastructure.ExternalAccessory.EFT;
using Infrastructure.ExternalAccessory.BarcodeScanner;

namespace Infrastructure.ExternalAccessory.ExternalAccessoryManagement
{
    /// <summary>
    /// This data will be stored in the database so please do not change the values.
    /// SHOULD NOT CHANGE!!
    /// </summary>
    public enum ExternalAccessoryType
    {
        /// <summary>
        /// Numbers are written out so that reordering members keeps stored values stable; a new
        /// member needs a fresh number.
        /// </summary>
        Unknown = 0,
        Demo = 1,
        IxdaraPoint = 2,
        PayEx = 3,
        Valitor = 4,
        Unintegrated = 5
    }

    public interface IEAManagement
    {
        ExternalAccessoryType ExternalAccessoryType { get; }
        string Description { get; }
        string Version { get; }
        bool IsRegistered { get; }
        string LastError { get; }
        bool InitialRegistrationRequired { get; }

        Task<bool> OpenConnectionAsync();
        Task<bool> CloseConnectionAsync();
        Task<bool> RegisterDeviceAsync(Action<string> progressCallback);
        Task<bool> UnregisterDeviceAsync(Action<string> progressCallback);
        Task<ConnectionStatus> GetConnectionStatusAsync();

        /// <summary>
        /// Returns object, so callers must know the concrete settings type to use it.
        /// </summary>
        object GetSettings();
    }
}
