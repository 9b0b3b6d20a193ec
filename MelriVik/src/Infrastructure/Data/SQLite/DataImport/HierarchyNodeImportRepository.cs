/*
 * Applies replicated hierarchy nodes to the SQLite HIERARCHYNODE table. Nodes flagged as deleted
 * remove their row, and the rest are upserted with parent link, description, image and ordering
 * values. A batch runs in one transaction on a fresh connection. DeleteAll empties the table in
 * its own call. HierarchyRepository later rebuilds the tree from these rows by matching parent
 * codes.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace Infrastructure.Data.SQLite.DataImport
{
    public class HierarchyNodeImportRepository
    {
        public void DeleteAll()
        {
            using (var connection = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                connection.Open();
                using (var command = new SqliteCommand(sqlDeleteAllHierarchyNode, connection))
                {
                    command.ExecuteNonQuery();
                }
                connection.Close();
            }
        }

        /// <summary>
        /// Null or empty input is a no-op that never touches the database.
        /// </summary>
        public void Save(List<ReplHierarchyNode> hierarchyNodes)
        {
            if (hierarchyNodes == null || hierarchyNodes.Count == 0)
                return;

            using (var connection = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                connection.Open();
                // All eight parameters are bound to a single prepared insert. Work stays
                // uncommitted until the loop finishes, so an exception on any node discards the
                // entire batch.
                using (var dbtrans = connection.BeginTransaction())
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = sqlInsertHierarchyNode;
                        SqliteParameter code = new SqliteParameter("@CODE", DbType.String);
                        SqliteParameter hierarchyCode = new SqliteParameter("@HIERARCHYCODE", DbType.String);
                        SqliteParameter parentNodecode = new SqliteParameter("@PARENTNODECODE", DbType.String);
                        SqliteParameter description = new SqliteParameter("@DESCRIPTION", DbType.String);
                        SqliteParameter imageId = new SqliteParameter("@IMAGEID", DbType.String);
                        SqliteParameter indentation = new SqliteParameter("@INDENTATION", DbType.Int32);
                        SqliteParameter childrenOrder = new SqliteParameter("@CHILDRENORDER", DbType.Int32);
                        SqliteParameter presentationOrder = new SqliteParameter("@PRESENTATIONORDER", DbType.Int32);

                        //Define params
                        command.Parameters.Add(code);
                        command.Parameters.Add(hierarchyCode);
                        command.Parameters.Add(parentNodecode);
                        command.Parameters.Add(description);
                        command.Parameters.Add(imageId);
                        command.Parameters.Add(indentation);
                        command.Parameters.Add(childrenOrder);
                        command.Parameters.Add(presentationOrder);
                        // Preparing once lets SQLite reuse the compiled statement for every node;
                        // the loop only reassigns parameter values.
                        command.Prepare();

                        foreach (var node in hierarchyNodes)
                        {
                            // Deleted nodes are removed immediately on the same connection and
                            // transaction. Later entries in the list still see that removal, so
                            // order within the batch matters.
                            if (node.IsDeleted)
                            {
                                Delete(node, connection);
                                continue;
                            }

                            code.Value = node.Id;
                            hierarchyCode.Value = node.HierarchyCode;
                            // The parent code decides placement: GetHierarchy treats nodes whose
                            // ParentNode is null or empty as top-level and attaches the rest under
                            // the node with that code.
                            parentNodecode.Value = node.ParentNode;
                            description.Value = node.Description;
                            imageId.Value = node.ImageId;
                            // Indentation and the two order values are stored as integers for
                            // display, and nothing here checks them.
                            indentation.Value = node.Indentation;
                            childrenOrder.Value = node.ChildrenOrder;
                            presentationOrder.Value = node.PresentationOrder;

                            command.ExecuteNonQuery();
                        }

                        dbtrans.Commit();
                    }
                }
                connection.Close();
            }
        }

        /// <summary>
        /// A new command is built and prepared for every deleted node, unlike the shared insert
        /// command.
        /// </summary>
        private void Delete(ReplHierarchyNode node, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sqlDeleteHeirarchyNode;
                SqliteParameter code = new SqliteParameter("@CODE", DbType.String);
                SqliteParameter hierarchyCode = new SqliteParameter("@HIERARCHYCODE", DbType.String);

                cmd.Parameters.Add(code);
                cmd.Parameters.Add(hierarchyCode);
                cmd.Prepare();

                code.Value = node.Id;
                // The delete matches on code and hierarchy code together. The same node code can
                // therefore exist in several hierarchies, and a delete for hierarchy H1 leaves its
                // copy in H2 untouched.
                hierarchyCode.Value = node.HierarchyCode;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// INSERT OR REPLACE turns a re-sent node into an update of the existing row when it
        /// collides on a unique key.
        /// </summary>
        private string sqlInsertHierarchyNode = "INSERT OR REPLACE INTO HIERARCHYNODE(" +
                                                "CODE, HIERARCHYCODE, PARENTNODECODE, DESCRIPTION, IMAGEID, INDENTATION, CHILDRENORDER, PRESENTATIONORDER) " +
                                                "VALUES(@CODE, @HIERARCHYCODE, @PARENTNODECODE, @DESCRIPTION, @IMAGEID, @INDENTATION, @CHILDRENORDER, @PRESENTATIONORDER)";

        private string sqlDeleteHeirarchyNode = "DELETE from HIERARCHYNODE where CODE = @CODE AND HIERARCHYCODE = @HIERARCHYCODE";

        private string sqlDeleteAllHierarchyNode = "DELETE from HIERARCHYNODE";
    }
}
