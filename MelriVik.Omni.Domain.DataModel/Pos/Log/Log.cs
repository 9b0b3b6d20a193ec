using System;

namespace MelriVik.Omni.Domain.DataModel.Pos.Log
{
    public enum LogLevel
    {
        Debug = 0,
        Info = 1,
        Warning = 2,
        Error = 3,
    }

    public enum LogType
    {
        General = 0,
        Transaction = 1,
        Replication = 2,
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
