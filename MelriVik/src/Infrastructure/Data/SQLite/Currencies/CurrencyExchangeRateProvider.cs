/*
 * Looks up one currency's exchange rate in the SQLite CURRENCYEXCHRATE table by currency code.
 * Each matching row becomes a CurrencyExchRate through the private populator, which is passed to
 * the inherited GetList. The caller gets the first match, or an UnknownCurrencyExchRate when no
 * row matches.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Currencies;
using MelriVik.Omni.Domain.DataModel.Pos.Currencies.SpecialCase;
 
namespace Infrastructure.Data.SQLite.Currencies
{
    internal class CurrencyExchangeRateProvider : DataProvider
    {
        private const string TableName = "CURRENCYEXCHRATE";

        #region Private Methods

        /// <summary>
        /// Reads the code with a string cast and the date and factor through their column ordinals.
        /// A NULL in any of these three columns makes the read throw instead of giving a default.
        /// </summary>
        private static CurrencyExchRate CurrencyExchangeRatePopulator(IDataReader dr)
        {
            var value = new CurrencyExchRate((string) dr["CURRENCYCODE"])
                            {
                                StartingDate = dr.GetDateTime(dr.GetOrdinal("STARTINGDATE")),
                                CurrencyFactor = dr.GetDecimal(dr.GetOrdinal("CURRENCYFACTOR")),
                            };
            return value;
        }

        #endregion Private Methods

        /// <summary>
        /// The new modifier hides an inherited GetById, so this version runs only when it is called
        /// through a CurrencyExchangeRateProvider-typed reference.
        /// </summary>
        public new CurrencyExchRate GetById(Connection connection, string code)
        {
            using (var cmd = connection.CreateCommand("select * from " + TableName + " where CURRENCYCODE=@Code"))
            {
                cmd.Parameters.Add(new SqliteParameter("@Code", DbType.String) {Value = code});

                var list = GetList(connection, cmd, CurrencyExchangeRatePopulator);

                // The query has no ORDER BY, so when several rows share a code the row SQLite
                // returns first wins.
                return list.Count > 0 ? list[0] : new UnknownCurrencyExchRate("Unknown");
            }
        }
    }
}
