/*
 * Copies replicated item categories into the local ITEMCATEGORY table as ID and description pairs.
 * Save handles the list in one transaction. It upserts live categories through a single prepared
 * command and deletes flagged ones through Delete on the same connection. DeleteAll empties the
 * table separately on its own connection.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System;
    using System.Collections.Generic;
    using Mono.Data.Sqlite;
    using MelriVik.Omni.Domain.DataModel.Base.Replication;
    using DB;


    public class ItemCategoriesImportRepository
    {
        /// <summary>
        /// OR REPLACE lets a category that conflicts with a stored key be overwritten with the new
        /// description instead of failing the import.
        /// </summary>
        string sqlInsert = @"
INSERT OR REPLACE INTO ITEMCATEGORY(ID,DESCRIPTION) 
VALUES(@ID,@DESCRIPTION)
";

        /// <summary>
        /// SQLite matches table names without regard to case, so this statement and the
        /// ITEMCATEGORY insert act on the same table.
        /// </summary>
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(@"delete from ItemCategory", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplItemCategory> itemCategories)
        {
            // Null or empty input does nothing, and no connection is opened.
            if (itemCategories == null || itemCategories.Count == 0)
                return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Committing once at the end applies the list as a unit; an exception skips the
                // commit, and disposal rolls the changes back.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        SqliteParameter ID = new SqliteParameter("@ID", System.Data.DbType.String);
                        SqliteParameter DESCRIPTION = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);

                        cmd.Parameters.Add(ID);
                        cmd.Parameters.Add(DESCRIPTION);

                        // Prepared once; only the ID and description values change per category.
                        cmd.Prepare();

                        foreach (ReplItemCategory itemcat in itemCategories)
                        {
                            // List order matters: for the same ID, the last record, whether a
                            // delete or an upsert, determines whether a row remains.
                            if (itemcat.IsDeleted)
                            {
                                Delete(itemcat.Id, conn);
                                continue;
                            }

                            ID.Value = itemcat.Id;
                            DESCRIPTION.Value = itemcat.Description;

                            cmd.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Deletes by ID with a fresh command on the shared connection; an ID that is not stored
        /// deletes nothing.
        /// </summary>
        void Delete(string Id, SqliteConnection conn)
        {
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from ItemCategory where ID = @ID";
                cmd.Parameters.AddWithValue("@ID", Id);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
