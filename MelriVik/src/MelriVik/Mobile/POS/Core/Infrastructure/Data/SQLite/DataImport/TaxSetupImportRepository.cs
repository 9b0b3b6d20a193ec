/*
 * Loads replicated tax setup rows, each pairing a business tax group with a product tax group and
 * a tax percent, into the local TAXSETUP table. DeleteAll empties it. Save processes a batch in a
 * single transaction, deleting items flagged as deleted by their two group codes and upserting the
 * rest with one prepared three-parameter command.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System;
    using System.Collections.Generic;
    using MelriVik.Omni.Domain.DataModel.Pos.Replication;
    using MelriVik.Omni.Domain.DataModel.Base.Replication;
    using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
    using Mono.Data.Sqlite;
    using System.Data;
    

    public class TaxSetupImportRepository
    {
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();

                using (SqliteCommand cmd = new SqliteCommand("delete from TAXSETUP", conn))
                {
                      cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Upsert keyed however TAXSETUP's unique constraints are defined. A conflicting row is
        /// replaced, so a repeated group pair takes the latest TAXPERCENT.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO TAXSETUP(	    
        BUSINESSTAXGROUP,
	    PRODUCTTAXGROUP,
	    TAXPERCENT) 
VALUES( @BUSINESSTAXGROUP,
	    @PRODUCTTAXGROUP,
	    @TAXPERCENT) ";

        public void Save(List<ReplTaxSetup> taxSetups)
        {
            // A null or empty list returns before any connection is opened.
            if (taxSetups == null || taxSetups.Count == 0) return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Deletes and inserts run in this one transaction and are committed together only
                // after the loop finishes.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand comm = conn.CreateCommand())
                    {
                        comm.CommandText = sqlInsert;

                        SqliteParameter parBTG = new SqliteParameter("@BUSINESSTAXGROUP", DbType.String);
                        SqliteParameter parPTG = new SqliteParameter("@PRODUCTTAXGROUP", DbType.String);
                        SqliteParameter parTP = new SqliteParameter("@TAXPERCENT", DbType.Decimal);
                        
                        comm.Parameters.Add(parBTG);
                        comm.Parameters.Add(parPTG);
                        comm.Parameters.Add(parTP);

                        comm.Prepare();
                        foreach (var item in taxSetups)
                        {
                            // A deleted item is removed by both group codes and is not reinserted.
                            if (item.IsDeleted) Delete(item.BusinessTaxGroup, item.ProductTaxGroup, conn);
                            else
                            {
                                parBTG.Value = item.BusinessTaxGroup;
                                parPTG.Value = item.ProductTaxGroup;
                                // TaxPercent is passed through Convert.ToDecimal to match the
                                // Decimal parameter. A value it cannot convert throws, which skips
                                // Commit and discards the whole batch.
                                parTP.Value = Convert.ToDecimal(item.TaxPercent);
                                
                                comm.ExecuteNonQuery();
                            }
                        }
                        trans.Commit();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Runs on Save's connection inside its transaction. Both group codes must match for a row
        /// to be deleted, and a null code is bound as an empty string, so it only matches rows
        /// stored with an empty code.
        /// </summary>
        private void Delete(string BTG, string PTG, SqliteConnection conn)
        {
            using (SqliteCommand comm = conn.CreateCommand())
            {
                comm.CommandText = "delete from TAXSETUP where BUSINESSTAXGROUP = @BUSINESSTAXGROUP AND PRODUCTTAXGROUP = @PRODUCTTAXGROUP";
                comm.Parameters.AddWithValue("@BUSINESSTAXGROUP", BTG ?? string.Empty);
                comm.Parameters.AddWithValue("@PRODUCTTAXGROUP", PTG ?? string.Empty);
                comm.ExecuteNonQuery();
            }
        }
    }
}
