/*
 * Stores replicated currency exchange rates in the local CURRENCYEXCHRATE table. DeleteAll wipes
 * the table on a separate connection. Save opens one connection and transaction and prepares one
 * upsert. It then walks the batch, routing records flagged IsDeleted to Delete and upserting the
 * others. A rate row is identified by currency code plus starting date, so one currency can hold
 * several dated factors.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class CurrencyExchRateImportRepository
    { 
        /// <summary>
        /// INSERT OR REPLACE overwrites a row that clashes on a unique key. Sending the same code
        /// and starting date again updates the factor instead of failing.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO CURRENCYEXCHRATE(
        CURRENCYCODE,
        STARTINGDATE,        
        CURRENCYFACTOR)
VALUES(
        @CURRENCYCODE,
        @STARTINGDATE,        
        @CURRENCYFACTOR)";

        /// <summary>
        /// Deletes every exchange-rate row in one statement. The using blocks dispose the
        /// connection even on error.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var cmdDelete = new SqliteCommand("delete from CURRENCYEXCHRATE", conn))
                {
                    cmdDelete.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Returns without touching the database for a null or empty list. Entries are applied in
        /// order, and Commit follows the loop, so a failure partway leaves no committed rows from
        /// this batch.
        /// </summary>
        public void Save(List<ReplCurrencyExchRate> currencies)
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
                        // STARTINGDATE is typed DateTime and CURRENCYFACTOR Decimal. The delete
                        // path also binds the date as DateTime, which keeps both statements
                        // consistent when comparing against the stored value.
                        var STARTINGDATE = new SqliteParameter("@STARTINGDATE", System.Data.DbType.DateTime);
                        var CURRENCYFACTOR = new SqliteParameter("@CURRENCYFACTOR", System.Data.DbType.Decimal);
                        
                        cmd.Parameters.Add(CURRENCYCODE);
                        cmd.Parameters.Add(STARTINGDATE);
                        cmd.Parameters.Add(CURRENCYFACTOR);
                        
                        cmd.Prepare();

                        foreach (var Currency in currencies)
                        {
                            if (Currency.IsDeleted)
                            {
                                 // A deleted rate is identified by both code and starting date.
                                 // Only the row for that one date goes, and the same currency's
                                 // other dated rows stay.
                                 Delete(Currency.CurrencyCode, Currency.StartingDate, conn);
                            }
                            else
                            {
                                // All three values are reassigned for every upsert, so nothing
                                // carries over between records.
                                CURRENCYCODE.Value = Currency.CurrencyCode;
                                STARTINGDATE.Value = Currency.StartingDate;
                                CURRENCYFACTOR.Value = Currency.CurrencyFactor;

                                cmd.ExecuteNonQuery();
                            }
                        }                      

                        // Commit runs only once the whole loop has finished without an exception.
                        dbTran.Commit();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes on the pair CurrencyCode and STARTINGDATE using a new command on the caller's
        /// open connection. A null code is bound as an empty string rather than null.
        /// </summary>
        private void Delete(string Id, System.DateTime startingDate, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from CURRENCYEXCHRATE where CurrencyCode = @ID and STARTINGDATE = @STARTINGDATE";
                cmd.Parameters.Add(new SqliteParameter("@ID", Id ?? string.Empty));
                cmd.Parameters.Add(new SqliteParameter("@STARTINGDATE", System.Data.DbType.DateTime) { Value = startingDate });
                cmd.ExecuteNonQuery();
            }
        }
    }
}
