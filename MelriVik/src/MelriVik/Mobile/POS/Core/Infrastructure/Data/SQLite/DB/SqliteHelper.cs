/*
 * Declares delegate shapes for creating or filling an object from the current data reader row, and
 * an interface for anything that creates SQLite commands from text.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB
{
    public delegate T DataConstructionPopulator<T>(IDataReader dr);

    public delegate void DataPopulator<T>(IDataReader dr, T item);

    public delegate T DataConstructionPopulatorWithParam<T, B>(IDataReader dr, B param);
    
    public interface IConnection
    {
        SqliteCommand CreateCommand(string commandText);
    }
}
