using System;
using System.Threading.Tasks;
using Infrastructure.Devices.Printer.Base.Utils;
using Xunit;

namespace Tests.PrinterBase
{
    public class TimeoutTests
    {
        [Fact]
        public async Task SilentPrinterTimesOutOrCountsAsSuccess()
        {
            var silent = new TaskCompletionSource<bool>();
            await Assert.ThrowsAsync<TimeoutException>(() => silent.Task.TimeoutAfter(50));
            Assert.True(await silent.Task.TimeoutWithSuccessAfter(50));
            Assert.False(await Task.FromResult(false).TimeoutWithSuccessAfter(5000));
        }
    }
}
