/*
 * Declares the four awaitable steps that a payment model calls in turn to complete a payment.
 */
using System.Threading.Tasks;

namespace Infrastructure.ExternalAccessory.Payment
{
    public interface IPaymentController
    {
        Task FinalizePendingTransactionAsync();
        Task CapturePaymentAsync();
        Task SaveTenderLinesAsync();
        Task PrintTenderLineAsync();
    }
}
