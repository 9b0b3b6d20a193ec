/*
 * Reads currency data from the local SQLite database and turns each result row into a domain
 * object. CurrencyRepository opens a connection through SqliteHelper, runs one of three fixed
 * queries, and hands the open reader to a new CurrencyFactory, whose builders read the current row
 * by the column names in FieldNames. The single lookups read only the first row and fall back to
 * an "Unknown" special-case object when no row matches, while the store tender type query collects
 * every row. On success each method closes the reader, disposes the command and closes the
 * connection before returning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Base;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Currencies;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies
{
    /// <summary>
    /// Holds no state, so a fresh instance per call is enough; each builder reads only the row the
    /// reader is currently on, so the caller must have called Read and got true first.
    /// </summary>
    internal class CurrencyFactory
    {
        /// <summary>
        /// Column names shared by the three builders; each must match a column returned by the
        /// SELECT * queries below, since looking up an unknown name on a data reader throws.
        /// </summary>
        internal static class FieldNames
        {
            public const string CurrencyCode = "CURRENCYCODE";
            public const string Description = "DESCRIPTION";
            public const string RoundOffTypeSales = "ROUNDOFFTYPESALES";
            public const string RoundOffSales = "ROUNDOFFSALES";
            public const string RoundOffTypeAmount = "ROUNDOFFTYPEAMOUNT";
            public const string RoundOffAmount = "ROUNDOFFAMOUNT";
            public const string Symbol = "SYMBOL";
            public const string CurrencyPrefix = "CURRENCYPREFIX";
            public const string CurrencySuffix = "CURRENCYSUFFIX";
            public const string IsDeleted = "ISDELETED";

            //CurrencyExchRate
            public const string StartingDate = "STARTINGDATE";
            public const string CurrencyFactor = "CURRENCYFACTOR";

            //StoreTenderTypeCurrency
            public const string StoreId = "STOREID";
            public const string TenderTypeId = "TENDERTYPEID";

        }

        public Currency BuildEntity(IDataReader reader)
        {
            // Text columns go through ToString, so a NULL column becomes an empty string rather
            // than null; the two rounding-type columns are read as integers and cast to
            // CurrencyRoundingMethod, so the stored numbers must match that enum's values. Prefix
            // and Postfix come from CURRENCYPREFIX and CURRENCYSUFFIX.
            return new Currency(reader[FieldNames.CurrencyCode].ToString())
            {
                Description = reader[FieldNames.Description].ToString(),
                SaleRoundingMethod = (CurrencyRoundingMethod)reader.GetInt32(reader.GetOrdinal(FieldNames.RoundOffTypeSales)),
                RoundOffSales = reader.GetDecimal(reader.GetOrdinal(FieldNames.RoundOffSales)),
                AmountRoundingMethod = (CurrencyRoundingMethod)reader.GetInt32(reader.GetOrdinal(FieldNames.RoundOffTypeAmount)),
                RoundOffAmount = reader.GetDecimal(reader.GetOrdinal(FieldNames.RoundOffAmount)),
                Symbol = reader[FieldNames.Symbol].ToString(),
                Prefix = reader[FieldNames.CurrencyPrefix].ToString(),
                Postfix = reader[FieldNames.CurrencySuffix].ToString(),
            };
        }

        public CurrencyExchRate BuildEntityExchRate(IDataReader reader)
        {
            // Only the currency code, starting date and factor are read from the exchange-rate
            // row.
            return new CurrencyExchRate(reader[FieldNames.CurrencyCode].ToString())
            {
                StartingDate = reader.GetDateTime(reader.GetOrdinal(FieldNames.StartingDate)),
                CurrencyFactor = reader.GetDecimal(reader.GetOrdinal(FieldNames.CurrencyFactor)),
            };
        }

        public StoreTenderTypeCurrency BuildEntityStoreTenderTypeCurrency(IDataReader reader)
        {
            // Maps one STORETENDERTYPECURRENCY row, keeping the store and tender type ids as
            // strings whatever their stored column type.
            return new StoreTenderTypeCurrency(reader[FieldNames.CurrencyCode].ToString())
            {
                StoreId = reader[FieldNames.StoreId].ToString(),
                TenderTypeId = reader[FieldNames.TenderTypeId].ToString(),
                Description = reader[FieldNames.Description].ToString(),
            };
        }
    }

    public partial class CurrencyRepository : MelriVik.Omni.Domain.Services.Pos.Currencies.ICurrencyRepository
    {
        static readonly string getCurrencyCommandText = "Select * From Currency where CurrencyCode=@Id";
        static readonly string getCurrencyExchRateCommandText = "Select * From CURRENCYEXCHRATE where CurrencyCode=@Id";
        static readonly string getStoreTenderTypeCurrenciesCommandText = "Select * From STORETENDERTYPECURRENCY Order by Description";

        /// <summary>
        /// Returns the currency whose code matches, or an UnknownCurrency named "Unknown" when none
        /// does, so callers always get an object; that fallback does not carry the requested code.
        /// </summary>
        public Currency GetCurrency(string currencyCode)
        {
            CurrencyFactory factory = new CurrencyFactory();
            Currency rec = new MelriVik.Omni.Domain.DataModel.Base.Setup.SpecialCase.UnknownCurrency("Unknown");

            try
            {
                var conn = SqliteHelper.DatabaseConnection();

                SqliteCommand cmd = new SqliteCommand(getCurrencyCommandText, conn);
                cmd.Parameters.Add("@Id", System.Data.DbType.String).Value = currencyCode;
                SqliteDataReader reader = cmd.ExecuteReader();

                // Only the first matching row is mapped; any further rows are left unread.
                if (reader.Read())
                {
                    rec = factory.BuildEntity(reader);
                }
                reader.Close();
                cmd.Dispose();
                SqliteHelper.CloseDBConnection(conn);

                return rec;                         
            }
            catch (Exception exc)
            {
                // Errors reach the caller as the same exception object, not wrapped in
                // POSSQLException as the customer search does.
                throw exc;
            }
        }

        /// <summary>
        /// Same shape as GetCurrency: the first CURRENCYEXCHRATE row for the code is used, and
        /// since the query has no date filter or ORDER BY, which row comes first when a currency
        /// has several rates is left to SQLite; with no row an UnknownCurrencyExchRate named
        /// "Unknown" is returned.
        /// </summary>
        public CurrencyExchRate GetCurrencyExchRate(string currencyCode)
        {
            CurrencyFactory factory = new CurrencyFactory();
            CurrencyExchRate rec = new MelriVik.Omni.Domain.DataModel.Pos.Currencies.SpecialCase.UnknownCurrencyExchRate("Unknown");

            try
            {
                var conn = SqliteHelper.DatabaseConnection();

                SqliteCommand cmd = new SqliteCommand(getCurrencyExchRateCommandText, conn);
                cmd.Parameters.Add("@Id", System.Data.DbType.String).Value = currencyCode;
                SqliteDataReader reader = cmd.ExecuteReader();

                if (reader.Read())
                {
                    rec = factory.BuildEntityExchRate(reader);
                }
                reader.Close();
                cmd.Dispose();
                SqliteHelper.CloseDBConnection(conn);

                return rec;    
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Returns all store tender type currencies ordered by description; with no rows the result
        /// is an empty list, not null.
        /// </summary>
        public List<StoreTenderTypeCurrency> GetStoreTenderTypeCurrencies()
        {
            CurrencyFactory factory = new CurrencyFactory();

            try
            {
                var conn = SqliteHelper.DatabaseConnection();
                
                SqliteCommand cmd = new SqliteCommand(getStoreTenderTypeCurrenciesCommandText, conn);
                SqliteDataReader reader = cmd.ExecuteReader();

                var currencies = new List<StoreTenderTypeCurrency>();
                while(reader.Read())
                {
                    var currency = factory.BuildEntityStoreTenderTypeCurrency(reader);
                    currencies.Add(currency);
                }

                reader.Close();
                cmd.Dispose();
                SqliteHelper.CloseDBConnection(conn);

                return currencies;    
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

    }
}
