/*
 * A log entry. The id is fixed when it is created; time, level, type, message and stack trace are
 * set afterwards. Level and type come from the two enums above.
 */
using System;

namespace MelriVik.Omni.Domain.DataModel.Pos.Log
{
    public enum LogLevel
    {
        Info = 1,
        Error = 3,
    }

    public enum LogType
    {
        General = 0,
        Payment = 3,
    }

    public class Log
    {
        public Log(int id)
        {
            Id = id;
        }

        public int Id { get; set; }
        public DateTime TimeStamp { get; set; }
        public LogLevel LogLevel { get; set; }
        public LogType LogType { get; set; }
        public string Message { get; set; }
        public string Stacktrace { get; set; }
    }
}
