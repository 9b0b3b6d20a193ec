/*
 * Fetches the last receipt ID for a terminal by handing the terminal ID, wrapped in an anonymous
 * object, to the base class PostData under the method name "ReceiptNumberGetLast".
 */
using MelriVik.Omni.Domain.Services.Pos.Terminals;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Terminals
{
    public class TerminalRepository : BaseRepository, IRemoteTerminalRepository
    {
        public string GetLastReceiptID(string terminalId)
        {
            string method = "ReceiptNumberGetLast";
            var parameters = new
            {
                terminalId
            };

            return PostData<string>(parameters, method);
        }
    }
}
