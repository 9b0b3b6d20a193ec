/*
 * Copies replicated barcode records into the local SQLite BARCODE table. DeleteAll empties the
 * table through its own short-lived connection. Save opens one connection and transaction and
 * prepares a single upsert command, then walks the batch. Records flagged IsDeleted go to Delete
 * on that same connection, and the rest are upserted. Calling DeleteAll before Save gives a full
 * reload, while Save alone layers changes onto existing rows.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class BarcodeImportRepository
    { 
        /// <summary>
        /// Column names and @-placeholders must stay in step with the parameters Save adds. INSERT
        /// OR REPLACE makes a row that clashes on a unique key overwrite the existing row instead
        /// of failing, so resending a barcode updates it.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO BARCODE(BARCODE,ITEMID,VARIANTID,UNITOFMEASUREID,BLOCKED,DESCRIPTION) 
VALUES(@BARCODE,@ITEMID,@VARIANTID,@UNITOFMEASUREID,@BLOCKED,@DESCRIPTION)
";

        /// <summary>
        /// Removes every barcode row in one statement. The using blocks dispose the command and
        /// connection even if the delete throws.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var cmdDelete = new SqliteCommand("delete from Barcode", conn))
                {
                    cmdDelete.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// A null or empty list returns before any connection is opened. Records are handled in
        /// list order, so a later entry for the same barcode overrides an earlier one. Commit is
        /// reached only after the whole loop; an exception mid-batch disposes the transaction
        /// uncommitted.
        /// </summary>
        public void Save(List<ReplBarcode> barcodes)
        {
            if (barcodes == null || barcodes.Count == 0)
            {
                return;
            }

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var dbTran = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        // Each parameter is created once with a fixed DbType. Only its Value
                        // changes per record, so the prepared statement is reused for the whole
                        // batch.
                        var BARCODE = new SqliteParameter("@BARCODE", System.Data.DbType.String);
                        var ITEMID = new SqliteParameter("@ITEMID", System.Data.DbType.String);
                        var VARIANTID = new SqliteParameter("@VARIANTID", System.Data.DbType.String);
                        var UNITOFMEASUREID = new SqliteParameter("@UNITOFMEASUREID", System.Data.DbType.String);
                        var BLOCKED = new SqliteParameter("@BLOCKED", System.Data.DbType.Int32);
                        var DESCRIPTION = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);

                        cmd.Parameters.Add(BARCODE);
                        cmd.Parameters.Add(ITEMID);
                        cmd.Parameters.Add(VARIANTID);
                        cmd.Parameters.Add(UNITOFMEASUREID);
                        cmd.Parameters.Add(BLOCKED);
                        cmd.Parameters.Add(DESCRIPTION);

                        cmd.Prepare();

                        foreach (var barcode in barcodes)
                        {
                            if (barcode.IsDeleted)
                            {
                                Delete(barcode.Id, conn);
                            }
                            else
                            {
                                // All six values are reassigned before every execute, so nothing
                                // from the previous record leaks into the next row. Binding is by
                                // name, not by position.
                                BARCODE.Value = barcode.Id;
                                ITEMID.Value = barcode.ItemId;
                                VARIANTID.Value = barcode.VariantId;
                                UNITOFMEASUREID.Value = barcode.UnitOfMeasure;
                                BLOCKED.Value = barcode.Blocked;
                                DESCRIPTION.Value = barcode.Description;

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
        /// Matches on the BARCODE column using a new command on the caller's already open
        /// connection. A null Id is bound as an empty string rather than as null.
        /// </summary>
        private void Delete(string Id, SqliteConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from Barcode where BARCODE = @ID";
                cmd.Parameters.Add(new SqliteParameter("@ID", Id ?? string.Empty));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
