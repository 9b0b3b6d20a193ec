/*
 * Stores the sale lines of an offline transaction in the OFFLINE_TRANSACTIONLINE table and
 * rebuilds them from it. Save writes one row per line, then hands each automatic discount on that
 * line to OfflineAutomaticDiscountProvider. GetLines selects the rows for one transaction and
 * turns each row into a SaleLine through SaleLinePopulator, then loads each line's automatic
 * discounts again by line id. Save and SaleLinePopulator must agree on column names, on the
 * empty-string-means-absent convention and on the integer values of ItemType. Changing any of
 * these in one method needs the same change in the other.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Base.Menu;
using System.Data;

namespace Infrastructure.Data.SQLite
{
    class OfflineSaleLineProvider : DataProvider
    {
        /// <summary>
        /// DeleteLines and Save use this name, but GetLines writes the same table name straight
        /// into its SQL, so renaming the table means changing both places.
        /// </summary>
        const string TableName = "OFFLINE_TRANSACTIONLINE";

        public OfflineSaleLineProvider()
            : base() 
        {
        
        }

        /// <summary>
        /// Maps one row of the sale line table to a SaleLine. Every money value takes the row's
        /// CURRENCYCODE, and the item object is chosen from ITEMTYPE. Text columns are cast
        /// directly to string, so the row is expected to hold strings, not database nulls, in the
        /// columns read here; Save writes empty strings to keep it that way.
        /// </summary>
        static SaleLine SaleLinePopulator(System.Data.IDataReader dr)
        {

            string currency = (string)dr["CURRENCYCODE"];
            decimal unitPrice = Convert.ToDecimal(dr["NETPRICE"]);
            decimal unitPriceWTax = Convert.ToDecimal(dr["PRICE"]);
            decimal discPriceAmount = Convert.ToDecimal(dr["DISCOUNTAMOUNT"]);
            decimal discPricePercent = Convert.ToDecimal(dr["DISCOUNTPERCENT"]);
            decimal manDiscountAmount = Convert.ToDecimal(dr["MANUALDISCOUNTAMOUNT"]);
            decimal manDiscountPercent = Convert.ToDecimal(dr["MANUALDISCOUNTPERCENT"]);
            string desc = (string)dr["DESCRIPTION"];

            Currency curr = new Currency(currency);
            // A stored manual percentage wins over a stored amount. For example, percent 10 and
            // amount 5 give a 10% Percentage discount, and the 5 is not carried over.
            Discount manualDiscount;
            if (manDiscountPercent != 0)
            {
                manualDiscount = new Discount(curr, 0, manDiscountPercent, DiscountEntryType.Percentage);
            }
            else if (manDiscountAmount != 0)
            {
                manualDiscount = new Discount(curr, manDiscountAmount,0, DiscountEntryType.Amount);
            }
            else
            {
                // With neither value set, an all-zero Amount discount is still created, so a
                // loaded line never has a null ManualDiscount for Save to read later.
                manualDiscount = new Discount(curr, 0, 0, DiscountEntryType.Amount);
            }

            SaleLine result = new SaleLine(dr.GetInt32(dr.GetOrdinal("LINENO")),
                        new Money(unitPrice, currency),
                        new Money(unitPriceWTax, currency),
                        Convert.ToDecimal(dr["QUANTITY"]),
                        new Money(Convert.ToDecimal(dr["NETAMOUNT"]), currency),
                        new Money(Convert.ToDecimal(dr["GROSSAMOUNT"]), currency),
                        new Money(Convert.ToDecimal(dr["TAXAMOUNT"]), currency),
                        ((byte)(dr["PRICEOVERRIDDEN"])) == 1,
                        ((byte)(dr["ISVOIDED"])) == 1,
                        new Discount(curr, discPriceAmount, discPricePercent, DiscountEntryType.Both),
                        manualDiscount                    
                        );

            // ITEMTYPE holds the enum's integer value as written by Save. For example, 3 maps back
            // to Deal.
            ItemType type = (ItemType)dr.GetInt32(dr.GetOrdinal("ITEMTYPE"));

            result.Id = (string)dr["ID"];

            if (type == ItemType.RetailItem)
            {
                var item = new RetailItem((string)dr["NUMBER"]);
                item.Barcode = new Barcode();
                item.Barcode.Id = (string)dr["BARCODE"];
                // An empty VARIANTCODE means no variant; Save writes "" when SelectedVariant is
                // null.
                if ((string)dr["VARIANTCODE"] != "")
                {
                    item.SelectedVariant = new VariantRegistration((string)dr["VARIANTCODE"]);
                }
                item.TaxGroupId = (string)dr["TAXPRODUCTCODE"];
                result.Item = item;
                // Only retail items get their description back, matching Save, which writes
                // DESCRIPTION only in its RetailItem branch.
                result.Item.Description = desc;
            }
            else if (type == ItemType.Deal)
            {
                result.Item = new MenuDeal((string)dr["NUMBER"]);
            }
            else if (type == ItemType.Recipie)
            {
                result.Item = new Recipe((string)dr["NUMBER"]);
            }
            else if (type == ItemType.Product)
            {
                result.Item = new Product((string)dr["NUMBER"]);
            }

            // An empty UOMID means no unit of measure. When one is present, it is rebuilt from its
            // id alone, with an empty second value.
            if ((string)dr["UOMID"] != "")
            {
                result.Item.UnitOfMeasure = new UnitOfMeasure((string)dr["UOMID"], string.Empty);
            }

            result.IsReturnLine = (byte)dr["ISRETURNLINE"] == 1;

            return result;
        }

        public void DeleteLines(Connection connection, string transactionID)
        {
            // Removes every row of this table that belongs to the given transaction id.
            DeleteRecord(connection, OfflineSaleLineProvider.TableName, "TRANSACTIONID", transactionID);
        }

        public List<SaleLine> GetLines(Connection connection, string transactionID)
        {
            using (SqliteCommand cmd = connection.CreateCommand("SELECT * FROM OFFLINE_TRANSACTIONLINE WHERE TRANSACTIONID = @TRANSACTIONID"))
            {
                SqliteParameter p1 = new SqliteParameter("@TRANSACTIONID", DbType.String);
                p1.Value = transactionID;
                cmd.Parameters.Add(p1);

                // Lines are populated first; afterwards, each one gets its automatic discounts by
                // a separate query keyed on the line id and the currency of its net amount.
                var result = DataProvider.GetList<SaleLine>(connection, cmd, SaleLinePopulator);

                OfflineAutomaticDiscountProvider prov = new OfflineAutomaticDiscountProvider();

                foreach (var line in result)
                {
                    var list = prov.GetDiscounts(connection, line.Id, line.NetAmount.Currency.Id);
                    line.Discounts.AddRange(list);
                }

                return result;
            }
        }

        /// <summary>
        /// Inserts one row for the sale line and then its automatic discounts. Null text values are
        /// stored as empty strings so that SaleLinePopulator's string casts and its empty checks
        /// keep working.
        /// </summary>
        public void Save(IConnection connection, RetailTransaction transaction, SaleLine saleLine)
        {
            Statement statement = new Statement(OfflineSaleLineProvider.TableName, Statement.StatementType.Insert);

            statement.AddField("TRANSACTIONID", transaction.Id);
            statement.AddField("ID", saleLine.Id);
            statement.AddField("LINENO", saleLine.LineNumber,DbType.Int64);

            // LINETYPE is always written as 4 and is not read back by SaleLinePopulator.
            statement.AddField("LINETYPE", 4,DbType.Int64);
            statement.AddField("NUMBER", saleLine.Item.Id);

            // Items are checked as RetailItem, then Recipe, then MenuDeal. Any other item is
            // stored as Product and comes back as a Product object, whatever its real type was.
            if (saleLine.Item is RetailItem)
            {
                RetailItem ritem = saleLine.Item as RetailItem;
                statement.AddField("ITEMTYPE", (int)ItemType.RetailItem,DbType.Int64);
                statement.AddField("BARCODE", ritem.Barcode != null ? ritem.Barcode.Id : "");
                statement.AddField("VARIANTCODE", ritem.SelectedVariant != null ? ritem.SelectedVariant.Id : "");
                statement.AddField("TAXPRODUCTCODE", ritem.TaxGroupId != null ? ritem.TaxGroupId : "");
                statement.AddField("DESCRIPTION", ritem.Description != null ? ritem.Description : "");
            }
            else if (saleLine.Item is Recipe)
            {
                statement.AddField("ITEMTYPE", (int)ItemType.Recipie,DbType.Int64);
                statement.AddField("BARCODE", "");
                statement.AddField("VARIANTCODE", "");
                statement.AddField("TAXPRODUCTCODE", "");
            }
            else if (saleLine.Item is MenuDeal)
            {
                statement.AddField("ITEMTYPE", (int)ItemType.Deal,DbType.Int64);
                statement.AddField("BARCODE", "");
                statement.AddField("VARIANTCODE", "");
                statement.AddField("TAXPRODUCTCODE", "");
            }
            else
            {
                statement.AddField("ITEMTYPE", (int)ItemType.Product,DbType.Int64);
                statement.AddField("BARCODE", "");
                statement.AddField("VARIANTCODE", "");
                statement.AddField("TAXPRODUCTCODE", "");
            }
            
            // The currency comes from the terminal's store rather than from the line's own Money
            // values. On reading, this one code is applied to every amount of the line.
            statement.AddField("CURRENCYCODE", transaction.Terminal.Store.Currency.Id);
            statement.AddField("UOMID", saleLine.Item.UnitOfMeasure != null ? saleLine.Item.UnitOfMeasure.Id : "");
            statement.AddField("NETPRICE", saleLine.UnitPrice.Value, DbType.Decimal);
            statement.AddField("PRICE", saleLine.UnitPriceWithTax.Value, DbType.Decimal);
            statement.AddField("QUANTITY", saleLine.Quantity, DbType.Decimal);
            statement.AddField("DISCOUNTAMOUNT", saleLine.LineDiscount.Amount.Value, DbType.Decimal);
            statement.AddField("DISCOUNTPERCENT", saleLine.LineDiscount.Percentage, DbType.Decimal);
            statement.AddField("NETAMOUNT", saleLine.NetAmount.Value, DbType.Decimal);
            statement.AddField("TAXAMOUNT", saleLine.TaxAmount.Value, DbType.Decimal);
            statement.AddField("PRICEOVERRIDDEN", saleLine.PriceOverridden ? 1 : 0, DbType.Byte);
            statement.AddField("ISVOIDED", saleLine.Voided ? 1 : 0, DbType.Byte);
            statement.AddField("ISRETURNLINE", saleLine.IsReturnLine ? 1 : 0, DbType.Byte);
            statement.AddField("GROSSAMOUNT", saleLine.GrossAmount.Value, DbType.Decimal);
            statement.AddField("MANUALDISCOUNTAMOUNT", saleLine.ManualDiscount.Amount.Value, DbType.Decimal);
            statement.AddField("MANUALDISCOUNTPERCENT", saleLine.ManualDiscount.Percentage, DbType.Decimal);
            // The line row is inserted before its discounts. The discounts get line numbers 1, 2,
            // 3… in the order of saleLine.Discounts.
            Save(connection, statement);

            OfflineAutomaticDiscountProvider prov = new OfflineAutomaticDiscountProvider();
            var lineNumber = 0;
            foreach(var discount in saleLine.Discounts)
            {
                lineNumber++;
                prov.Save(connection, saleLine, discount, lineNumber);
            }
        }

        /// <summary>
        /// Values are stored as integers that follow declaration order (RetailItem 0, Product 1,
        /// Recipie 2, Deal 3), so reordering or inserting members would change how existing rows
        /// are read.
        /// </summary>
        public enum ItemType
        {
            RetailItem,
            Product,
            Recipie,
            Deal
        }
    }
}
