/*
 * Holds one process-wide ILogService in a static field and forwards messages to it, stamped with
 * local time.
 */
using MelveDex.Engine.Domain.Services;
using System;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic.Switch
{
    public class Logger
    {
        private static ILogService logService;

        public static void SetLogService(ILogService logServiceImplementation)
        {
            logService = logServiceImplementation;
        }

        public static void Log(LoggingLevel logLevel, String message)
        {
            // Before SetLogService runs, or after it is given null, messages are silently dropped.
            logService?.Log(DateTime.Now, logLevel, message);
        }
    }
}
