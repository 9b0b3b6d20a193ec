/*
 * Applies replicated hierarchy leaves, the items hung under hierarchy nodes, to the SQLite
 * HIERARCHYNODELEAF table. Save handles a batch in one transaction. Leaves flagged as deleted are
 * removed by full key match, and the rest are upserted through one prepared insert. DeleteAll
 * wipes the table in a separate call.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace Infrastructure.Data.SQLite.DataImport
{
    public class HierarchyNodeLeafImportRepository
    {
        public void DeleteAll()
        {
            using (var connection = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                connection.Open();
                using (var command = new SqliteCommand(sqlDeleteAllHierarchyNodeLink, connection))
                {
                    command.ExecuteNonQuery();
                }
                connection.Close();
            }
        }

        public void Save(List<ReplHierarchyLeaf> hierarchyNodeLinks)
        {
            // A null or empty list returns at once with no connection opened.
            if (hierarchyNodeLinks == null || hierarchyNodeLinks.Count == 0)
                return;

            using (var connection = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                connection.Open();
                // The transaction spans every upsert and delete in the batch. If any statement
                // fails, the commit is skipped and disposal rolls back what this call had written.
                using (var dbtrans = connection.BeginTransaction())
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = sqlInsertHierarchyNodeLink;

                        SqliteParameter id = new SqliteParameter("@ID", DbType.String);
                        SqliteParameter hierarchyCode = new SqliteParameter("@HIERARCHYCODE", DbType.String);
                        SqliteParameter type = new SqliteParameter("@TYPE", DbType.Int32);
                        SqliteParameter parentNodecode = new SqliteParameter("@PARENTNODECODE", DbType.String);
                        SqliteParameter description = new SqliteParameter("@DESCRIPTION", DbType.String);
                        SqliteParameter imageId = new SqliteParameter("@IMAGEID", DbType.String);

                        //Define params
                        command.Parameters.Add(id);
                        command.Parameters.Add(hierarchyCode);
                        command.Parameters.Add(type);
                        command.Parameters.Add(parentNodecode);
                        command.Parameters.Add(description);
                        command.Parameters.Add(imageId);
                        command.Prepare();

                        // Entries apply in list order, so a delete placed after an upsert of the
                        // same leaf undoes it within the batch.
                        foreach (var leaf in hierarchyNodeLinks)
                        {
                            if (leaf.IsDeleted)
                            {
                                // Delete runs on the same connection, so it is covered by the open
                                // transaction.
                                Delete(leaf, connection);
                                continue;
                            }

                            id.Value = leaf.Id;
                            hierarchyCode.Value = leaf.HierarchyCode;
                            type.Value = leaf.Type;
                            // The leaf's NodeId is stored in the PARENTNODECODE column. That
                            // column is what ties a leaf to its node when the hierarchy is read
                            // back.
                            parentNodecode.Value = leaf.NodeId;
                            description.Value = leaf.Description;
                            imageId.Value = leaf.ImageId;

                            command.ExecuteNonQuery();
                        }

                        dbtrans.Commit();
                    }
                }
                connection.Close();
            }
        }

        /// <summary>
        /// Builds and prepares a fresh command for each deleted leaf. It binds the four key values
        /// used by the WHERE clause; description and image play no part in matching.
        /// </summary>
        private void Delete(ReplHierarchyLeaf leaf, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sqlDeleteHeirarchyNodeLink;
                SqliteParameter id = new SqliteParameter("@ID", DbType.String);
                SqliteParameter hierarchyCode = new SqliteParameter("@HIERARCHYCODE", DbType.String);
                SqliteParameter type = new SqliteParameter("@TYPE", DbType.Int32);
                SqliteParameter parentNodecode = new SqliteParameter("@PARENTNODECODE", DbType.String);

                cmd.Parameters.Add(id);
                cmd.Parameters.Add(hierarchyCode);
                cmd.Parameters.Add(type);
                cmd.Parameters.Add(parentNodecode);
                cmd.Prepare();

                id.Value = leaf.Id;
                hierarchyCode.Value = leaf.HierarchyCode;
                type.Value = leaf.Type;
                parentNodecode.Value = leaf.NodeId;

                cmd.ExecuteNonQuery();
            }
        }

        private string sqlInsertHierarchyNodeLink = "INSERT OR REPLACE INTO HIERARCHYNODELEAF(" +
                                                    "ID, HIERARCHYCODE, TYPE, PARENTNODECODE, DESCRIPTION, IMAGEID) " +
                                                    "VALUES(@ID, @HIERARCHYCODE, @TYPE, @PARENTNODECODE, @DESCRIPTION, @IMAGEID)";

        /// <summary>
        /// All four columns must match. A leaf with ID X placed under nodes N1 and N2 has two rows,
        /// and a deleted record carrying NodeId N1 removes only the N1 row.
        /// </summary>
        private string sqlDeleteHeirarchyNodeLink = "DELETE from HIERARCHYNODELEAF where ID = @ID AND HIERARCHYCODE = @HIERARCHYCODE AND TYPE = @TYPE AND PARENTNODECODE = @PARENTNODECODE";

        private string sqlDeleteAllHierarchyNodeLink = "DELETE from HIERARCHYNODELEAF";
    }
}
