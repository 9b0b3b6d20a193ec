/*
 * Writes replicated units of measure into the local SQLite UNITOFMEASURE table. DeleteAll empties
 * the table on its own connection. Save applies a batch in one transaction: entries flagged as
 * deleted are removed by ID, and the rest are inserted or, on a key conflict, replaced.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class UnitOfMeasureImportRepository
    {
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var command = new SqliteCommand("delete from UNITOFMEASURE", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }

        }
        /// <summary>
        /// Returns without opening a connection when the list is null or empty.
        /// </summary>
        public void Save(List<ReplUnitOfMeasure> unitOfMeasures)
        {
            if (unitOfMeasures == null || unitOfMeasures.Count == 0)
                return;

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Commit happens once, after the whole loop; if an exception escapes the loop, the
                // transaction is disposed without a commit and rolled back, so none of the batch
                // is kept.
                using (var trans = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {                
                        cmd.CommandText = sqlInsert;
                        //Create the parameters with the right types
                        var id = new SqliteParameter("@ID", System.Data.DbType.String);
                        var description = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);                    
                        var shortdescription = new SqliteParameter("@SHORTDESCRIPTION", System.Data.DbType.String);
                        var unitdecimals = new SqliteParameter("@UNITDECIMALS", System.Data.DbType.Int32);

                        cmd.Parameters.Add(id);
                        cmd.Parameters.Add(description);
                        cmd.Parameters.Add(shortdescription);
                        cmd.Parameters.Add(unitdecimals);
                      
                        // Prepared once with the parameter objects added above; each row then only
                        // changes their values before executing.
                        cmd.Prepare();

                        foreach (var uom in unitOfMeasures)
                        {
                            if (uom.IsDeleted == true)
                            {
                                // Runs on the same connection, so the delete is part of the open
                                // transaction and is committed with the inserts. An exception here
                                // is not caught and ends the whole batch.
                                Delete(uom.Id, conn);
                            }
                            else
                            {
                                //add values
                                id.Value = uom.Id;
                                description.Value = uom.Description;
                                shortdescription.Value = uom.ShortDescription;
                                unitdecimals.Value = uom.UnitDecimals;

                                try
                                {
                                    // A failing insert is caught and ignored, so that row is
                                    // skipped and the rest of the batch still commits.
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }
                        //Commit Transaction
                        trans.Commit();
                    }
                }

                conn.Close();
            }
        }
        private void Delete(String Id, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from UNITOFMEASURE where ID = @ID";
                cmd.Parameters.Add("@ID", System.Data.DbType.String).Value = Id;
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// OR REPLACE makes an incoming row overwrite an existing row with the same key, so
        /// importing an ID again updates it instead of failing.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO UNITOFMEASURE(ID,DESCRIPTION ,SHORTDESCRIPTION ,UNITDECIMALS ) 
VALUES(@ID,@DESCRIPTION,@SHORTDESCRIPTION ,@UNITDECIMALS)
";
    }
}
