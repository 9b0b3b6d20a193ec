/*
 * Writes replicated product group records into the local SQLite PRODUCTGROUP table. DeleteAll
 * empties the table in its own connection. Save upserts a batch in one transaction, using one
 * prepared insert whose three parameter values are refilled for each item. Items flagged as
 * deleted go to Delete on the same connection instead.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using Mono.Data.Sqlite;
using System.Data;
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class ProductGroupImportRepository
    {
        /// <summary>
        /// INSERT OR REPLACE makes a row that clashes on a unique or primary key overwrite the
        /// stored one, so resending the same item updates it rather than failing.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO PRODUCTGROUP(ID,DESCRIPTION ,ITEMCATEGORYID) 
VALUES(@ID,@DESCRIPTION,@ITEMCATEGORYID)
";
  
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand command = new SqliteCommand("delete from ProductGroup", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplProductGroup> items)
        {
            // A null or empty batch returns before any connection is opened, so nothing is
            // written.
            if (items == null || items.Count ==0)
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
                        SqliteParameter idParam = new SqliteParameter("@ID", DbType.String);
                        SqliteParameter DescriptionParam = new SqliteParameter("@DESCRIPTION", DbType.String);
                        SqliteParameter itemCategoryIDD = new SqliteParameter("@ITEMCATEGORYID", DbType.String);
                  
                        command.Parameters.Add(idParam);
                        command.Parameters.Add(DescriptionParam);
                        command.Parameters.Add(itemCategoryIDD);
                        // The parameters are created and added once, and the loop only changes
                        // their Value, so every item reuses the prepared statement.
                        command.Prepare();
                        foreach (ReplProductGroup item in items)
                        {
                            // A deleted item is removed by ID and skipped, so it is never
                            // reinserted in this batch.
                            if (item.IsDeleted)
                            {
                                Delete(item.Id, conn);
                                continue;
                            }
                            idParam.Value = item.Id;
                            DescriptionParam.Value = item.Description;
                            itemCategoryIDD.Value = item.ItemCategoryID;
                            command.ExecuteNonQuery();
                        }
                        // Commit runs only after every item succeeds; an exception in the loop
                        // leaves it uncalled, so the batch is not committed.
                        transaction.Commit();
                    }
                }
                conn.Close();
            }
        }

        private void Delete(string Id, SqliteConnection conn)
        {
            using (var command = conn.CreateCommand())
            {
                command.CommandText = "delete from ProductGroup where ID = @ID";
                command.Parameters.Add("@ID", DbType.String).Value = Id;
                command.ExecuteNonQuery();
            }
        }
    }
}
