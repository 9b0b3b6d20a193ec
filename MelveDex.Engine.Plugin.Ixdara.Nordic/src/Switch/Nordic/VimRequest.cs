/*
 * Internal mutable implementation of IVimRequest with auto-properties only, so strings start as
 * null and both amounts start at zero until a caller sets them.
 */
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic.Switch.Nordic
{
    internal class VimRequest : IVimRequest
    {
        public string ECRId { get; set; }
        public string TransactionId { get; set; }
        public string EFTTransactionId { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal CashbackAmount { get; set; }
        public CurrencyCode CurrencyType { get; set; }
        public string Password { get; set; }
        public string TerminalId { get; set; }
    }
}
