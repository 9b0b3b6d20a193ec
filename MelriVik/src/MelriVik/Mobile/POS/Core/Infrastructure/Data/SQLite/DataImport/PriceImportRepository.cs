/*
 * Loads replicated prices into the local SQLite PRICE table. DeleteAll empties the table. Save
 * walks a ReplPrice batch in one transaction on one command, binds all eight parameters for every
 * row and then picks the statement: a price flagged IsDeleted removes its row, and any other price
 * is inserted or replaces the existing row. Rows are applied in list order, so when several
 * entries share a key, the last one decides whether a row remains.
 */
using System.Collections.Generic;
using System.Data;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class PriceImportRepository
    {
        private string sqlInsert = @"
INSERT OR REPLACE INTO PRICE(STOREID,ITEMID,UOMID,VARIANTID,CUSTOMERDISCOUNTGROUP,LOYALTYSCHEMECODE,CURRENCYCODE,UNITPRICE)
VALUES(@STOREID,@ITEMID,@UOMID,@VARIANTID,@CUSTOMERDISCOUNTGROUP,@LOYALTYSCHEMECODE,@CURRENCYCODE,@UNITPRICE)
";
        /// <summary>
        /// The delete matches on six key columns only, and currency code and unit price play no
        /// part. One deleted entry therefore removes every row with the same store, item, unit,
        /// variant, discount group and loyalty scheme, whatever its currency.
        /// </summary>
        private string sqlDelete = @"
DELETE FROM PRICE WHERE STOREID=@STOREID AND ITEMID=@ITEMID AND UOMID=@UOMID AND VARIANTID=@VARIANTID
AND CUSTOMERDISCOUNTGROUP=@CUSTOMERDISCOUNTGROUP AND LOYALTYSCHEMECODE=@LOYALTYSCHEMECODE
";

        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var cmdDelete = new SqliteCommand("delete from PRICE", conn))
                {
                    cmdDelete.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplPrice> prices)
        {
            // A null or empty list returns before any connection is opened.
            if (prices == null || prices.Count == 0)
            {
                return;
            }

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // One transaction covers the whole batch; if any statement throws, the transaction
                // is disposed without Commit.
                using (var dbTran = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        var STOREID = cmd.Parameters.Add("@STOREID", DbType.String);
                        var ITEMID = cmd.Parameters.Add("@ITEMID", DbType.String);
                        var UOMID = cmd.Parameters.Add("@UOMID", DbType.String);
                        var VARIANTID = cmd.Parameters.Add("@VARIANTID", DbType.String);
                        var CUSTOMERDISCOUNTGROUP = cmd.Parameters.Add("@CUSTOMERDISCOUNTGROUP", DbType.String);
                        var LOYALTYSCHEMECODE = cmd.Parameters.Add("@LOYALTYSCHEMECODE", DbType.String);
                        var CURRENCYCODE = cmd.Parameters.Add("@CURRENCYCODE", DbType.String);
                        var UNITPRICE = cmd.Parameters.Add("@UNITPRICE", DbType.Decimal);

                        foreach (var price in prices)
                        {
                            STOREID.Value = price.StoreId;
                            ITEMID.Value = price.ItemId;
                            UOMID.Value = price.UnitOfMeasureId;
                            VARIANTID.Value = price.VariantId;
                            CUSTOMERDISCOUNTGROUP.Value = price.CustomerDiscountGroup;
                            LOYALTYSCHEMECODE.Value = price.LoyaltySchemeCode;
                            CURRENCYCODE.Value = price.CurrencyCode;
                            UNITPRICE.Value = price.UnitPrice;

                            // The command text changes per row, so the command is not prepared
                            // once up front; the same bound parameters serve both statements.
                            cmd.CommandText = price.IsDeleted ? sqlDelete : sqlInsert;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    dbTran.Commit();
                }
                conn.Close();
            }
        }
    }
}
