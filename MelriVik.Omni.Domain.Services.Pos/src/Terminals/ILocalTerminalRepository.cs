using MelriVik.Omni.Domain.DataModel.Base.Setup;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.Terminals
{
    /// <summary>
    /// Local and remote terminal repositories share ITerminalRepository, so code that needs only
    /// the shared members can take either one.
    /// </summary>
    public interface ILocalTerminalRepository : ITerminalRepository
    {
        /// <summary>
        /// Gets local terminal based on terminalId. Does not update with server changes - use remote method for this.
        /// </summary>
        Terminal GetTerminal(string terminalId);

        /// <summary>
        /// Gets how many terminals are defined
        /// </summary>
        int GetTerminalCount();

        /// <summary>
        /// Gets all the store records from the database.
        /// </summary>
        List<Store> GetStores();

        /// <summary>
        /// Gets a store record from the database by StoreId
        /// </summary>
        Store GetStore(string storeId);
    }

    /// <summary>
    /// Only the remote side provides the last receipt id, returned as a string for the given
    /// terminal.
    /// </summary>
    public interface IRemoteTerminalRepository : ITerminalRepository
    {
        /// <summary>
        /// Gets the last issued sales number from the server, using a LS Central web service
        /// </summary>
        string GetLastReceiptID(string terminalId);
    }
}
