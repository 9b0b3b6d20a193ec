/*
 * Keeps the income and expense lines of offline retail transactions in
 * OFFLINE_TRANSACTIONINCOMEEXPENSELINE, keyed by transaction id. Save inserts one row per line,
 * and DeleteLines removes all rows of a transaction. GetLines selects those rows and turns each
 * one into an IncomeExpenseLine through IncomeExpenseLinePopulator. The currency code stored with
 * each row comes from the store of the transaction's terminal, not from the line.
 */
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using Mono.Data.Sqlite;
using System.Data;
using System;

namespace Infrastructure.Data.SQLite
{
    class OfflineIncomeExpenseLineProvider : DataProvider
    {
        const string tableName = "OFFLINE_TRANSACTIONINCOMEEXPENSELINE";

        public OfflineIncomeExpenseLineProvider() : base()
        {           
        }

        /// <summary>
        /// Builds the line from its number, account, amount, tender line reference and stored
        /// currency code; the saved ID column is not read back.
        /// </summary>
        static IncomeExpenseLine IncomeExpenseLinePopulator(IDataReader dr)
        {
            IncomeExpenseLine tenderLine = null;
            Currency currency = new Currency((string)dr["CURRENCYCODE"]);

            tenderLine = new IncomeExpenseLine(dr.GetInt32(dr.GetOrdinal("LINENO")), (string)dr["ACCOUNTNUMBER"], Convert.ToDecimal(dr["AMOUNT"]),
                                 (string)dr["TENDERLINEREFERENCE"], currency);
           
            // The voided state is not a constructor argument, so it is restored by calling Void
            // after construction when the stored flag is 1.
            if ((byte)dr["ISVOIDED"] == 1)
            {
                tenderLine.Void();
            }

            return tenderLine;
        }

        public void DeleteLines(Connection connection, string transactionID)
        {
            // Removes every row whose TRANSACTIONID matches, through the inherited DeleteRecord
            // helper.
            DeleteRecord(connection, tableName, "TRANSACTIONID", transactionID);
        }

        public List<IncomeExpenseLine> GetLines(Connection connection, string transactionID)
        {
            using (SqliteCommand command = connection.CreateCommand("SELECT * FROM OFFLINE_TRANSACTIONINCOMEEXPENSELINE WHERE TRANSACTIONID = @TRANSACTIONID"))
            {
                SqliteParameter param = new SqliteParameter("@TRANSACTIONID", System.Data.DbType.String) { Value = transactionID };
                command.Parameters.Add(param);

                return GetList(connection, command, IncomeExpenseLinePopulator);
            }
        }
                
        public void Save(IConnection connection, RetailTransaction transaction, IncomeExpenseLine line)
        {
            Statement statement = new Statement(tableName, Statement.StatementType.Insert);
            statement.AddField("TRANSACTIONID", transaction.Id);
            statement.AddField("ID", line.Id);
            statement.AddField("LINENO", line.LineNumber, System.Data.DbType.Int64);
            // The flag is stored as byte 1 or 0, matching the check against 1 when the row is read
            // back.
            statement.AddField("ISVOIDED", line.Voided ? 1 : 0, System.Data.DbType.Byte);
            statement.AddField("ACCOUNTNUMBER", line.AccountNumber);
            // Only the numeric amount is stored; on read its currency is rebuilt from the store
            // currency code saved below.
            statement.AddField("AMOUNT", line.Amount.Value, System.Data.DbType.Decimal);
            statement.AddField("TENDERLINEREFERENCE", line.TenderLineReference);
            statement.AddField("CURRENCYCODE", transaction.Terminal.Store.Currency.Id);
                            
            Save(connection, statement);
        }
    }
}
