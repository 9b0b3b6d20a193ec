/*
 * Looks up an item's unit price in the SQLite PRICE table and loosens the match step by step when
 * no exact row exists. GetItemPrice runs up to four queries, each on a new command from
 * CreatePriceCommand, and returns the first non-null price it reads. Store, item, customer
 * discount group and loyalty scheme must match exactly in every step, while variant and unit of
 * measure fall back to empty strings.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace Infrastructure.Data.SQLite.Items
{
    class PriceProvider : DataProvider
    {
        private const string tableName = "PRICE";

        public PriceProvider() { }

        /// <summary>
        /// All six columns are compared with '=', so an empty parameter matches only rows stored
        /// with an empty value in that column, not rows with any value.
        /// </summary>
        private SqliteCommand CreatePriceCommand(Connection connection)
        {
            return connection.CreateCommand("Select UNITPRICE From PRICE where StoreId=@StoreId and ItemId=@ItemId and VariantId=@VariantId and UomId=@UomId and CustomerDiscountGroup=@CustomerDiscountGroup and LoyaltySchemeCode=@LoyaltySchemeCode");
        }
        /// <summary>
        /// Tries to get the price of the item based on 6 parameters.  If no price is found, it retries without the UomId,
        /// then without the VariantId, then without both.  Returns 0 if no price is found.
        /// </summary>
        public decimal GetItemPrice(Connection connection, string storeId, string itemId, string variantId, string uomId, string customerDiscountGroup, string loyaltySchemeCode)
        {
            object returnObj;
            //See if Item is in PRICE table.
            using (var cmd = CreatePriceCommand(connection))
            {
                cmd.Parameters.Add("@StoreId", DbType.String).Value = storeId;
                cmd.Parameters.Add("@ItemId", DbType.String).Value = itemId;
                cmd.Parameters.Add("@VariantId", DbType.String).Value = variantId;
                cmd.Parameters.Add("@UomId", DbType.String).Value = uomId;
                cmd.Parameters.Add("@CustomerDiscountGroup", DbType.String).Value = customerDiscountGroup;
                cmd.Parameters.Add("@LoyaltySchemeCode", DbType.String).Value = loyaltySchemeCode;
                // ExecuteScalar gives the first column of the first row: null when no row matches
                // and DBNull when the stored price is NULL, and both count as not found.
                returnObj = cmd.ExecuteScalar();
                if (returnObj != DBNull.Value && returnObj != null)
                {
                    return (decimal)returnObj;
                }
            }

            //Try without UOMId.
            using (var cmd = CreatePriceCommand(connection))
            {
                cmd.Parameters.Add("@StoreId", DbType.String).Value = storeId;
                cmd.Parameters.Add("@ItemId", DbType.String).Value = itemId;
                cmd.Parameters.Add("@VariantId", DbType.String).Value = variantId;
                // The second step keeps the variant and matches rows priced for an empty unit of
                // measure.
                cmd.Parameters.Add("@UomId", DbType.String).Value = string.Empty;
                cmd.Parameters.Add("@CustomerDiscountGroup", DbType.String).Value = customerDiscountGroup;
                cmd.Parameters.Add("@LoyaltySchemeCode", DbType.String).Value = loyaltySchemeCode;
                returnObj = cmd.ExecuteScalar();
                if (returnObj != DBNull.Value && returnObj != null)
                {
                    return (decimal)returnObj;
                }
            }

            //Try without VariantId.
            using (var cmd = CreatePriceCommand(connection))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@StoreId", DbType.String).Value = storeId;
                cmd.Parameters.Add("@ItemId", DbType.String).Value = itemId;
                // The third step drops the variant and restores the requested unit. For variant V1
                // and unit BOX, the steps try (V1, BOX), then (V1, empty), then (empty, BOX), then
                // (empty, empty).
                cmd.Parameters.Add("@VariantId", DbType.String).Value = string.Empty;
                cmd.Parameters.Add("@UomId", DbType.String).Value = uomId;
                cmd.Parameters.Add("@CustomerDiscountGroup", DbType.String).Value = customerDiscountGroup;
                cmd.Parameters.Add("@LoyaltySchemeCode", DbType.String).Value = loyaltySchemeCode;
                returnObj = cmd.ExecuteScalar();
                if (returnObj != DBNull.Value && returnObj != null)
                {
                    return (decimal)returnObj;
                }
            }

            //Try without both VariantId and UomId.
            using (var cmd = CreatePriceCommand(connection))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@StoreId", DbType.String).Value = storeId;
                cmd.Parameters.Add("@ItemId", DbType.String).Value = itemId;
                cmd.Parameters.Add("@VariantId", DbType.String).Value = string.Empty;
                cmd.Parameters.Add("@UomId", DbType.String).Value = string.Empty;
                cmd.Parameters.Add("@CustomerDiscountGroup", DbType.String).Value = customerDiscountGroup;
                cmd.Parameters.Add("@LoyaltySchemeCode", DbType.String).Value = loyaltySchemeCode;
                returnObj = cmd.ExecuteScalar();
                if (returnObj != DBNull.Value && returnObj != null)
                {
                    return (decimal)returnObj;
                }
            }


            // Zero is the result when none of the four steps finds a price.
            return 0;
        }


    }
}
