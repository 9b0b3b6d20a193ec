/*
 * Drives two payment pieces with fakes and fixed inputs. BasicPaymentModel runs against a
 * controller that only records the name of each step it is asked to run. The singleton
 * CurrencyCodeService turns code strings into CurrencyCode values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Infrastructure.ExternalAccessory;
using Infrastructure.ExternalAccessory.Payment;
using Xunit;
using CurrencyCode = MelveDex.Engine.Domain.Services.CurrencyCode;

namespace Tests.ExternalAccessory
{
    public class PaymentModelTests
    {
        /// <summary>
        /// Each step appends its name and completes at once, so Steps holds the exact call order
        /// and no real payment work is done.
        /// </summary>
        class Controller : IPaymentController
        {
            public readonly List<string> Steps = new List<string>();
            public Task FinalizePendingTransactionAsync() { Steps.Add("finalize"); return Task.CompletedTask; }
            public Task CapturePaymentAsync() { Steps.Add("capture"); return Task.CompletedTask; }
            public Task SaveTenderLinesAsync() { Steps.Add("save"); return Task.CompletedTask; }
            public Task PrintTenderLineAsync() { Steps.Add("print"); return Task.CompletedTask; }
        }

        [Fact]
        public async Task MakePaymentRunsTheControllerStepsInOrder()
        {
            var controller = new Controller();

            Assert.True(await new BasicPaymentModel(controller).MakePaymentAsync());
            // The order finalize, capture, save, print is what the model must keep; a reordered or
            // skipped step fails this comparison.
            Assert.Equal(new[] { "finalize", "capture", "save", "print" }, controller.Steps);
        }

        [Fact]
        public void CurrencyCodesAreMappedCaseInsensitivelyAndUnknownOnesAreXXX()
        {
            var service = CurrencyCodeService.Instance;

            Assert.Equal(CurrencyCode.USD, service.GetCurrencyCode("usd"));
            // A numeric string is accepted as well as a letter code.
            Assert.Equal(CurrencyCode.ALL, service.GetCurrencyCode("8"));
            Assert.Equal(CurrencyCode.XXX, service.GetCurrencyCode("ABC"));
            Assert.True(service.IsCurrencyTheSame("EUR", "eur"));
            // Unknown codes map to XXX, and two such codes do not count as the same currency even
            // though the strings are equal.
            Assert.False(service.IsCurrencyTheSame("ABC", "ABC"));
        }
    }
}
