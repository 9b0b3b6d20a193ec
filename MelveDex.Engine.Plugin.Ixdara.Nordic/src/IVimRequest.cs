/*
 * Shape of the data passed to IDAL's Purchase, Refund, Reversal and GetLastTransaction calls, with
 * amounts as decimal and currency as CurrencyCode.
 */
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    public interface IVimRequest
    {
        string ECRId { get; set; }
        string TransactionId { get; set; }
        string EFTTransactionId { get; set; }
        decimal TotalAmount { get; set; }
        decimal CashbackAmount { get; set; }
        CurrencyCode CurrencyType { get; set; }
        string Password { get; set; }
        string TerminalId { get; set; }
    }
}
