/*
 * Keeps one OFFLINE_TRANSACTIONS row per retail transaction saved offline, holding its email
 * address and two flags: whether it has been posted and whether its email has been sent. Save
 * inserts the row and, when recursive, has TransactionProvider store the whole retail transaction
 * as the Offline type inside the same database transaction. Later calls change the row in place:
 * UpdateEmail and MarkEmailAsSent set single columns, MarkAsPosted sets the posted flag and can
 * move the row to a new id, and Delete removes it. The methods that begin their own transaction do
 * so only when handed a plain Connection; any other IConnection is used as it is, and committing
 * is left to the caller.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using Mono.Data.Sqlite;

namespace Infrastructure.Data.SQLite
{
    partial class OfflineTransactionProvider : DataProvider
    {
        private const string TableName = "OFFLINE_TRANSACTIONS";

        /// <summary>
        /// Builds the object with no retail transaction attached, and Get fills that in from its
        /// argument. POSTED and EMAILSENT are stored as integers, and Convert.ToBoolean turns any
        /// nonzero value into true.
        /// </summary>
        private static OffLineTransaction TransactionPopulator(IDataReader dr)
        {
            OffLineTransaction retailTransaction = new OffLineTransaction(null, 
                                                                          Convert.ToBoolean(dr["POSTED"]), 
                                                                          Convert.ToBoolean(dr["EMAILSENT"]));
            retailTransaction.Email = (string) dr["EMAIL"];
            return retailTransaction;
        }

        /// <summary>
        /// Deletes only the OFFLINE_TRANSACTIONS row. Whatever TransactionProvider saved under the
        /// same id is left as it is here.
        /// </summary>
        public void Delete(Connection connection, string id)
        {
            Statement statement = new Statement(TableName, Statement.StatementType.Delete);
            statement.AddCondition("ID", id, DbType.String, Statement.ConditionType.Equals);

            using (SqliteCommand command = statement.CreateCommand(connection))
            {
                command.ExecuteNonQuery();
            }
        }

        public OffLineTransaction Get(Connection connection, RetailTransaction transaction)
        {
            using (SqliteCommand command = connection.CreateCommand("select * from OFFLINE_TRANSACTIONS where ID=@ID"))
            {
                command.Parameters.Add(new SqliteParameter("@ID", DbType.String) { Value = transaction.Id });

                List<OffLineTransaction> lst = GetList(connection, command, TransactionPopulator);
                // If several rows match, only the first is used; if none match, null is returned.
                OffLineTransaction ret = (lst.Count > 0) ? lst[0] : null;
                if (ret != null)
                {
                    // The row holds no transaction details, so the RetailTransaction passed in by
                    // the caller is attached to the result.
                    ret.RetailTransaction = transaction;
                }
                return ret;
            }
        }

        public void UpdateEmail(IConnection connection, string transactionID, string email)
        {
            Transaction dbTrans = null;
            try
            {
                Connection conn = connection as Connection;
                if (conn != null)
                {    //to be consistent with Save(offlineTransaction) 
                    // The new transaction replaces connection, so the statement below runs through
                    // the transaction and not the plain connection.
                    dbTrans = conn.BeginTransaction();
                    connection = dbTrans;
                }

                Statement statement = new Statement(TableName, Statement.StatementType.Update);
                statement.AddField("EMAIL", email, DbType.String);
                statement.AddCondition("ID", transactionID, DbType.String, Statement.ConditionType.Equals);
                Save(connection, statement);
            }
            finally
            {
                // Commit sits in finally, so it is reached whether or not Save threw. It only runs
                // when this method began the transaction itself.
                if (dbTrans != null)
                {
                    dbTrans.Commit();
                    dbTrans.Dispose();
                }
            }
        }

        public void MarkEmailAsSent(IConnection connection, string transactionID)
        {
            Transaction dbTrans = null;
            try
            {
                Connection conn = connection as Connection;
                if (conn != null)
                {    //To be consistent with Save(offlineTransaction) 
                    dbTrans = conn.BeginTransaction();
                    connection = dbTrans;
                }

                Statement statement = new Statement(TableName, Statement.StatementType.Update);
                statement.AddField("EMAILSENT", 1, DbType.Int64);
                statement.AddCondition("ID", transactionID, DbType.String, Statement.ConditionType.Equals);
                Save(connection, statement);
            }
            finally
            {
                if (dbTrans != null)
                {
                    dbTrans.Commit();
                    dbTrans.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs on the given connection without starting a transaction. When the ids differ, the
        /// row is re-keyed: with transactionID "A" and newID "B", the update sets POSTED=1 and ID=B
        /// where ID=A, so later lookups must use B. When the ids are equal, only POSTED is set.
        /// </summary>
        public void MarkAsPosted(IConnection connection, string transactionID, string newID)
        {
            Statement statement = new Statement(TableName, Statement.StatementType.Update);
            statement.AddField("POSTED", 1, DbType.Int64);
            if (transactionID != newID)
            {
                statement.AddField("ID", newID, DbType.String);
            }
            statement.AddCondition("ID", transactionID, DbType.String, Statement.ConditionType.Equals);

            Save(connection, statement);
        }

        public bool Exists(IConnection connection, string transactionID)
        {
            return RecordExists(connection, TableName, "ID", transactionID);
        }

        /// <summary>
        /// The offline row is inserted first, then the full retail transaction if requested. Both
        /// go through the same connection, which is the new database transaction when a Connection
        /// was given, and dbTrans is also handed to TransactionProvider so it can share that
        /// transaction.
        /// </summary>
        public void Save(IConnection connection, OffLineTransaction offLineTransaction, bool recursive)
        {
            Transaction dbTrans = null;
            try
            {
                Connection conn = connection as Connection;
                if (conn != null)
                {
                    dbTrans = conn.BeginTransaction();
                    connection = dbTrans;
                }
                    
                Statement statement = new Statement(TableName, Statement.StatementType.Insert);

                statement.AddField("ID", offLineTransaction.RetailTransaction.Id);
                statement.AddField("EMAIL", offLineTransaction.Email, DbType.String);
                statement.AddField("POSTED", offLineTransaction.Posted ? 1 : 0, DbType.Int64);
                statement.AddField("EMAILSENT", offLineTransaction.EmailSent ? 1 : 0, DbType.Int64);
                Save(connection, statement);
                if (recursive)
                {
                    TransactionProvider provider = new TransactionProvider();
                    provider.Save(connection, offLineTransaction.RetailTransaction, recursive, TransactionRepository.SavedTransactionType.Offline, dbTrans);
                }
                // Commit happens only after every insert has returned. If anything throws, the
                // finally disposes the transaction without committing it.
                if (dbTrans != null)
                {
                    dbTrans.Commit();
                }
            }
            finally
            {
                if (dbTrans != null)
                {
                    dbTrans.Dispose();
                }
            }

        }
    }
}
