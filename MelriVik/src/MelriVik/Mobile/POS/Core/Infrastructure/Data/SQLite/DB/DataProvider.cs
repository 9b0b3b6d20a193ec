/*
 * Gives the providers shared helpers for reading and writing through an IConnection, so a helper
 * runs the same way on a plain Connection or inside a Transaction. Reads take a command the
 * provider has built and turn each row into an object with a populator delegate. Writes take a
 * Statement, which builds its own command on the connection.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB
{
    /// <summary>Base of the store's providers: reads rows through populators, runs Statements.</summary>
    public abstract class DataProvider
    {
        protected DataProvider()
        {
        }

        /// <summary>
        /// Reads every row in order and calls the populator once per row. A query with no rows
        /// gives an empty list, never null, and the reader is closed before the list is returned.
        /// </summary>
        protected static List<T> GetList<T>(IConnection connection, SqliteCommand command, DataConstructionPopulator<T> populator)
        {
            var result = new List<T>();
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    result.Add(populator(reader));
            }
            return result;
        }

        /// <summary>
        /// Same loop as the one-argument version, with param passed unchanged to the populator for
        /// every row.
        /// </summary>
        protected static List<T> GetList<T, B>(IConnection connection, SqliteCommand command, B param, DataConstructionPopulatorWithParam<T, B> populator)
        {
            var result = new List<T>();
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    result.Add(populator(reader, param));
            }
            return result;
        }

        protected void Save(IConnection connection, Statement statement)
        {
            ExecuteNonQuery(connection, statement);
        }

        protected void ExecuteNonQuery(IConnection connection, Statement statement)
        {
            using (SqliteCommand command = statement.CreateCommand(connection))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Only the value is bound as a parameter; tableName and column are written into the SQL
        /// text, so they must be real identifiers. Every row whose column equals the value is
        /// removed.
        /// </summary>
        protected void DeleteRecord(IConnection connection, string tableName, string column, object value)
        {
            using (SqliteCommand command = connection.CreateCommand(string.Format("DELETE FROM {0} WHERE {1} = @VALUE", tableName, column)))
            {
                command.Parameters.Add(new SqliteParameter("@VALUE", value));
                command.ExecuteNonQuery();
            }
        }

        protected bool RecordExists(IConnection connection, string tableName, string column, object value)
        {
            return Count(connection, tableName, column, value) > 0;
        }

        protected long Count(IConnection connection, string tableName)
        {
            using (SqliteCommand command = connection.CreateCommand("SELECT COUNT(*) FROM " + tableName))
            {
                // ExecuteScalar returns an object, so the count is converted to long; an empty
                // table gives 0.
                return System.Convert.ToInt64(command.ExecuteScalar());
            }
        }

        protected long Count(IConnection connection, string tableName, string column, object value)
        {
            using (SqliteCommand command = connection.CreateCommand(string.Format("SELECT COUNT(*) FROM {0} WHERE {1} = @VALUE", tableName, column)))
            {
                command.Parameters.Add(new SqliteParameter("@VALUE", value));
                return System.Convert.ToInt64(command.ExecuteScalar());
            }
        }
    }
}
