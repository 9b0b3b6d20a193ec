/*
 * Declares an asynchronous logging contract; each message carries a severity and a log category,
 * and callers may await the write.
 */
using System.Threading.Tasks;

namespace DordaVia.Infrastructure.ExternalAccessory.ExternalAccessoryManagement
{
    public enum LogLevel
    {
        Info,
        Warning,
        Error,
    };

    public enum LogType
    {
        AppLog,
        ExternalAccessory,
        File,
    };

    public interface ILogger
    {
        Task Log(LogLevel logLevel, LogType logType, string message);
    }
}
