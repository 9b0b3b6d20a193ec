/*
 * Stores and reloads the discount lines of a sale line in the TRANSACTIONDISCOUNTS table, where
 * each row is keyed by the line's id together with the saved-transaction type. Save writes one row
 * per discount, GetDiscounts reads the rows for a line and type back through DiscountPopulator,
 * and DeleteLines removes them all, so a caller can clear a line's discounts and write them again.
 * Save writes no currency, so the caller of GetDiscounts passes a currency code that is used when
 * each row is rebuilt.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using Mono.Data.Sqlite;

namespace Infrastructure.Data.SQLite
{
    class AutomaticDiscountProvider : DataProvider
    {
        private const string TableName = "TRANSACTIONDISCOUNTS";


        /// <summary>
        /// Maps one row to a DiscountLine. DISCOUNTTYPE is stored as an integer and cast back to
        /// DiscountType, and every row comes back marked DiscountEntryType.Automatic, whatever kind
        /// of discount was saved. The (string) cast needs a non-null description, because a DBNull
        /// value cannot be cast to string.
        /// </summary>
        private static DiscountLine DiscountPopulator(IDataReader dr, string currencyCode)
        {
            return new DiscountLine((DiscountType) Convert.ToInt32(dr["DISCOUNTTYPE"]),
                                    new Currency(currencyCode),
                                    Convert.ToDecimal(dr["DISCOUNTAMOUNT"]),
                                    Convert.ToDecimal(dr["DISCOUNTPERCENT"]),
                                    (string) dr["DISCOUNTDESCRIPTION"],
                                    DiscountEntryType.Automatic);
        }

        public List<DiscountLine> GetDiscounts(Connection connection, string lineID, string currencyCode, TransactionRepository.SavedTransactionType transactionType)
        {
            using (SqliteCommand command = connection.CreateCommand("SELECT * FROM TRANSACTIONDISCOUNTS WHERE LINEID = @LINEID AND TRANSACTIONTYPE = @TRANSACTIONTYPE"))
            {
                SqliteParameter param = new SqliteParameter("@LINEID", DbType.String) {Value = lineID};
                command.Parameters.Add(param);

                // The enum goes in as its integer value, which matches how Save and DeleteLines
                // write and match the TRANSACTIONTYPE column.
                SqliteParameter paramType = new SqliteParameter("@TRANSACTIONTYPE", DbType.Int64) {Value = (int) transactionType};
                command.Parameters.Add(paramType);

                // The populator's second parameter is a string, and currencyCode fills it here,
                // because the row itself carries no currency written by Save.
                return GetList<DiscountLine, string>(connection, command, currencyCode, DiscountPopulator);
            }
        }


        public void DeleteLines(Connection connection, string lineId, TransactionRepository.SavedTransactionType transactionType)
        {
            Statement statement = new Statement(TableName, Statement.StatementType.Delete);
            statement.AddCondition("LINEID", lineId, DbType.String, Statement.ConditionType.Equals);
            statement.AddCondition("TRANSACTIONTYPE", (int) transactionType, DbType.Int64, Statement.ConditionType.Equals);

            using (SqliteCommand command = statement.CreateCommand(connection))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts one row. lineNo is stored in LINENO, but the populator never reads it back. Only
        /// Amount.Value is kept, so the amount's currency is dropped and has to be supplied again
        /// when GetDiscounts is called.
        /// </summary>
        public void Save(IConnection connection, SaleLine line, DiscountLine discount, int lineNo, TransactionRepository.SavedTransactionType transactionType)
        {
            Statement statement = new Statement(TableName, Statement.StatementType.Insert);

            statement.AddField("LINEID", line.Id);
            statement.AddField("LINENO", lineNo, DbType.Int64);
            statement.AddField("DISCOUNTTYPE", discount.Type, DbType.Int64);
            statement.AddField("DISCOUNTAMOUNT", discount.Amount.Value, DbType.Decimal);
            statement.AddField("DISCOUNTPERCENT", discount.Percentage, DbType.Decimal);
            statement.AddField("DISCOUNTDESCRIPTION", discount.Description);
            statement.AddField("TRANSACTIONTYPE", (int) transactionType, DbType.Int64);

            Save(connection, statement);
        }
    }
}
