/*
 * Abstract base for accessory management that leaves device details, connection handling, status
 * reporting and settings to subclasses. It supplies the asynchronous registration methods by
 * running the synchronous RegisterDevice and UnregisterDevice on the thread pool. It also stores a
 * logging callback handed in through the protected constructor.
 */
using System;
using System.Threading.Tasks;

using Infrastructure.ExternalAccessory.EFT;
using Infrastructure.ExternalAccessory.BarcodeScanner;

namespace Infrastructure.ExternalAccessory.ExternalAccessoryManagement
{
    public enum ConnectionStatus
    {
        /// <summary>
        /// Active is the zero member, so an unset ConnectionStatus reads as Active.
        /// </summary>
        Active = 0,
        Inactive,
        Undefined
    }

    public delegate void ConnectionStatusChange(bool connectionOK);

    public abstract class EAManagementBase : IEAManagement
    {
        readonly Action<string> log;

        public abstract ExternalAccessoryType ExternalAccessoryType { get; }
        public abstract string Description { get; }
        public abstract string Version { get; }
        public abstract string LastError { get; }
        public abstract bool IsRegistered { get; }
        public abstract bool InitialRegistrationRequired { get; }

        public abstract Task<bool> OpenConnectionAsync();
        public abstract Task<bool> CloseConnectionAsync();

        public abstract bool RegisterDevice(Action<string> statusCallback);
        public abstract bool UnregisterDevice();

        /// <summary>
        /// Task.Run captures any exception from RegisterDevice and rethrows it when the task is
        /// awaited; the callback is invoked on a thread pool thread, not the caller's.
        /// </summary>
        public async Task<bool> RegisterDeviceAsync(Action<string> progressCallback) => await Task.Run(() => RegisterDevice(progressCallback));
        public async Task<bool> UnregisterDeviceAsync(Action<string> progressCallback) => await Task.Run(() => UnregisterDevice());

        public abstract Task<ConnectionStatus> GetConnectionStatusAsync();

        public abstract object GetSettings();
        public abstract event ConnectionStatusChange ConnectionStatusChange;

        protected EAManagementBase(Action<string> log)
        {
            this.log = log;
        }
    }
}
