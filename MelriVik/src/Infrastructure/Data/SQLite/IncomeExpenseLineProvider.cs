/*
 * Persists the income and expense lines of a retail transaction in TRANSACTIONINCOMEEXPENSELINE,
 * with rows grouped by transaction id and saved-transaction type. Save inserts one row per line,
 * GetLines reads every row of a transaction back through IncomeExpenseLinePopulator, and
 * DeleteLines removes them. Rewriting a transaction's lines therefore means deleting them and then
 * saving each one again. The currency code written with each row comes from the store of the
 * transaction's terminal, and it is read back to rebuild the line's Currency.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using System.Collections.Generic;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using Mono.Data.Sqlite;
using System;

namespace Infrastructure.Data.SQLite
{
    class IncomeExpenseLineProvider : DataProvider
    {
        const string tableName = "TRANSACTIONINCOMEEXPENSELINE";

        /// <summary>
        /// Rebuilds a line from one row. The line is created unvoided and is voided only when
        /// ISVOIDED equals 1, which matches the 1 or 0 that Save writes; any other value leaves it
        /// unvoided. Text columns are cast directly, so a NULL in ACCOUNTNUMBER,
        /// TENDERLINEREFERENCE or CURRENCYCODE would make the cast throw.
        /// </summary>
        private static IncomeExpenseLine IncomeExpenseLinePopulator(IDataReader dr)
        {
            IncomeExpenseLine line = null;
            string currencycode = (string) dr["CURRENCYCODE"];
            Currency currency = new Currency(currencycode);

            line = new IncomeExpenseLine(dr.GetInt32(dr.GetOrdinal("LINENO")), 
                                         (string)dr["ACCOUNTNUMBER"], Convert.ToDecimal(dr["AMOUNT"]), 
                                         (string) dr["TENDERLINEREFERENCE"], currency);
            if ( (byte)dr["ISVOIDED"] == 1)
                line.Void();

            return line;
        }

        /// <summary>
        /// Removes every line of the given transaction id and type in one statement. Lines saved
        /// under the same id with another type stay in place.
        /// </summary>
        public void DeleteLines(Connection connection, string transactionID, TransactionRepository.SavedTransactionType transactionType)
        {
            Statement statement = new Statement(tableName, Statement.StatementType.Delete);
            statement.AddCondition("TRANSACTIONID", transactionID, DbType.String, Statement.ConditionType.Equals);
            statement.AddCondition("TRANSACTIONTYPE", (int)transactionType, DbType.Int64, Statement.ConditionType.Equals);

            using (SqliteCommand command = statement.CreateCommand(connection))
            {
                command.ExecuteNonQuery();
            }
        }

        public List<IncomeExpenseLine> GetLines(Connection connection, string transactionID, TransactionRepository.SavedTransactionType transactionType)
        {
            using (SqliteCommand command = connection.CreateCommand("SELECT * FROM TRANSACTIONINCOMEEXPENSELINE WHERE TRANSACTIONID = @TRANSACTIONID AND TRANSACTIONTYPE = @TRANSACTIONTYPE"))
            {
                SqliteParameter param = new SqliteParameter("@TRANSACTIONID", DbType.String) {Value = transactionID};
                command.Parameters.Add(param);

                SqliteParameter paramType = new SqliteParameter("@TRANSACTIONTYPE", DbType.Int64) { Value = (int)transactionType };
                command.Parameters.Add(paramType);

                return GetList(connection, command, IncomeExpenseLinePopulator);
            }
        }

        public void Save(IConnection connection, RetailTransaction transaction, IncomeExpenseLine line, TransactionRepository.SavedTransactionType transactionType)
        {
            Statement statement = new Statement(tableName, Statement.StatementType.Insert);

            statement.AddField("TRANSACTIONID", transaction.Id);
            statement.AddField("ID", line.Id);
            statement.AddField("LINENO", line.LineNumber, DbType.Int64);
            // The flag is stored as 1 or 0 so that the populator's test against 1 restores it.
            statement.AddField("ISVOIDED", line.Voided ? 1 : 0, DbType.Byte);
            statement.AddField("ACCOUNTNUMBER", line.AccountNumber);
            statement.AddField("AMOUNT", line.Amount.Value, DbType.Decimal);
            statement.AddField("TENDERLINEREFERENCE", line.TenderLineReference);
            // The currency comes from the transaction's store and not from the line, so every line
            // of one transaction is saved with the same currency code.
            statement.AddField("CURRENCYCODE", transaction.Terminal.Store.Currency.Id);
            statement.AddField("TRANSACTIONTYPE", (int)transactionType, DbType.Int64);

            Save(connection, statement);
        }
    }
}
