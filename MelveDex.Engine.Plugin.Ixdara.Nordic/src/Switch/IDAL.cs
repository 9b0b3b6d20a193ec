/*
 * Contract for the terminal-side layer. Initialize takes a ConnectionStatusChanged callback, the
 * transaction calls take an IVimRequest and resolve to a TransactionResponse, and the session,
 * admin and abort calls take a plain ecrId string.
 */
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using System.Threading.Tasks;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic.Switch
{
    public interface IDAL
    {
        void Initialize(ConnectionStatusChanged connectionStatusChanged);
        Task<TransactionResponse> Purchase(IVimRequest request);
        Task<TransactionResponse> Refund(IVimRequest request);
        Task<TransactionResponse> Reversal(IVimRequest request);
        Task<TransactionResponse> GetLastTransaction(IVimRequest request);
        /// <summary>
        /// Returns the last transaction as a raw string instead of a parsed TransactionResponse.
        /// </summary>
        Task<string> GetLastTransactionRaw(string ecrId);
        Task<bool> Login(string softwareVersion, string softwareName, string softwareManufacturer, string ecrId, string ecrSerial);
        Task<bool> Logout(string ecrId);
        Task<string> StartAdminService(string ecrId);
        Task Abort(string ecrId);
        void Cleanup();
    }
}
