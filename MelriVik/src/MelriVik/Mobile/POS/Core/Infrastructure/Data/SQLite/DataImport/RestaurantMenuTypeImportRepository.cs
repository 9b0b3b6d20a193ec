/*
 * Writes replicated restaurant menu types into the local RESTAURANTMENUTYPE table. DeleteAll
 * empties the table. Save upserts a batch in one transaction through a single prepared insert
 * whose five parameter values change per item. Items flagged as deleted go to Delete, which
 * removes them by store and order on the same connection.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using Mono.Data.Sqlite;
using System.Data;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class RestaurantMenuTypeImportRepository
    {
        /// <summary>
        /// INSERT OR REPLACE overwrites a row that clashes on a unique or primary key, so a resent
        /// menu type updates the stored row instead of failing.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO RESTAURANTMENUTYPE(
        STOREID,
        ORDERID,
        DESCRIPTION,
        CODEONPOS,
        CLEARMENUTYPE) 
VALUES( @STOREID,
        @ORDERID,
        @DESCRIPTION,
        @CODEONPOS,
        @CLEARMENUTYPE)
";

        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand command = new SqliteCommand("delete from RESTAURANTMENUTYPE", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplRestaurantMenuType> restaurantMenuTypes)
        {
            // Null or empty input returns without opening a connection.
            if (restaurantMenuTypes == null || restaurantMenuTypes.Count == 0)
            {
                return;       
            }                
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteTransaction transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = sqlInsert;
                        SqliteParameter idParam = new SqliteParameter("@STOREID", DbType.String);
                        // ORDERID is bound as a 32-bit integer and CLEARMENUTYPE as a 16-bit
                        // integer; the other three parameters are strings.
                        SqliteParameter idOrder = new SqliteParameter("@ORDERID", DbType.Int32);
                        SqliteParameter DescriptionParam = new SqliteParameter("@DESCRIPTION", DbType.String);
                        SqliteParameter CodeOnposParam = new SqliteParameter("@CODEONPOS", DbType.String);
                        SqliteParameter ClearMenuTypeParam= new SqliteParameter("@CLEARMENUTYPE", DbType.Int16);

                        command.Parameters.Add(idParam);
                        command.Parameters.Add(idOrder);
                        command.Parameters.Add(DescriptionParam);
                        command.Parameters.Add(CodeOnposParam);
                        command.Parameters.Add(ClearMenuTypeParam);
                        // Parameters are added once, and each item only sets their Value before
                        // the prepared statement runs again.
                        command.Prepare();
                        foreach (ReplRestaurantMenuType restaurantMenuType in restaurantMenuTypes)
                        {
                            if (restaurantMenuType.IsDeleted)
                            {
                                // A deleted menu type is identified by its StoreNo and Order pair,
                                // removed, and skipped so it is not reinserted.
                                Delete(restaurantMenuType.StoreNo, restaurantMenuType.Order, conn);
                                continue;
                            }
                            idParam.Value = restaurantMenuType.StoreNo;
                            idOrder.Value = restaurantMenuType.Order;
                            DescriptionParam.Value = restaurantMenuType.Description;
                            CodeOnposParam.Value = restaurantMenuType.CodeOnPOS;
                            ClearMenuTypeParam.Value = restaurantMenuType.ClearMenuType;
                            command.ExecuteNonQuery();
                        }
                        // Commit runs only when every item in the loop succeeded; an exception
                        // skips this call.
                        transaction.Commit();
                    }
                }
                conn.Close();
            }
        }

        private void Delete(string Id, int order, SqliteConnection conn)
        {
            using (var command = conn.CreateCommand())
            {
                // Both STOREID and ORDERID must match, so other orders of the same store stay in
                // place.
                command.CommandText = "delete from RESTAURANTMENUTYPE where STOREID= @STOREID and ORDERID = @ORDERID ";
                command.Parameters.Add("@STOREID", DbType.String).Value = Id;
                command.Parameters.Add("@ORDERID", DbType.Int32).Value = order;
                command.ExecuteNonQuery();
            }
        }
    }
}
