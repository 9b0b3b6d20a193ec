/*
 * Writes replicated hierarchy headers into the SQLite HIERARCHY table, either by wiping the table
 * or by applying a batch. In a batch, records flagged as deleted remove their row and all others
 * are upserted. Each public call opens its own connection from SqliteHelper's connection string.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace Infrastructure.Data.SQLite.DataImport
{
    public class HierarchyImportRepository
    {
        /// <summary>
        /// Runs a single unconditional DELETE outside any transaction, as a separate step from
        /// Save; call it first when a full reload must not keep stale codes.
        /// </summary>
        public void DeleteAll()
        {
            using (var connection = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                connection.Open();
                using (var command = new SqliteCommand(sqlDeleteAllHierarchy, connection))
                {
                    command.ExecuteNonQuery();
                }
                connection.Close();
            }
        }

        public void Save(List<ReplHierarchy> hierarchies)
        {
            // A null or empty batch returns before any connection is opened.
            if (hierarchies == null || hierarchies.Count == 0)
                return;

            using (var connection = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                connection.Open();
                // The whole batch shares one transaction. If any insert or delete throws, Commit
                // is never reached and disposing the transaction rolls back everything already
                // applied in this call.
                using (var dbtrans = connection.BeginTransaction()) 
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = sqlInsertHierarchy;
                        SqliteParameter paramCode = new SqliteParameter("@CODE", DbType.String);
                        SqliteParameter paramDesc = new SqliteParameter("@DESCRIPTION", DbType.String);
                        SqliteParameter paramHierarchyType = new SqliteParameter("@HIERARCHYTYPE", DbType.Int32);

                        //Define params
                        command.Parameters.Add(paramCode);
                        command.Parameters.Add(paramDesc);
                        command.Parameters.Add(paramHierarchyType);
                        // The insert is prepared once and reused for every record; only the bound
                        // parameter values change from one record to the next.
                        command.Prepare();

                        // Records apply in list order. For example, an upsert of code A followed
                        // by a deleted record for A leaves no row for A.
                        foreach (var hierarchy in hierarchies)
                        {
                            if (hierarchy.IsDeleted)
                            {
                                // The delete uses the same connection, so it runs inside the open
                                // transaction and rolls back with it.
                                Delete(hierarchy, connection);
                                continue;
                            }

                            paramCode.Value = hierarchy.Id;
                            paramDesc.Value = hierarchy.Description;
                            paramHierarchyType.Value = hierarchy.Type;

                            command.ExecuteNonQuery();
                        }

                        dbtrans.Commit();
                    }
                }
                connection.Close();
            }
        }

        private void Delete(ReplHierarchy hierarchy, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sqlDeleteHeirarchy;
                SqliteParameter paramCode = new SqliteParameter("@CODE", DbType.String);

                cmd.Parameters.Add(paramCode);
                cmd.Prepare();

                paramCode.Value = hierarchy.Id;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// INSERT OR REPLACE overwrites a row that clashes on a unique key, so re-sending an
        /// existing code updates it instead of failing.
        /// </summary>
        private string sqlInsertHierarchy = "INSERT OR REPLACE INTO HIERARCHY(CODE, DESCRIPTION, HIERARCHYTYPE) " +
                                            "VALUES(@CODE, @DESCRIPTION, @HIERARCHYTYPE)";

        /// <summary>
        /// Matches on CODE alone, removing every HIERARCHY row with that code.
        /// </summary>
        private string sqlDeleteHeirarchy = "DELETE from HIERARCHY where CODE = @CODE";

        private string sqlDeleteAllHierarchy = "DELETE from HIERARCHY";
    }
}
