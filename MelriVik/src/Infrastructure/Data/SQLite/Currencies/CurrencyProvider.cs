/*
 * Loads one currency's settings from the SQLite CURRENCY table by code. The settings are
 * description, symbol, prefix and suffix, plus separate rounding rules for sales and for amounts.
 * A private populator maps each row and is handed to the inherited GetList. A missing code gives
 * an UnknownCurrency object rather than an empty result.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Base.Setup.SpecialCase;

namespace Infrastructure.Data.SQLite.Currencies
{
    internal class CurrencyProvider : DataProvider
    {
        private const string TableName = "CURRENCY";

        #region Private Methods

        /// <summary>
        /// Every string column is read with a direct cast, so a NULL DESCRIPTION, SYMBOL, prefix or
        /// suffix throws InvalidCastException for the whole lookup. The rounding-type columns hold
        /// integers that are cast straight to CurrencyRoundingMethod, so a stored number with no
        /// matching enum member still passes through unchecked.
        /// </summary>
        private static Currency CurrencyPopulator(IDataReader dr)
        {
            var value = new Currency((string)dr["CURRENCYCODE"])
            {
                Description = (string)dr["DESCRIPTION"],
                SaleRoundingMethod = (CurrencyRoundingMethod)dr.GetInt32(dr.GetOrdinal("ROUNDOFFTYPESALES")),
                RoundOffSales = dr.GetDecimal(dr.GetOrdinal("ROUNDOFFSALES")),
                AmountRoundingMethod = (CurrencyRoundingMethod)dr.GetInt32(dr.GetOrdinal("ROUNDOFFTYPEAMOUNT")),
                RoundOffAmount = dr.GetDecimal(dr.GetOrdinal("ROUNDOFFAMOUNT")),
                Symbol = (string)dr["SYMBOL"],
                Prefix = (string)dr["CURRENCYPREFIX"],
                Postfix = (string)dr["CURRENCYSUFFIX"]
            };
            return value;
        }

        #endregion Private Methods

        /// <summary>
        /// Like the exchange-rate provider, this hides an inherited GetById and binds the code as a
        /// parameter instead of concatenating it into the SQL.
        /// </summary>
        public new Currency GetById(Connection connection, string code)
        {
            using (var cmd = connection.CreateCommand("select * from " + TableName + " where CURRENCYCODE=@Code"))
            {
                cmd.Parameters.Add(new SqliteParameter("@Code", DbType.String) {Value = code});

                var list = GetList(connection, cmd, CurrencyPopulator);

                // Falls back to an UnknownCurrency labelled "Unknown", so callers can test for
                // that type instead of checking for null.
                return list.Count > 0 ? list[0] : new UnknownCurrency("Unknown");
            }
        }
    }
}
