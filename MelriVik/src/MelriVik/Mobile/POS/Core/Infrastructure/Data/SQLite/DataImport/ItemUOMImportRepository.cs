/*
 * Keeps ITEMUNITOFMEASURE in step with replicated units of measure. DeleteAll clears the table,
 * and Save applies a batch in list order inside one transaction on its own connection. Deletes
 * match a row on ITEMID and CODE together, while all other entries go through a prepared INSERT OR
 * REPLACE.
 */
using System.Collections.Generic;
using System.Data;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class ItemUOMImportRepository
    {
        private string sqlInsert = @"
INSERT OR REPLACE INTO ITEMUNITOFMEASURE(ITEMID,CODE,QTYPERUNITOFMEASURE,COUNTASONE,UOMORDER,SELECTION)
VALUES(@ITEMID,@CODE,@QTYPERUNITOFMEASURE,@COUNTASONE,@UOMORDER,@SELECTION)
";

        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var cmdDelete = new SqliteCommand("delete from ITEMUNITOFMEASURE", conn))
                {
                    cmdDelete.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplItemUnitOfMeasure> itemUnitOfMeasures)
        {
            // Nothing is opened or written for a null or empty list.
            if (itemUnitOfMeasures == null || itemUnitOfMeasures.Count == 0)
            {
                return;
            }

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Commit comes only after the last entry, so an exception before it leaves the
                // table as it was before Save.
                using (var dbTran = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        var ITEMID = cmd.Parameters.Add("@ITEMID", DbType.String);
                        var CODE = cmd.Parameters.Add("@CODE", DbType.String);
                        var QTYPERUNITOFMEASURE = cmd.Parameters.Add("@QTYPERUNITOFMEASURE", DbType.Decimal);
                        var COUNTASONE = cmd.Parameters.Add("@COUNTASONE", DbType.Int32);
                        var UOMORDER = cmd.Parameters.Add("@UOMORDER", DbType.Int32);
                        var SELECTION = cmd.Parameters.Add("@SELECTION", DbType.Int32);

                        // Prepared once, so the loop only swaps parameter values:
                        // QTYPERUNITOFMEASURE as Decimal, and the flags and order as Int32.
                        cmd.Prepare();

                        foreach (var uom in itemUnitOfMeasures)
                        {
                            // An entry flagged IsDeleted removes the matching unit and writes
                            // nothing, even if its other fields are set.
                            if (uom.IsDeleted)
                            {
                                Delete(uom.ItemId, uom.Code, conn);
                            }
                            else
                            {
                                ITEMID.Value = uom.ItemId;
                                CODE.Value = uom.Code;
                                QTYPERUNITOFMEASURE.Value = uom.QtyPerUnitOfMeasure;
                                COUNTASONE.Value = uom.CountAsOne;
                                UOMORDER.Value = uom.Order;
                                SELECTION.Value = uom.Selection;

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
        /// Both key parts are required in the WHERE, so deleting unit BOX of one item leaves BOX on
        /// other items. A null part is sent as an empty string.
        /// </summary>
        private void Delete(string itemId, string code, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from ITEMUNITOFMEASURE where ITEMID = @ITEMID and CODE = @CODE";
                cmd.Parameters.Add(new SqliteParameter("@ITEMID", itemId ?? string.Empty));
                cmd.Parameters.Add(new SqliteParameter("@CODE", code ?? string.Empty));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
