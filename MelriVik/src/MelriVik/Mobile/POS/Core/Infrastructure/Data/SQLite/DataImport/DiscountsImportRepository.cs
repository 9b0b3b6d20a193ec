/*
 * Keeps the local SQLite Discounts table in step with replicated discount records. Save upserts
 * each non-deleted record through one prepared INSERT OR REPLACE inside a single transaction. It
 * routes records flagged as deleted to Delete, which matches a row on ten columns rather than on a
 * single id. On that delete path both dates become fixed-format text and are compared through
 * SQLite's DateTime function, so stored and supplied values meet in the same form. DeleteAll
 * clears the whole table on its own connection.
 */
#region using

using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using System.Globalization;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Replication;


#endregion

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class DiscountsImportRepository
    {
        /// <summary>
        /// No single key column is named here, so any unique constraint on the table decides which
        /// existing row OR REPLACE overwrites. The 13 columns map one-to-one to the 13 parameters
        /// built in Save.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO Discounts( 
        STOREID,
        PRIORITYNO,
        ITEMID,
        VARIANTID,
        CUSTOMERDISCOUNTGROUP,
        LOYALTYSCHEMECODE,
        FROMDATE,
        TODATE,
        UOMID,
        CURRENCYCODE,
        MINIMUMQUANTITY,
        DISCOUNT,
        OFFERNO) 
VALUES( @STOREID,
        @PRIORITYNO,
        @ITEMID,
        @VARIANTID,
        @CUSTOMERDISCOUNTGROUP,
        @LOYALTYSCHEMECODE,
        @FROMDATE,
        @TODATE,
        @UOMID,
        @CURRENCYCODE,
        @MINIMUMQUANTITY,
        @DISCOUNT,
        @OFFERNO)
