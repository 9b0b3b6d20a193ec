/*
 * Runs a payment as four controller steps in fixed order, each awaited before the next starts.
 */
using System;
using System.Threading.Tasks;

namespace Infrastructure.ExternalAccessory.Payment
{
    public class BasicPaymentModel : IPaymentModel
    {
        IPaymentController paymentController;

        public BasicPaymentModel(IPaymentController paymentController)
        {
            this.paymentController = paymentController;
        }

        public async Task<bool> MakePaymentAsync()
        {
            await paymentController.FinalizePendingTransactionAsync();
            await paymentController.CapturePaymentAsync();
            await paymentController.SaveTenderLinesAsync();
            await paymentController.PrintTenderLineAsync();
            // Reached only when all four steps finish; a failing step throws out of this method
            // and the remaining steps are skipped.
            return true;
        }
    }
}
