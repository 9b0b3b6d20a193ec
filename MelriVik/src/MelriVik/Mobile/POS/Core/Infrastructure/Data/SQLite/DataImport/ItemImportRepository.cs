/*
 * Loads replicated items into the ITEM table. DeleteAll empties the table, and Save applies one
 * batch in list order on a single connection. Save deletes each entry flagged IsDeleted and writes
 * every other entry with INSERT OR REPLACE, so a row clashing on a unique key is overwritten
 * rather than rejected. All statements of a batch run between BeginTransaction and Commit, so the
 * batch is kept or lost as a whole. Each method opens its own connection on the configured path
 * and closes it before returning.
 */
using System.Collections.Generic;
using System.Data;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class ItemImportRepository
    {
        private string sqlInsert = @"
INSERT OR REPLACE INTO ITEM(ID,DESCRIPTION,DETAIL,PRODUCTGROUPID,UOMID,TAXITEMGROUPID,ZEROPRICEVALID,NODISCOUNTALLOWED,KEYINGINPRICE,KEYINGINQTY,
SCALEITEM,MUSTKEYINCOMMENT,DATEBLOCKED,BLOCKEDONPOS,DATETOACTIVATEITEM,CROSSSELLINGEXISTS,UNITPRICE)
VALUES(@ID,@DESCRIPTION,@DETAIL,@PRODUCTGROUPID,@UOMID,@TAXITEMGROUPID,@ZEROPRICEVALID,@NODISCOUNTALLOWED,@KEYINGINPRICE,@KEYINGINQTY,
@SCALEITEM,@MUSTKEYINCOMMENT,@DATEBLOCKED,@BLOCKEDONPOS,@DATETOACTIVATEITEM,@CROSSSELLINGEXISTS,@UNITPRICE)
";

        /// <summary>
        /// Empties ITEM in one statement, outside any transaction; a later Save with an empty or
        /// null list leaves the table empty.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var cmdDelete = new SqliteCommand("delete from ITEM", conn))
                {
                    cmdDelete.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplItem> items)
        {
            // A null or empty batch returns before any connection is opened, so nothing changes.
            if (items == null || items.Count == 0)
            {
                return;
            }

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // If any statement throws, Commit is never reached, and disposing the transaction
                // rolls the batch back, including deletes already run.
                using (var dbTran = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        var ID = cmd.Parameters.Add("@ID", DbType.String);
                        var DESCRIPTION = cmd.Parameters.Add("@DESCRIPTION", DbType.String);
                        var DETAIL = cmd.Parameters.Add("@DETAIL", DbType.String);
                        var PRODUCTGROUPID = cmd.Parameters.Add("@PRODUCTGROUPID", DbType.String);
                        var UOMID = cmd.Parameters.Add("@UOMID", DbType.String);
                        var TAXITEMGROUPID = cmd.Parameters.Add("@TAXITEMGROUPID", DbType.String);
                        var ZEROPRICEVALID = cmd.Parameters.Add("@ZEROPRICEVALID", DbType.Int32);
                        var NODISCOUNTALLOWED = cmd.Parameters.Add("@NODISCOUNTALLOWED", DbType.Int32);
                        var KEYINGINPRICE = cmd.Parameters.Add("@KEYINGINPRICE", DbType.Int32);
                        var KEYINGINQTY = cmd.Parameters.Add("@KEYINGINQTY", DbType.Int32);
                        var SCALEITEM = cmd.Parameters.Add("@SCALEITEM", DbType.Int32);
                        var MUSTKEYINCOMMENT = cmd.Parameters.Add("@MUSTKEYINCOMMENT", DbType.Int32);
                        var DATEBLOCKED = cmd.Parameters.Add("@DATEBLOCKED", DbType.DateTime);
                        var BLOCKEDONPOS = cmd.Parameters.Add("@BLOCKEDONPOS", DbType.Int32);
                        var DATETOACTIVATEITEM = cmd.Parameters.Add("@DATETOACTIVATEITEM", DbType.DateTime);
                        var CROSSSELLINGEXISTS = cmd.Parameters.Add("@CROSSSELLINGEXISTS", DbType.Int32);
                        var UNITPRICE = cmd.Parameters.Add("@UNITPRICE", DbType.Decimal);

                        // The parameters are declared once with their types before Prepare, and
                        // only their values change per item, so the one prepared INSERT is reused
                        // for every row.
                        cmd.Prepare();

                        foreach (var item in items)
                        {
                            // Entries are handled in list order. If one batch deletes item 10 and
                            // then lists item 10 again, the row ends up present; in the reverse
                            // order it ends up gone.
                            if (item.IsDeleted)
                            {
                                Delete(item.Id, conn);
                            }
                            else
                            {
                                // Every parameter is reassigned for each item, so no value carries
                                // over from the previous row.
                                ID.Value = item.Id;
                                DESCRIPTION.Value = item.Description;
                                DETAIL.Value = item.Details;
                                PRODUCTGROUPID.Value = item.ProductGroupId;
                                UOMID.Value = item.BaseUnitOfMeasure;
                                TAXITEMGROUPID.Value = item.TaxItemGroupId;
                                ZEROPRICEVALID.Value = item.ZeroPriceValid;
                                NODISCOUNTALLOWED.Value = item.NoDiscountAllowed;
                                KEYINGINPRICE.Value = item.KeyingInPrice;
                                KEYINGINQTY.Value = item.KeyingInQty;
                                SCALEITEM.Value = item.ScaleItem;
                                MUSTKEYINCOMMENT.Value = item.MustKeyInComment;
                                DATEBLOCKED.Value = item.DateBlocked;
                                BLOCKEDONPOS.Value = item.BlockedOnPos;
                                DATETOACTIVATEITEM.Value = item.DateToActivateItem;
                                CROSSSELLINGEXISTS.Value = item.CrossSellingExists;
                                UNITPRICE.Value = item.UnitPrice;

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
        /// Runs on the connection of the open batch. A null id is sent as an empty string, so it
        /// removes only a row whose ID is empty.
        /// </summary>
        private void Delete(string id, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from ITEM where ID = @ID";
                cmd.Parameters.Add(new SqliteParameter("@ID", id ?? string.Empty));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
