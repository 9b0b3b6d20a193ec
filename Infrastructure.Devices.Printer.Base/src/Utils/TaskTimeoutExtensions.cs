using System;
using System.Threading.Tasks;

namespace Infrastructure.Devices.Printer.Base.Utils
{
    public static class TaskTimeoutExtensions
    {
        // The printer's answer, or a TimeoutException when it has not come within the time.
        public static async Task<bool> TimeoutAfter(this Task<bool> task, int millisecondsTimeout)
        {
            // The delay is never cancelled, and on timeout the printer task keeps running
            // unawaited.
            if (await Task.WhenAny(task, Task.Delay(millisecondsTimeout)) == task)
            {
                // Awaiting the finished task rethrows its own exception, not an
                // AggregateException.
                return await task;
            }
            throw new TimeoutException();
        }

        // The printer's answer, or success when it sends none within the time.
        public static async Task<bool> TimeoutWithSuccessAfter(this Task<bool> task, int millisecondsTimeout)
        {
            if (await Task.WhenAny(task, Task.Delay(millisecondsTimeout)) == task)
            {
                return await task;
            }
            return true;
        }
    }
}
