/*
 * Writes replicated currency definitions into the local CURRENCY table. These carry description,
 * symbol, prefix and suffix, plus round-off types and amounts for sales and for amounts. DeleteAll
 * clears the table on its own connection. Save handles a batch inside one transaction: it deletes
 * records flagged IsDeleted by currency code and upserts the rest through one prepared command.
 * DeleteAll followed by Save reloads the table completely, and Save alone merges changes by code.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class CurrencyImportRepository
    { 
        /// <summary>
        /// Nine columns map to nine named parameters that Save creates. INSERT OR REPLACE makes a
        /// currency whose key already exists overwrite the old row instead of raising a constraint
        /// error.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO CURRENCY(CURRENCYCODE,DESCRIPTION,        
        ROUNDOFFTYPESALES,
        ROUNDOFFSALES,
        ROUNDOFFTYPEAMOUNT,
        ROUNDOFFAMOUNT,
        SYMBOL,
        CURRENCYPREFIX,
        CURRENCYSUFFIX)Values(
  @CURRENCYCODE,
        @DESCRIPTION,        
        @ROUNDOFFTYPESALES,
        @ROUNDOFFSALES,
        @ROUNDOFFTYPEAMOUNT,
        @ROUNDOFFAMOUNT,
        @SYMBOL,
        @CURRENCYPREFIX,
        @CURRENCYSUFFIX)";

        /// <summary>
        /// Removes every currency row in one statement. The connection and command are disposed by
        /// the using blocks even if the delete throws.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var cmdDelete = new SqliteCommand("delete from Currency", conn))
                {
                    cmdDelete.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// A null or empty list exits before any connection is opened. Records are processed in
        /// list order, so the last entry for a code decides the final state. Commit follows the
        /// loop, so a mid-batch failure commits nothing.
        /// </summary>
        public void Save(List<ReplCurrency> currencies)
        {
            if (currencies == null || currencies.Count == 0)
            {
                return;
            }

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var dbTran = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        var CURRENCYCODE = new SqliteParameter("@CURRENCYCODE", System.Data.DbType.String);
                        var DESCRIPTION = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);
                        // Both round-off type parameters are Int32 and both round-off values
                        // Decimal; everything else is String. Each parameter is created once and
                        // only its Value changes per record.
                        var ROUNDOFFTYPESALES = new SqliteParameter("@ROUNDOFFTYPESALES", System.Data.DbType.Int32);
                        var ROUNDOFFSALES = new SqliteParameter("@ROUNDOFFSALES", System.Data.DbType.Decimal);
                        var ROUNDOFFTYPEAMOUNT = new SqliteParameter("@ROUNDOFFTYPEAMOUNT", System.Data.DbType.Int32);
                        var ROUNDOFFAMOUNT = new SqliteParameter("@ROUNDOFFAMOUNT", System.Data.DbType.Decimal);
                        var SYMBOL = new SqliteParameter("@SYMBOL", System.Data.DbType.String);
                        var CURRENCYPREFIX = new SqliteParameter("@CURRENCYPREFIX", System.Data.DbType.String);
                        var CURRENCYSUFFIX = new SqliteParameter("@CURRENCYSUFFIX", System.Data.DbType.String);
                        
                        cmd.Parameters.Add(CURRENCYCODE);
                        cmd.Parameters.Add(DESCRIPTION);
                        cmd.Parameters.Add(ROUNDOFFTYPESALES);
                        cmd.Parameters.Add(ROUNDOFFSALES);
                        cmd.Parameters.Add(ROUNDOFFTYPEAMOUNT);
                        cmd.Parameters.Add(ROUNDOFFAMOUNT);
                        cmd.Parameters.Add(SYMBOL);
                        cmd.Parameters.Add(CURRENCYPREFIX);
                        cmd.Parameters.Add(CURRENCYSUFFIX);

                        cmd.Prepare();

                        foreach (var Currency in currencies)
                        {
                            // Only the currency code is needed to delete. The remaining fields of
                            // a deleted record are not read.
                            if (Currency.IsDeleted)
                            {
                                 Delete(Currency.CurrencyCode, conn);
                            }
                            else
                            {
                                // Binding is by parameter name, so assigning ROUNDOFFSALES before
                                // ROUNDOFFTYPESALES works even though they were added in the other
                                // order. Each RoundOf property feeds the ROUNDOFF parameter of the
                                // matching name.
                                CURRENCYCODE.Value = Currency.CurrencyCode;
                                DESCRIPTION.Value = Currency.Description;
                                ROUNDOFFSALES.Value = Currency.RoundOfSales;
                                ROUNDOFFTYPESALES.Value = Currency.RoundOfTypeSales;
                                ROUNDOFFTYPEAMOUNT.Value = Currency.RoundOfTypeAmount;
                                ROUNDOFFAMOUNT.Value = Currency.RoundOfAmount;
                                SYMBOL.Value = Currency.Symbol;
                                CURRENCYPREFIX.Value = Currency.CurrencyPrefix;
                                CURRENCYSUFFIX.Value = Currency.CurrencySuffix;

                                // Executes the prepared upsert with the values just set; all nine
                                // are reassigned for every record.
                                cmd.ExecuteNonQuery();
                            }
                        }                      

                        // Reached only when every record in the batch was handled without an
                        // exception.
                        dbTran.Commit();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes by CurrencyCode with a new command on Save's open connection. A null Id is bound
        /// as an empty string instead of null.
        /// </summary>
        private void Delete(string Id, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from Currency where CurrencyCode = @ID";
                cmd.Parameters.Add(new SqliteParameter("@ID", Id ?? string.Empty));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
