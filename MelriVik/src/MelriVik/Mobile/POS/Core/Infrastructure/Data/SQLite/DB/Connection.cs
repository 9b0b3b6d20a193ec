/*
 * Wraps a Mono.Data.Sqlite connection and transaction behind IConnection, so providers create
 * commands the same way whether or not they run in a transaction. A Connection is opened on the
 * path from SqliteHelper when it is constructed and owns that connection until Dispose. A
 * Transaction is made only through BeginTransaction and borrows the connection that began it.
 */
using System;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB
{
    /// <summary>An open connection to the store, for the providers; disposing closes it.</summary>
    public class Connection : IConnection, IDisposable
    {
        private SqliteConnection connection;

        public Connection()
        {
            connection = SqliteHelper.DatabaseConnection();
        }

        public SqliteCommand CreateCommand(string commandText)
        {
            return new SqliteCommand(commandText, connection);
        }

        public Transaction BeginTransaction()
        {
            return new Transaction(connection.BeginTransaction());
        }

        public void Dispose()
        {
            SqliteHelper.CloseDBConnection(connection);
            // After Dispose the object holds no connection, so it must not be used again.
            connection = null;
        }
    }

    /// <summary>A database transaction; commands created through it run inside it.</summary>
    public class Transaction : IConnection, IDisposable
    {
        private SqliteTransaction transaction;

        internal Transaction(SqliteTransaction transaction)
        {
            this.transaction = transaction;
        }

        public SqliteCommand CreateCommand(string commandText)
        {
            // Passing the transaction ties each command to it, so the command's writes are kept or
            // discarded together with it.
            return new SqliteCommand(commandText, transaction.Connection, transaction);
        }

        public void Commit()
        {
            transaction.Commit();
        }

        public void Dispose()
        {
            // Disposing does not close the connection, which stays with the Connection that began
            // it.
            transaction.Dispose();
        }
    }
}
