/*
 * Forwards log messages, stamped with local time, to whatever ILogService was set last.
 */
using MelveDex.Engine.Domain.Services;
using System;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    internal static class Logger
    {
        private static ILogService logService;

        internal static void SetLogService(ILogService logServiceImplementation)
        {
            logService = logServiceImplementation;
        }

        internal static void Log(LoggingLevel logLevel, string message)
        {
            // Messages are dropped until a non-null service is set.
            logService?.Log(DateTime.Now, logLevel, message);
        }
    }
}
