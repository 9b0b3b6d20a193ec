using MelriVik.Omni.Domain.DataModel.Pos.Log;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.Log
{
    /// <summary>
    /// Save picks insert or update from the Id alone: 0 creates a record, any other value
    /// overwrites the record with that Id.
    /// </summary>
    public interface ILogRepository
    {
        /// <summary>
        /// Value is stored in DB.
        /// If Id is 0 then a new record is created, otherwise it will overwrite existing
        /// </summary>
        void Save(DataModel.Pos.Log.Log log);

        /// <summary>
        /// Deletes it from DB
        /// </summary>
        void Delete(int id);

        /// <summary>
        /// removes oldest logs if max limit is reached
        /// </summary>
        void DeleteOldLogs();

        //Deletes all logs
        void DeleteAll();

        /// <summary>
        /// Gets logs that match the input(reads from DB)
        /// </summary>
        DataModel.Pos.Log.Log Get(int id);

        /// <summary>
        /// Gets logs that match the input(reads from DB)
        /// </summary>
        List<DataModel.Pos.Log.Log> Get(LogLevel level, LogType type);

        /// <summary>
        /// Returns every stored log regardless of level or type.
        /// </summary>
        List<DataModel.Pos.Log.Log> GetAll();
    }
}
