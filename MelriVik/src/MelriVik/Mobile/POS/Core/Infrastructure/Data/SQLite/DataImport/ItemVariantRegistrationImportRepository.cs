/*
 * Writes replicated variant registrations into ITEMVARIANTREGISTRATION. DeleteAll wipes the table.
 * Save walks its list once on a fresh connection inside one transaction, removing entries flagged
 * IsDeleted by item and variant ID. It upserts the rest with a prepared INSERT OR REPLACE of the
 * item ID, variant ID and six dimension values.
 */
using System.Collections.Generic;
using System.Data;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class ItemVariantRegistrationImportRepository
    {
        private string sqlInsert = @"
INSERT OR REPLACE INTO ITEMVARIANTREGISTRATION(ITEMID,VARIANTID,VARIANTDIMENSION1,VARIANTDIMENSION2,VARIANTDIMENSION3,VARIANTDIMENSION4,VARIANTDIMENSION5,VARIANTDIMENSION6)
VALUES(@ITEMID,@VARIANTID,@VARIANTDIMENSION1,@VARIANTDIMENSION2,@VARIANTDIMENSION3,@VARIANTDIMENSION4,@VARIANTDIMENSION5,@VARIANTDIMENSION6)
";

        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var cmdDelete = new SqliteCommand("delete from ITEMVARIANTREGISTRATION", conn))
                {
                    cmdDelete.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplItemVariantRegistration> variants)
        {
            // Returns before opening the database when the list is null or holds no entries.
            if (variants == null || variants.Count == 0)
            {
                return;
            }

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Both the deletes and the inserts run on conn while this transaction is open, so
                // Commit makes the whole batch visible to other connections at once.
                using (var dbTran = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        var ITEMID = cmd.Parameters.Add("@ITEMID", DbType.String);
                        var VARIANTID = cmd.Parameters.Add("@VARIANTID", DbType.String);
                        var DIMENSION1 = cmd.Parameters.Add("@VARIANTDIMENSION1", DbType.String);
                        var DIMENSION2 = cmd.Parameters.Add("@VARIANTDIMENSION2", DbType.String);
                        var DIMENSION3 = cmd.Parameters.Add("@VARIANTDIMENSION3", DbType.String);
                        var DIMENSION4 = cmd.Parameters.Add("@VARIANTDIMENSION4", DbType.String);
                        var DIMENSION5 = cmd.Parameters.Add("@VARIANTDIMENSION5", DbType.String);
                        // All eight parameters are typed as strings, including the six dimension
                        // values.
                        var DIMENSION6 = cmd.Parameters.Add("@VARIANTDIMENSION6", DbType.String);

                        // Preparing once lets every upsert in the loop reuse the same compiled
                        // statement with new values.
                        cmd.Prepare();

                        foreach (var variant in variants)
                        {
                            // Entries apply in list order, so for the same item and variant a
                            // later entry wins: insert then delete leaves no row, and delete then
                            // insert leaves one.
                            if (variant.IsDeleted)
                            {
                                Delete(variant.ItemId, variant.VariantId, conn);
                            }
                            else
                            {
                                // All eight values are set for every entry, so a dimension from
                                // the previous variant is never carried into the next row.
                                ITEMID.Value = variant.ItemId;
                                VARIANTID.Value = variant.VariantId;
                                DIMENSION1.Value = variant.VariantDimension1;
                                DIMENSION2.Value = variant.VariantDimension2;
                                DIMENSION3.Value = variant.VariantDimension3;
                                DIMENSION4.Value = variant.VariantDimension4;
                                DIMENSION5.Value = variant.VariantDimension5;
                                DIMENSION6.Value = variant.VariantDimension6;

                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    dbTran.Commit();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Matches on item and variant together, so other variants of the same item stay. A null ID
        /// becomes an empty string before binding.
        /// </summary>
        private void Delete(string itemId, string variantId, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from ITEMVARIANTREGISTRATION where ITEMID = @ITEMID and VARIANTID = @VARIANTID";
                cmd.Parameters.Add(new SqliteParameter("@ITEMID", itemId ?? string.Empty));
                cmd.Parameters.Add(new SqliteParameter("@VARIANTID", variantId ?? string.Empty));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
