/*
 * Converts the sale lines of a retail transaction to and from rows of the SQLite TRANSACTIONLINE
 * table, filtered by transaction id and saved-transaction type. Save inserts one row per line and
 * then passes each of the line's discounts to AutomaticDiscountProvider with a running sequence
 * number. GetLines reads the rows back through SaleLinePopulator, then attaches each line's stored
 * discounts and reloads its item variants. DeleteLines reads the lines first so it can remove
 * their discount rows before deleting the line rows. The caller's connection is passed to every
 * helper provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using Mono.Data.Sqlite;


namespace Infrastructure.Data.SQLite
{
    /// <summary>
    /// Relies on the inherited GetList and Save helpers of DataProvider for reading rows and
    /// running insert statements.
    /// </summary>
    class SaleLineProvider : DataProvider
    {
        /// <summary>
        /// Used by the insert and delete statements, but GetLines spells the table name out in its
        /// SQL text, so a rename must change both.
        /// </summary>
        private const string TableName = "TRANSACTIONLINE";

        public SaleLineProvider()
        {
        }

        /// <summary>
        /// Maps the reader's current row to a SaleLine; the direct string and byte casts expect
        /// those columns to come back non-null and with exactly those types.
        /// </summary>
        private static SaleLine SaleLinePopulator(IDataReader dr)
        {
            var currencystr = (string)dr["CURRENCYCODE"];
            var netAmount = Convert.ToDecimal(dr["NETPRICE"]);
            var amount = Convert.ToDecimal(dr["PRICE"]);
            var discountAmount = Convert.ToDecimal(dr["DISCOUNTAMOUNT"]);
            var discountPercent = Convert.ToDecimal(dr["DISCOUNTPERCENT"]);
            var manualDiscountAmount = Convert.ToDecimal(dr["MANUALDISCOUNTAMOUNT"]);
            var manualDiscountPercent = Convert.ToDecimal(dr["MANUALDISCOUNTPERCENT"]);
            var description = (string)dr["DESCRIPTION"];

            var currency = new Currency(currencystr);

            // Percent wins over amount: with percent 10 and amount 5 the result is a 10 percent
            // LineDiscount and the 5 is dropped; with both zero an empty Amount discount is made,
            // so the manual discount is never null.
            Discount manualDiscount;
            if (manualDiscountPercent != decimal.Zero)
            {
                manualDiscount = new Discount(currency, decimal.Zero, manualDiscountPercent, DiscountEntryType.LineDiscount);
            }
            else if (manualDiscountAmount != decimal.Zero)
            {
                manualDiscount = new Discount(currency, manualDiscountAmount, decimal.Zero, DiscountEntryType.Amount);
            }
            else
            {
                manualDiscount = new Discount(currency, decimal.Zero, decimal.Zero, DiscountEntryType.Amount);
            }

            // NETPRICE and PRICE go in this order because Save writes UnitPrice to NETPRICE and
            // UnitPriceWithTax to PRICE; every Money uses the single stored CURRENCYCODE.
            var line = new SaleLine(dr.GetInt32(dr.GetOrdinal("LINENO")),
                new Money(netAmount, currencystr),
                new Money(amount, currencystr),
                Convert.ToDecimal(dr["QUANTITY"]),
                new Money(Convert.ToDecimal(dr["NETAMOUNT"]), currencystr),
                new Money(Convert.ToDecimal(dr["GROSSAMOUNT"]), currencystr),
                new Money(Convert.ToDecimal(dr["TAXAMOUNT"]), currencystr),
                (byte)dr["PRICEOVERRIDDEN"] == 1,
                (byte)dr["ISVOIDED"] == 1,
                new Discount(currency, discountAmount, discountPercent, DiscountEntryType.Total),
                manualDiscount);

            // The stored integer is cast straight to ItemType, so it relies on the enum numbers
            // below.
            var itemType = (ItemType)dr.GetInt32(dr.GetOrdinal("ITEMTYPE"));

            line.Id = (string)dr["ID"];

            // Only rows stored as RetailItem get an item built here from the number, barcode, tax
            // group and description columns.
            if (itemType == ItemType.RetailItem)
            {
                var item = new RetailItem((string)dr["NUMBER"]);
                item.Barcode = new Barcode();
                item.Barcode.Id = (string)dr["BARCODE"];
                // An empty string means no variant, matching the empty value Save writes; this
                // variant carries only its id until LoadVariants swaps in the full record.
                if ((string)dr["VARIANTCODE"] != "")
                    item.SelectedVariant = new VariantRegistration((string)dr["VARIANTCODE"]);
                item.TaxGroupId = (string)dr["TAXPRODUCTCODE"];
                line.Item = item;
                line.Item.Description = description;
            }
            // An empty UOMID means no unit; the unit is rebuilt from its id with an empty second
            // value.
            if ((string)dr["UOMID"] != "")
                line.Item.UnitOfMeasure = new UnitOfMeasure((string)dr["UOMID"], string.Empty);
            line.OriginalTransactionLineNo = dr.GetInt32(dr.GetOrdinal("ORIGINALTRANSACTIONLINENO"));

            line.IsReturnLine = (byte)dr["ISRETURNLINE"] == 1;

            return line;
        }

        /// <summary>
        /// The lines are loaded before anything is deleted because discount rows are keyed by line
        /// id; deleting the line rows first would lose those ids.
        /// </summary>
        public void DeleteLines(Connection connection, string transactionID, TransactionRepository.SavedTransactionType transactionType)
        {
            var discountProvider = new AutomaticDiscountProvider();
            var transactionLines = GetLines(connection, transactionID, transactionType);

            // Each line's discount rows are removed under the same saved-transaction type used for
            // the line rows.
            transactionLines.ForEach(line => discountProvider.DeleteLines(connection, line.Id, transactionType));

            var statement = new Statement(TableName, Statement.StatementType.Delete);
            statement.AddCondition("TRANSACTIONID", transactionID, DbType.String, Statement.ConditionType.Equals);
            statement.AddCondition("TRANSACTIONTYPE", (int)transactionType, DbType.Int64, Statement.ConditionType.Equals);
            using (var command = statement.CreateCommand(connection))
            {
                command.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Runs a parameterized select for one transaction and type, then fills in discounts and
        /// variants for each line using the same connection.
        /// </summary>
        public List<SaleLine> GetLines(Connection connection, string transactionID, TransactionRepository.SavedTransactionType transactionType)
        {
            using (var command = connection.CreateCommand("SELECT * FROM TRANSACTIONLINE WHERE TRANSACTIONID = @TRANSACTIONID AND TRANSACTIONTYPE = @TRANSACTIONTYPE"))
            {
                var parameterTransactionID = new SqliteParameter("@TRANSACTIONID", DbType.String);
                var parameterTransactionType = new SqliteParameter("@TRANSACTIONTYPE", DbType.Int64);

                parameterTransactionID.Value = transactionID;
                // The enum is stored as its integer value, the same way Save and DeleteLines write
                // it, so all three filters match.
                parameterTransactionType.Value = (int)transactionType;
                command.Parameters.Add(parameterTransactionID);
                command.Parameters.Add(parameterTransactionType);

                var saleLines = GetList(connection, command, SaleLinePopulator);

                var discountProvider = new AutomaticDiscountProvider();

                var variantProvider = new Items.VariantProvider();

                foreach (var line in saleLines)
                {
                    // Discounts are looked up by line id, the line's currency and the transaction
                    // type.
                    List<DiscountLine> discountLines = discountProvider.GetDiscounts(connection, line.Id, line.NetAmount.Currency.Id,transactionType);

                    line.Discounts.AddRange(discountLines);

                    LoadVariants(connection, variantProvider, line);
                }

                return saleLines;
            }
        }


        /// <summary>
        /// Inserts one row per call; the line's discounts are written afterwards under the same
        /// transaction type.
        /// </summary>
        public void Save(IConnection connection, RetailTransaction transaction, SaleLine saleLine, TransactionRepository.SavedTransactionType transactionType)
        {
            var statement = new Statement(TableName, Statement.StatementType.Insert);

            statement.AddField("TRANSACTIONID", transaction.Id);
            statement.AddField("ID", saleLine.Id);
            statement.AddField("LINENO", saleLine.LineNumber, DbType.Int64);
            statement.AddField("NUMBER", saleLine.Item.Id);

            if (saleLine.Item is RetailItem)
            {
                var retailItem = saleLine.Item as RetailItem;
                statement.AddField("ITEMTYPE", (int)ItemType.RetailItem, DbType.Int64);
                statement.AddField("BARCODE", retailItem.Barcode != null ? retailItem.Barcode.Id : "");
                statement.AddField("VARIANTCODE", retailItem.SelectedVariant != null ? retailItem.SelectedVariant.Id : "");
                statement.AddField("TAXPRODUCTCODE", retailItem.TaxGroupId != null ? retailItem.TaxGroupId : "");
                statement.AddField("DESCRIPTION", retailItem.Description != null ? retailItem.Description : "");
            }
            else
            {
                // Non-retail items store empty strings, which SaleLinePopulator reads as no
                // variant.
                statement.AddField("BARCODE", "");
                statement.AddField("VARIANTCODE", "");
                statement.AddField("TAXPRODUCTCODE", "");
            }
            // The currency comes from the terminal's store, not the line, and on reading it is
            // applied to every amount on the line.
            statement.AddField("CURRENCYCODE", transaction.Terminal.Store.Currency.Id);
            statement.AddField("UOMID", saleLine.Item.UnitOfMeasure != null ? saleLine.Item.UnitOfMeasure.Id : "");
            statement.AddField("NETPRICE", saleLine.UnitPrice.Value, DbType.Decimal);
            statement.AddField("PRICE", saleLine.UnitPriceWithTax.Value, DbType.Decimal);
            statement.AddField("QUANTITY", saleLine.Quantity, DbType.Decimal);
            statement.AddField("DISCOUNTAMOUNT", saleLine.LineDiscount.Amount.Value, DbType.Decimal);
            statement.AddField("DISCOUNTPERCENT", saleLine.LineDiscount.Percentage, DbType.Decimal);
            statement.AddField("NETAMOUNT", saleLine.NetAmount.Value, DbType.Decimal);
            statement.AddField("TAXAMOUNT", saleLine.TaxAmount.Value, DbType.Decimal);
            // Flags are stored as 1 or 0 bytes; SaleLinePopulator reads them back by comparing the
            // byte to 1.
            statement.AddField("PRICEOVERRIDDEN", saleLine.PriceOverridden ? 1 : 0, DbType.Byte);
            statement.AddField("ISVOIDED", saleLine.Voided ? 1 : 0, DbType.Byte);
            statement.AddField("ISRETURNLINE", saleLine.IsReturnLine ? 1 : 0, DbType.Byte);
            statement.AddField("GROSSAMOUNT", saleLine.GrossAmount.Value, DbType.Decimal);
            // The manual discount keeps both amount and percent, so on reading the percent takes
            // precedence when both are non-zero.
            statement.AddField("MANUALDISCOUNTAMOUNT", saleLine.ManualDiscount.Amount.Value, DbType.Decimal);
            statement.AddField("MANUALDISCOUNTPERCENT", saleLine.ManualDiscount.Percentage, DbType.Decimal);
            statement.AddField("TRANSACTIONTYPE", (int)transactionType, DbType.Int64);
            statement.AddField("ORIGINALTRANSACTIONLINENO", saleLine.OriginalTransactionLineNo, DbType.Int64);

            // The line row is written before its discounts.
            Save(connection, statement);

            var discountProvider = new AutomaticDiscountProvider();
            // Sequences start at 1 and follow list order, so three discounts are saved as 1, 2 and
            // 3.
            var sequence = 0;
            foreach (var discount in saleLine.Discounts)
            {
                sequence = sequence + 1;
                discountProvider.Save(connection, saleLine, discount, sequence, transactionType);
            }
        }

        /// <summary>
        /// These numbers are persisted in ITEMTYPE; renumbering would misread rows already saved.
        /// </summary>
        public enum ItemType
        {
            RetailItem = 0,
            Product = 1,
            Recipie = 2,
            Deal = 3
        }

        /// <summary>
        /// Loads every variant of the retail item and replaces the id-only selected variant with
        /// the matching full record; when nothing matches, the current selection is kept.
        /// </summary>
        private static void LoadVariants(Connection connection, Items.VariantProvider variantProvider, SaleLine line)
        {
            var retailItem = line.Item as RetailItem;
            if (retailItem != null)
            {
                var variants = variantProvider.GetItemVariants(connection, retailItem.Id);
                retailItem.Variants = variants;
                var variant = variants.FirstOrDefault(x => x.Id == retailItem.SelectedVariant?.Id);
                if (variant != null)
                    retailItem.SelectedVariant = variant;
            }
        }
    }
}
