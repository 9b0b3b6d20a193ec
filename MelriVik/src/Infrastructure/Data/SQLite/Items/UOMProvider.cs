/*
 * Reads one record from the SQLite UNITOFMEASURE table by id and returns null when there is none;
 * ItemProvider.Get uses it to replace an item's placeholder unit with the full record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Retail;

namespace Infrastructure.Data.SQLite.Items
{
    class UOMProvider : DataProvider
    {
        private const string TableName = "UNITOFMEASURE";

        public UOMProvider() { }

        /// <summary>
        /// Returns the UnitOfMeasure with the given id, or null if it is not found.
        /// </summary>
        public UnitOfMeasure Get(Connection connection, string id)
        {
            using (var cmd = connection.CreateCommand("select * from UNITOFMEASURE where ID=@Id"))
            {
                cmd.Parameters.Add(new SqliteParameter("@Id", DbType.String) { Value = id });

                List<UnitOfMeasure> items = GetList(connection, cmd, UOMPopulator);

                return items.Count > 0 ? items[0] : null;
            }
        }

        private static UnitOfMeasure UOMPopulator(IDataReader dr)
        {
            // Loaded units get an empty second constructor argument, where ItemProvider passes the
            // item id, so they are not tied to any item; UNITDECIMALS becomes Decimals.
            return new UnitOfMeasure((String)dr["ID"], String.Empty)
            {
                Description = (String)dr["DESCRIPTION"],
                ShortDescription = (String)dr["SHORTDESCRIPTION"],
                Decimals = dr.GetInt32(dr.GetOrdinal("UNITDECIMALS")),
            };
        }


    }
}