";

        /// <summary>
        /// Removes every discount row in one statement, outside any transaction.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var command = new SqliteCommand("delete from Discounts", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplDiscount> discounts)
        {
            // Null or empty input returns at once without opening a connection.
            if (discounts == null || discounts.Count == 0)
                return;

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();

                // Inserts and deletes for the whole list share this transaction, and an exception
                // before Commit discards all of them.
                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = sqlInsert;

                        var paramA = new SqliteParameter("@STOREID", System.Data.DbType.String);
                        var paramB = new SqliteParameter("@PRIORITYNO", System.Data.DbType.Int32);
                        var paramC = new SqliteParameter("@ITEMID", System.Data.DbType.String);
                        var paramD = new SqliteParameter("@VARIANTID", System.Data.DbType.String);
                        var paramE = new SqliteParameter("@CUSTOMERDISCOUNTGROUP", System.Data.DbType.String);
                        var paramF = new SqliteParameter("@LOYALTYSCHEMECODE", System.Data.DbType.String);
                        // The dates are bound as DbType.DateTime, so the provider chooses their
                        // stored text form. Delete therefore does not compare raw text: it wraps
                        // both sides in DateTime().
                        var paramG = new SqliteParameter("@FROMDATE", System.Data.DbType.DateTime);
                        var paramH = new SqliteParameter("@TODATE", System.Data.DbType.DateTime);
                        var paramI = new SqliteParameter("@UOMID", System.Data.DbType.String);
                        var paramJ = new SqliteParameter("@CURRENCYCODE", System.Data.DbType.String);
                        var paramK = new SqliteParameter("@MINIMUMQUANTITY", System.Data.DbType.Decimal);
                        var paramL = new SqliteParameter("@DISCOUNT", System.Data.DbType.Decimal);
                        var paramM = new SqliteParameter("@OFFERNO", System.Data.DbType.String); 

                        command.Parameters.Add(paramA);
                        command.Parameters.Add(paramB);
                        command.Parameters.Add(paramC);
                        command.Parameters.Add(paramD);
                        command.Parameters.Add(paramE);
                        command.Parameters.Add(paramF);
                        command.Parameters.Add(paramG);
                        command.Parameters.Add(paramH);
                        command.Parameters.Add(paramI);
                        command.Parameters.Add(paramJ);
                        command.Parameters.Add(paramK);
                        command.Parameters.Add(paramL);
                        command.Parameters.Add(paramM);
                        // The statement is compiled once and rerun with new values for each
                        // record.
                        command.Prepare();

                        foreach (var dt in discounts)
                        {
                            // Order in the list matters: for the same discount, an insert after a
                            // delete re-creates it, while a delete after an insert removes it
                            // again within this transaction.
                            if (dt.IsDeleted)
                            {
                                // All ten match fields come from the record itself. CURRENCYCODE,
                                // DISCOUNT and OFFERNO are not part of the match, so the delete
                                // hits the row whatever its currency or discount value.
                                Delete(dt.StoreId,dt.ItemId,dt.VariantId,dt.UnitOfMeasureId,dt.PriorityNo,dt.CustomerDiscountGroup,dt.LoyaltySchemeCode,dt.FromDate,dt.ToDate,dt.MinimumQuantity,conn);
                                continue;
                            }
                            // All 13 parameters are overwritten here, so values left from an
                            // earlier record never reach this row.
                            paramA.Value = dt.StoreId;
                            paramB.Value = dt.PriorityNo;
                            paramC.Value = dt.ItemId;
                            paramD.Value = dt.VariantId;
                            paramE.Value = dt.CustomerDiscountGroup;
                            paramF.Value = dt.LoyaltySchemeCode;
                            paramG.Value = dt.FromDate;
                            paramH.Value = dt.ToDate;
                            paramI.Value = dt.UnitOfMeasureId;
                            paramJ.Value = dt.CurrencyCode;
                            paramK.Value = dt.MinimumQuantity;
                            paramL.Value = dt.DiscountValue;
                            paramM.Value = dt.OfferNo;


                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Deletes the discount rows equal to the given record on store, item, variant, unit,
        /// priority, customer group, loyalty scheme, both dates and minimum quantity. It runs on
        /// the connection Save already holds, so it shares that connection's open transaction.
        /// </summary>
        private void Delete(string storeId, string itemId, string variantId, string UOMID, int PN, string CDG, string LSC, DateTime fromDate, DateTime ToDate, decimal mq, SqliteConnection conn)
        {
            using (var command = conn.CreateCommand())
            {
                command.CommandText = "delete from Discounts where STOREID = @STOREID  AND ITEMID = @ITEMID AND VARIANTID = @VARIANTID AND UOMID = @UOMID AND PRIORITYNO = @PRIORITYNO  AND CUSTOMERDISCOUNTGROUP = @CUSTOMERDISCOUNTGROUP AND LOYALTYSCHEMECODE = @LOYALTYSCHEMECODE AND DateTime(FROMDATE) = DateTime(@FROMDATE) AND DateTime(TODATE) = DateTime(@TODATE) AND MINIMUMQUANTITY = @MINIMUMQUANTITY";
                command.Parameters.AddWithValue("@STOREID", storeId);
                command.Parameters.AddWithValue("@ITEMID", itemId);
                command.Parameters.AddWithValue("@VARIANTID", variantId);
                command.Parameters.AddWithValue("@UOMID", UOMID);
                command.Parameters.AddWithValue("@PRIORITYNO", PN);
                command.Parameters.AddWithValue("@CUSTOMERDISCOUNTGROUP", CDG);
                command.Parameters.AddWithValue("@LOYALTYSCHEMECODE", LSC);
                // Both dates are written as "yyyy-MM-dd HH:mm:ss" with the invariant culture, so
                // the text never picks up local digits or separators. SQLite's DateTime() then
                // reduces both sides to whole seconds: a stored 14:30:00.250 and a supplied
                // 14:30:00 both compare as 14:30:00.
                command.Parameters.AddWithValue("@FROMDATE", fromDate.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture));
                command.Parameters.AddWithValue("@TODATE", ToDate.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture));
                command.Parameters.AddWithValue("@MINIMUMQUANTITY", mq);
                command.ExecuteNonQuery();
            }
        } 
    }
}
