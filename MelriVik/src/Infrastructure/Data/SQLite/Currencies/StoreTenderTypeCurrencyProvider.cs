/*
 * Lists the currencies a store accepts for one tender type, read from the SQLite
 * STORETENDERTYPECURRENCY table. Rows are filtered on both store and tender type, then each is
 * mapped by a private populator through the inherited GetList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Currencies;

namespace Infrastructure.Data.SQLite.Currencies
{
    internal class StoreTenderTypeCurrencyProvider : DataProvider
    {
        private const string TableName = "STORETENDERTYPECURRENCY";

        #region Private Methods

        /// <summary>
        /// The currency code goes to the constructor and the other fields to initialisers. Each one
        /// is a string cast, so a NULL STOREID, TENDERTYPEID or DESCRIPTION throws during mapping.
        /// </summary>
        private static StoreTenderTypeCurrency StoreTenderTypeCurrencyPopulator(IDataReader dr)
        {
            var value = new StoreTenderTypeCurrency((string)dr["CURRENCYCODE"])
            {
                StoreId = (string)dr["STOREID"],
                TenderTypeId = (string)dr["TENDERTYPEID"],
                Description = (string)dr["DESCRIPTION"],
            };
            return value;
        }

        #endregion Private Methods

        /// <summary>
        /// Both filters must match exactly. Results come back sorted by DESCRIPTION so that a
        /// picker can show them alphabetically without sorting again.
        /// </summary>
        public List<StoreTenderTypeCurrency> GetCurrencyTenderTypes(Connection connection, string storeId, string tenderTypeId)
        {
            using (var cmd = connection.CreateCommand("select * from " + TableName + " where STOREID=@STOREID and TENDERTYPEID=@TENDERTYPEID Order by DESCRIPTION"))
            {
                cmd.Parameters.Add(new SqliteParameter("@STOREID", DbType.String) { Value = storeId });
                cmd.Parameters.Add(new SqliteParameter("@TENDERTYPEID", DbType.String) { Value = tenderTypeId });
                return GetList(connection, cmd, StoreTenderTypeCurrencyPopulator);
            }
        }
    }
}
