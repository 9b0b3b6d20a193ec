/*
 * Loads replicated staff permissions into the local STAFFPERMISSION table. DeleteAll empties the
 * table. Save applies a batch in one SQLite transaction, in which each item is either removed by
 * id or written with INSERT OR REPLACE, so an item whose id already exists overwrites that row.
 * Both methods open and close their own connection, built from SqliteHelper's connection string.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using System.Collections.Generic;
using System.Data;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class StaffPermissionImportRepository
    {
        private string sqlInsert = "INSERT OR REPLACE INTO STAFFPERMISSION(ID,STAFFID,TYPE,VALUE) VALUES (@ID,@STAFFID,@TYPE,@VALUE)";

        public void DeleteAll()
        {
            using (SqliteConnection connection = new SqliteConnection(DB.SqliteHelper.DatabaseConnectionString()))
            {
                connection.Open();
                string sqlString = "DELETE FROM STAFFPERMISSION";
                using (SqliteCommand command = new SqliteCommand(sqlString, connection))
                {
                    command.ExecuteNonQuery();
                }
                connection.Close();
            }
        }

        public void Save(List<ReplStaffPermission> staff)
        {
            // A null or empty batch returns before any connection is opened.
            if (staff == null || staff.Count == 0) return;
            using (SqliteConnection connection = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                connection.Open();
                using (SqliteTransaction dbTrans = connection.BeginTransaction())
                {
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = sqlInsert;
                        SqliteParameter paramId = new SqliteParameter("@ID", DbType.Int32);
                        SqliteParameter paramStaffId = new SqliteParameter("@STAFFID", DbType.String);
                        SqliteParameter paramType = new SqliteParameter("@TYPE", DbType.Int32);
                        SqliteParameter paramValue = new SqliteParameter("@VALUE", DbType.String);

                        command.Parameters.Add(paramId);
                        command.Parameters.Add(paramStaffId);
                        command.Parameters.Add(paramType);
                        command.Parameters.Add(paramValue);

                        // One prepared command is reused for the whole batch, and only the values
                        // of the four parameter objects change from item to item.
                        command.Prepare();
                        // Items are applied in list order, so the last entry for an id wins: [{Id
                        // 5, insert}, {Id 5, deleted}] leaves no row 5, and the reverse order
                        // leaves the row present.
                        foreach (ReplStaffPermission permission in staff)
                        {
                            if (permission.IsDeleted){
                                Delete(permission.Id, connection);
                            }else{
                                paramId.Value = permission.Id;
                                paramStaffId.Value = permission.StaffId;
                                paramType.Value = permission.Type;
                                paramValue.Value = permission.Value;
                                command.ExecuteNonQuery();
                            }
                        }
                        // Reached only if every item succeeded. An exception skips it, and the
                        // using block then disposes the transaction uncommitted.
                        dbTrans.Commit();
                    }
                }
                connection.Close();
            }
        }

        private void Delete(int Id, SqliteConnection conn)
        {
            using (SqliteCommand command = conn.CreateCommand())
            {
                // Id is an int, so the formatted text holds only its digits and an optional minus
                // sign.
                command.CommandText = string.Format("DELETE FROM STAFFPERMISSION WHERE ID={0}",Id);
                command.ExecuteNonQuery();
            }
        }
    }
}
