/*
 * Loads store-specific tender types from the STORETENDERTYPE table and finds a tender type id by
 * currency code in STORETENDERTYPECURRENCY. The repository creates one Connection per call, passes
 * it to the internal provider, and rewraps any exception as a POSSQLException with
 * GetTenderTypeError. The provider's three Get overloads differ only in their WHERE clause, and
 * each maps rows through one populator. When usedTenderType is true, each overload replaces the
 * populator's placeholder change tender types by loading them through the id overload with
 * usedTenderType false. A query that finds nothing yields an UnknownTenderType, never null.
 */
using System;

using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes.SpecialCase;
using MelriVik.Omni.Domain.Services.Pos.TenderTypes;
using Mono.Data.Sqlite;

using SqliteConnection = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes
{
    #region TenderTypeProvider

    internal class TenderTypeProvider : DataProvider
    {
        private const string TableName = "STORETENDERTYPE";
        /// <summary>
        /// usedTenderType decides whether the change tender id columns are read; when false, the
        /// two linked tender type properties are left as the TenderType constructor sets them.
        /// </summary>
        private static TenderType TenderTypePopulator(System.Data.IDataReader dr, bool usedTenderType)
        {
            // Money columns go through Convert.ToDecimal, so integer or floating SQLite values
            // both become decimals; ROUNDINGMETHOD is read as an Int32 and cast to
            // CurrencyRoundingMethod.
            var tenderType = new TenderType((string)dr["TENDERTYPEID"])
            {
                Name = dr["NAME"].ToString(),
                Function = (TenderTypeFunction)dr["FUNCTION"],
                MinimumChangeAmount = Convert.ToDecimal(dr["MINIMUMCHANGEAMOUNT"]),
                AllowVoiding = SqliteHelper.ToBool(dr["ALLOWVOIDING"]),
                AllowOverTendering = SqliteHelper.ToBool(dr["ALLOWOVERTENDER"]),
                MaximumOverTenderAmount = Convert.ToDecimal(dr["MAXIMUMOVERTENDERAMOUNT"]),
                AllowUnderTendering = SqliteHelper.ToBool(dr["ALLOWUNDERTENDER"]),
                ReturnAllowed = SqliteHelper.ToBool(dr["RETURNALLOWED"]),
                ValidOnMobilePOS = SqliteHelper.ToBool(dr["VALIDONMOBILEPOS"]),
                ForeignCurrency = SqliteHelper.ToBool(dr["FOREIGNCURRENCY"]),
                RoundOff = Convert.ToDecimal(dr["ROUNDING"]),
                RoundOffType = (CurrencyRoundingMethod)dr.GetInt32(dr.GetOrdinal("ROUNDINGMETHOD"))
            };
            if (usedTenderType)
            {
                // These hold only the id; Get replaces them with fully loaded tender types after
                // the list is read.
                tenderType.ChangeTenderType = new TenderType((string)dr["CHANGETENDERID"]);
                tenderType.AboveMinimumChangeTenderType = new TenderType((string)dr["ABOVEMINIMUMTENDERID"]);
            }
            return tenderType;
        }

        /// <summary>
        /// Looks up one tender type by id within a store; GetList passes usedTenderType to the
        /// populator as its extra argument.
        /// </summary>
        public TenderType Get(SqliteConnection connection, string tenderId, string storeId, bool usedTenderType = true)
        {
            using (var cmd = connection.CreateCommand(@"select * from STORETENDERTYPE where STOREID=@StoreId and TENDERTYPEID=@TenderTypeId"))
            {
                cmd.Parameters.Add(new SqliteParameter("@StoreId", System.Data.DbType.String) { Value = storeId });
                cmd.Parameters.Add(new SqliteParameter("@TenderTypeId", System.Data.DbType.String) { Value = tenderId});
                var result = GetList(connection, cmd, usedTenderType, new DataConstructionPopulatorWithParam<TenderType,bool>(TenderTypePopulator));
                if (result.Count > 0)
                {
                    if (usedTenderType)
                    {
                        // The nested calls pass usedTenderType false, so linking stops after one
                        // level, and a tender type that points to itself cannot recurse. Example:
                        // if tender A has CHANGETENDERID B, B is loaded as a plain tender without
                        // its own links. A linked id with no row becomes an UnknownTenderType
                        // carrying that id.
                        result[0].ChangeTenderType = Get(connection, result[0].ChangeTenderType.Id, storeId, false);
                        result[0].AboveMinimumChangeTenderType = Get(connection, result[0].AboveMinimumChangeTenderType.Id, storeId, false);
                    }
                    return result[0];
                }
                // Unlike the function-based overloads, this unknown result keeps the requested id.
                return new UnknownTenderType(tenderId);
            }
        }

        /// <summary>
        /// Finds a store's tender type by its function; if several rows share that function, only
        /// the first row returned is used.
        /// </summary>
        public TenderType Get(SqliteConnection connection, TenderTypeFunction function, string storeId, bool usedTenderType = true)
        {
            using (var cmd = connection.CreateCommand(@"select * from STORETENDERTYPE where STOREID=@StoreId and FUNCTION=@Function"))
            {
                cmd.Parameters.Add(new SqliteParameter("@StoreId", System.Data.DbType.String) { Value = storeId });
                cmd.Parameters.Add(new SqliteParameter("@Function", System.Data.DbType.Int32) { Value = (int)function });
                var result = GetList(connection, cmd, usedTenderType, new DataConstructionPopulatorWithParam<TenderType, bool>(TenderTypePopulator));
                if (result.Count > 0)
                {
                    if (usedTenderType)
                    {
                        result[0].ChangeTenderType = Get(connection, result[0].ChangeTenderType.Id, storeId, false);
                        result[0].AboveMinimumChangeTenderType = Get(connection, result[0].AboveMinimumChangeTenderType.Id, storeId, false);
                    }
                    return result[0];
                }
                // No match gives an UnknownTenderType with an empty id.
                return new UnknownTenderType("");
            }
        }

        /// <summary>
        /// Same as the function lookup, but it also filters on FOREIGNCURRENCY, bound as a Boolean
        /// parameter.
        /// </summary>
        public TenderType Get(SqliteConnection connection, TenderTypeFunction function, bool foreignCurrency, string storeId, bool usedTenderType = true)
        {
            using (var cmd = connection.CreateCommand(@"select * from STORETENDERTYPE where STOREID=@StoreId and FUNCTION=@Function and FOREIGNCURRENCY=@ForeignCurrency"))
            {
                cmd.Parameters.Add(new SqliteParameter("@StoreId", System.Data.DbType.String) { Value = storeId });
                cmd.Parameters.Add(new SqliteParameter("@Function", System.Data.DbType.Int32) { Value = (int)function });
                cmd.Parameters.Add(new SqliteParameter("@ForeignCurrency", System.Data.DbType.Boolean) { Value = foreignCurrency });
                var result = GetList(connection, cmd, usedTenderType, new DataConstructionPopulatorWithParam<TenderType, bool>(TenderTypePopulator));
                if (result.Count > 0)
                {
                    if (usedTenderType)
                    {
                        result[0].ChangeTenderType = Get(connection, result[0].ChangeTenderType.Id, storeId, false);
                        result[0].AboveMinimumChangeTenderType = Get(connection, result[0].AboveMinimumChangeTenderType.Id, storeId,false);
                    }
                    return result[0];
                }
                return new UnknownTenderType("");
            }
        }

        /// <summary>
        /// Returns the TENDERTYPEID of the first row mapped to the currency in the store, or an
        /// empty string when no row matches or the column is SQL NULL.
        /// </summary>
        public string GetTenderTypeIdByCurrencyCode(SqliteConnection connection, string currencyCode, string storeId)
        {
            using (var cmd = connection.CreateCommand(@"select TENDERTYPEID From STORETENDERTYPECURRENCY where STOREID=@StoreId and CURRENCYCODE=@CurrencyCode"))
            {
                cmd.Parameters.Add(new SqliteParameter("@StoreId", System.Data.DbType.String) { Value = storeId });
                cmd.Parameters.Add(new SqliteParameter("@CURRENCYCODE", System.Data.DbType.String) { Value = currencyCode });
                // ExecuteScalar yields the first column of the first row, null when there are no
                // rows, and DBNull when the value is SQL NULL.
                var scalar = cmd.ExecuteScalar();
                if (scalar == null || scalar is DBNull)
                {
                    return string.Empty;
                }
                return (string)scalar;
            }
        }
    }
    #endregion

    public class TenderTypeRepository : ITenderTypeRepository
    {
        /// <summary>
        /// Each repository method creates and disposes its own Connection, so separate calls share
        /// no connection.
        /// </summary>
        public TenderType GetTenderById(string tenderId, string storeId, bool usedTenderType = true)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection())
                {
                    var provider = new TenderTypeProvider();
                    return provider.Get(conn, tenderId, storeId, usedTenderType);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetTenderTypeError, ex);
            }
        }

        public TenderType GetTenderType(TenderTypeFunction function, string storeId, bool usedTenderType = true)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection())
                {
                    var provider = new TenderTypeProvider();
                    return provider.Get(conn, function, storeId, usedTenderType);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetTenderTypeError, ex);
            }
        }

        public TenderType GetTenderType(TenderTypeFunction function, bool foreignCurrency, string storeId, bool usedTenderType = true)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection())
                {
                    var provider = new TenderTypeProvider();
                    return provider.Get(conn, function, foreignCurrency, storeId,usedTenderType);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetTenderTypeError, ex);
            }
        }

        public string GetTenderTypeIdByCurrencyCode(string currencyCode, string storeId)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection())
                {
                    var provider = new TenderTypeProvider();
                    return provider.GetTenderTypeIdByCurrencyCode(conn, currencyCode, storeId);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetTenderTypeError, ex);
            }
        }
    }
}
