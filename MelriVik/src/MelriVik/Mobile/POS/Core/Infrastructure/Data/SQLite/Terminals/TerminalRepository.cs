/*
 * Reads stores and terminals from the STORE and TERMINAL tables. The internal StoreProvider maps
 * store rows and looks up each store's currency through a CurrencyRepository. TerminalProvider
 * maps terminal rows, then swaps the terminal's id-only Store for a fully loaded one on the same
 * connection. The public repository creates a Connection per call and turns missing rows into
 * UnknownTerminal or UnknownStore. Every method except GetTerminalCount wraps failures in a
 * POSSQLException with TerminalOrStoreError.
 */
using System;
using System.Collections.Generic;

using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Base.Setup.SpecialCase;
using MelriVik.Omni.Domain.Services.Pos.Terminals;
using Mono.Data.Sqlite;
using SqliteConnection = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals
{
    #region StoreProvider

    internal class StoreProvider : DataProvider
    {
        private const string TableName = "STORE";

        private static Store StorePopulator(System.Data.IDataReader dr)
        {
            return new Store((string)dr["ID"])
            {
                Description = (string)dr["NAME"],
                CultureName = (string)dr["CULTURENAME"],
                Currency = new Currencies.CurrencyRepository().GetCurrency((string)dr["CURRENCY"]),
                TaxGroupId = (string)dr["TAXGROUP"],
                Address =
                {
                    Address1 = (string)dr["STREET"],
                    City = (string)dr["CITY"],
                    Country = (string)dr["COUNTRY"],
                    PhoneNumber = (string)dr["PHONE"],
                    PostCode = (string)dr["ZIPCODE"],
                    StateProvinceRegion = (string)dr["STATE"]
                },
            };
        }

        public Store Get(SqliteConnection connection, string storeId)
        {
            using (var cmd = connection.CreateCommand(@"select * from STORE where ID=@Id"))
            {
                cmd.Parameters.Add(new SqliteParameter("@Id", System.Data.DbType.String) { Value = storeId });
                var result = GetList(connection, cmd, new DataConstructionPopulator<Store>(StorePopulator));
                return result.Count > 0 ? result[0] : null;
            }
        }

        /// <summary>
        /// Returns all STORE rows mapped by StorePopulator, with no filter.
        /// </summary>
        public List<Store> GetAll(SqliteConnection connection)
        {
            using (var cmd = connection.CreateCommand(@"select * from STORE"))
            {
                return GetList(connection, cmd, new DataConstructionPopulator<Store>(StorePopulator));
            }
        }
    }

    #endregion

    #region TerminalProvider

    internal class TerminalProvider : DataProvider
    {
        private const string TableName = "TERMINAL";

        private static Terminal TerminalPopulator(System.Data.IDataReader dr)
        {
			return new Terminal((string)dr["ID"])
            {
                Description = (string)dr["NAME"],
				Store = new Store((string)dr["STOREID"]),
				TerminalType = dr.GetInt32(dr.GetOrdinal("TERMINALTYPE")),
				HospTypeFilter = (string)dr["HOSPTYPEFILTER"],
				DefaultHospType = (string)dr["DEFAULTHOSPTYPE"],
				AutoLogOffAfterMin = dr.GetInt32(dr.GetOrdinal("AUTOLOGOFFAFTERMIN"))
            };
        }

        public long Count(SqliteConnection connection)
        {
            return Count(connection, TableName);
        }

        public Terminal Get(SqliteConnection connection, string terminalId)
        {
			using (var cmd = connection.CreateCommand (@"select * from TERMINAL where ID=@Id")) {
				cmd.Parameters.Add (new SqliteParameter ("@Id", System.Data.DbType.String) { Value = terminalId });
				var result = GetList (connection, cmd, new DataConstructionPopulator<Terminal> (TerminalPopulator));
				if (result.Count > 0) {

					// An empty or null STOREID gives an UnknownStore with an empty id. Otherwise
					// the store is reloaded on the same connection, and if no STORE row matches,
					// StoreProvider.Get returns null, so Store becomes null.
					if (string.IsNullOrEmpty (result [0].Store.Id)) {
						result [0].Store = new UnknownStore (string.Empty);
					} else {
						var stProvider = new StoreProvider ();
						result [0].Store = stProvider.Get (connection, result [0].Store.Id);
					}
					return result [0];
				}
				return null;
			}
        }
    }

    #endregion

    public class TerminalRepository : ILocalTerminalRepository, ITerminalRepository
    {
		public TerminalRepository(){
		}

        public int GetTerminalCount(){
            using (SqliteConnection conn = new SqliteConnection()) {
                var provider = new TerminalProvider();
                // Count returns a long, which is narrowed here to int.
                return (int)provider.Count(conn);
            }
        }

        public Terminal GetTerminal(string terminalId)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection())
                {
                    var provider = new TerminalProvider();
                    Terminal term = provider.Get(conn, terminalId);
                    // A missing terminal becomes an UnknownTerminal carrying the requested id
                    // instead of null.
                    return term ?? new UnknownTerminal(terminalId);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.TerminalOrStoreError, ex);
            }
        }

        public List<Store> GetStores(){			
            try
            {
                using (SqliteConnection conn = new SqliteConnection())
                {
                    var provider = new StoreProvider();
                    return provider.GetAll(conn);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.TerminalOrStoreError, ex);
            }
        }

        public Store GetStore(string storeId)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection())
                {
                    var provider = new StoreProvider();
                    var store = provider.Get(conn, storeId);
                    // Stores follow the same pattern: a missing id gives an UnknownStore with that
                    // id.
                    return store ?? new UnknownStore(storeId);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.TerminalOrStoreError, ex);
            }
        }
    }
}
