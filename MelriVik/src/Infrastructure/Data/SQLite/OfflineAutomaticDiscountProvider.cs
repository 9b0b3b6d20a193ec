/*
 * Stores the line discounts of offline sales in OFFLINE_DISCOUNTS and reads them back by sale line
 * id. Save inserts one row per discount with the line id, line number, amount, percentage and
 * description. No currency is written, so GetDiscounts takes the caller's currency code, and
 * GetList passes it to DiscountPopulator for each row.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Base;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Loyalty.Baskets;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using Mono.Data.Sqlite;

namespace Infrastructure.Data.SQLite
{
    class OfflineAutomaticDiscountProvider : DataProvider
    {
        const string TableName = "OFFLINE_DISCOUNTS";

        public OfflineAutomaticDiscountProvider() : base() { }

        /// <summary>
        /// Rebuilds every row as a line-level discount entered by barcode, whatever kind it was
        /// when saved. Convert.ToDecimal accepts whichever numeric type the reader returns for the
        /// two number columns. The description cast needs a non-null string in the row.
        /// </summary>
        private static DiscountLine DiscountPopulator(System.Data.IDataReader dr, string currencyCode)
        {
            return new DiscountLine(DiscountType.Line, new Currency(currencyCode), Convert.ToDecimal(dr["DISCOUNTAMOUNT"]), Convert.ToDecimal(dr["DISCOUNTPERCENT"]),
                                   (string)dr["DISCOUNTDESCRIPTION"], DiscountEntryType.Barcode);
        }

        public List<DiscountLine> GetDiscounts(Connection connection, string lineID, string currencyCode)
        {
            // The line id is bound as a parameter, not spliced into the SQL text, so its
            // characters are matched literally.
            using (SqliteCommand command = connection.CreateCommand("SELECT * FROM OFFLINE_DISCOUNTS WHERE LINEID = @LINEID"))
            {
                SqliteParameter param = new SqliteParameter("@LINEID", System.Data.DbType.String) { Value = lineID };
                command.Parameters.Add(param);

                return GetList(connection, command, currencyCode, DiscountPopulator);
            }
        }

        public void Save(IConnection connection, SaleLine line, DiscountLine discount, int lineNo)
        {
            Statement statement = new Statement(TableName, Statement.StatementType.Insert);
            statement.AddField("LINEID", line.Id);
            statement.AddField("LINENO", lineNo, System.Data.DbType.Int64);
            // Only the numeric value of the amount is written; its currency is dropped here and
            // supplied again from the code passed to GetDiscounts.
            statement.AddField("DISCOUNTAMOUNT", discount.Amount.Value, System.Data.DbType.Decimal);
            statement.AddField("DISCOUNTPERCENT", discount.Percentage, System.Data.DbType.Decimal);
            statement.AddField("DISCOUNTDESCRIPTION", discount.Description);

            Save(connection, statement);
        }
    }
}
