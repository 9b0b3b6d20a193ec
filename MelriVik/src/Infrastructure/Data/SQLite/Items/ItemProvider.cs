/*
 * Reads retail items from the SQLite ITEM table and turns them into RetailItem objects. Get loads
 * one item with the detailed row mapper, then fills in its unit of measure, variants and item
 * units of measure using UOMProvider, VariantProvider and ItemUnitOfMeasureProvider on the same
 * connection. GetFirst500 and Search return lists, and Search reorders its results so that items
 * whose whole description contains the search text come first. Every query runs through the base
 * class GetList, which maps each row with one of the two static populators here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Items.SpecialCase;

namespace Infrastructure.Data.SQLite.Items
{
    class ItemProvider : DataProvider
    {
        private const string TableName = "ITEM";

        public ItemProvider() { }

        /// <summary>
        /// Get the details for an item.  Includes unit of measures, variant and cross selling details.
        /// </summary>
        /// <param name="connection">Connection to use when retrieving details</param>
        /// <param name="itemId">ID of item to retrieve</param>
        /// <param name="uomId">Optional. The UOM Id of the item to return</param>
        /// <returns>Retail Item Instance</returns>
        public RetailItem Get(Connection connection, string itemId, string uomId = "")
        {
            using (var cmd = connection.CreateCommand("select * from ITEM where ID=@Id"))
            {
                cmd.Parameters.Add(new SqliteParameter("@Id", DbType.String) { Value = itemId });

                // Only the first returned row is used, and any further rows with the same ID are
                // ignored.
                var items = GetList(connection, cmd, ItemPopulatorDetails);
                if (items.Count > 0)
                {
                    var uomProvider = new UOMProvider();
                    // ItemPopulatorDetails leaves UnitOfMeasure holding only the UOMID from the
                    // row, so when no uomId is requested that stored id is reloaded as a full
                    // record; UOMProvider.Get returns null for an unknown id, which leaves
                    // UnitOfMeasure null.
                    if (String.IsNullOrEmpty(uomId))
                    {
                        items[0].UnitOfMeasure = uomProvider.Get(connection, items[0].UnitOfMeasure.Id);
                    }
                    else
                    {
                        // A requested uomId replaces the item's stored unit and is not checked
                        // against ItemUnitOfMeasures.
                        items[0].UnitOfMeasure = uomProvider.Get(connection, uomId);
                    }

                    var variantProvider = new VariantProvider();
                    items[0].Variants = variantProvider.GetItemVariants(connection, items[0].Id);

                    var itemUnitOfMeasureprovider = new ItemUnitOfMeasureProvider();
                    items[0].ItemUnitOfMeasures = itemUnitOfMeasureprovider.GetAllForItem(connection, items[0].Id);
                    return items[0];
                }
            }

            // When no row matches, the result is an UnknownRetailItem for the same id, never null.
            return new UnknownRetailItem(itemId);
        }

        /// <summary>
        /// Returns at most 500 items sorted by description; loadDetails picks the full column
        /// mapping, but unit of measure, variants and item units are not loaded here as they are in
        /// Get.
        /// </summary>
        public List<RetailItem> GetFirst500(Connection connection, bool loadDetails)
        {
            using (var cmd = connection.CreateCommand("Select * From ITEM Order by Description limit 500"))
            {
                return loadDetails ? GetList(connection, cmd, ItemPopulatorDetails) : GetList(connection, cmd, ItemPopulatorBasic);
            }
        }

        /// <summary>
        /// Return the list of retail items that match the search string.  Search is based upon description.
        /// </summary>
        /// <param name="connection">Connection to use when retrieving items</param>
        /// <param name="searchString">Text in description of item to find.  Case insensitive, no wildcards required</param>
        /// <returns>List of retail items</returns>
        public List<RetailItem> Search(Connection connection, string searchString)
        {
            List<RetailItem> itemList;
            // Splitting on single spaces keeps empty entries, so "red  shirt" gives ["red", "",
            // "shirt"]; empty words after the first are skipped below.
            var splitSearchWords = searchString.Split(' ');
            if (!splitSearchWords.Any())
            {
                return new List<RetailItem>();
            }

            var parameters = new List<SqliteParameter>();
            // Each word gets its own parameter and LIKE clause, and the clauses are joined with
            // AND, so "red shirt" matches a description holding both words in any order, such as
            // "Shirt, Red".
            string queryString = "Select * From ITEM where (DESCRIPTION like '%' || @Word0 || '%'";
            parameters.Add(new SqliteParameter("@Word0", DbType.String) { Value = splitSearchWords[0] });
            for (int i = 1; i < splitSearchWords.Count(); i++)
            {
                if (string.IsNullOrEmpty(splitSearchWords[i]) == false)
                {
                    queryString += " AND " + $"DESCRIPTION like '%' || @Word{i} || '%'";
                    parameters.Add(new SqliteParameter($"@Word{i}", DbType.String) { Value = splitSearchWords[i] });
                }
            }

            // The word group is OR'd with an id prefix match on the whole search string, so typing
            // the start of an item id finds the item even when its description does not match;
            // results are capped at 100.
            queryString += ") or ID like @SearchString || '%' order by DESCRIPTION limit 100";
            parameters.Add(new SqliteParameter("@SearchString", DbType.String) { Value = searchString });

            using (var cmd = connection.CreateCommand(queryString))
            {
                foreach (var parameter in parameters)
                {
                    cmd.Parameters.Add(parameter);
                }
                itemList = GetList(connection, cmd, ItemPopulatorBasic);
            }

            // Second pass: items whose description, lowercased and with all whitespace removed,
            // contains the whitespace-free search text are moved to the front in their query
            // order. For "red shirt", "Red Shirt XL" (redshirtxl) moves up, while "Shirt, red"
            // stays behind.
            var searchNormalized = Regex.Replace(searchString, @"\s", "");
            var letterSearchList = new List<RetailItem>();
            foreach (var item in itemList)
            {
                if (Regex.Replace(item.Description, @"\s", "").ToLower().Contains(searchNormalized.ToLower()))
                {
                    letterSearchList.Add(item);
                }
            }
            if (letterSearchList.Count > 0)
            {
                foreach (var item in letterSearchList)
                {
                    itemList.Remove(item);
                }
                itemList.InsertRange(0, letterSearchList);
            }

            return itemList;
        }

        /// <summary>
        /// Maps a full ITEM row; the direct casts and the GetDateTime and GetDecimal calls need
        /// each of these columns to be non-null.
        /// </summary>
        private static RetailItem ItemPopulatorDetails(IDataReader dr)
        {
            var retailItem = new RetailItem((string)dr["ID"]);
            retailItem.Description = (string)dr["DESCRIPTION"];
            // Removes everything from a '<' to the next '>' or to the end of the text, replaces
            // each run of three CRLF pairs with one platform newline, then trims both ends.
            retailItem.Detail = Regex.Replace(
                                    Regex.Replace((string)dr["DETAIL"], @"<[^>]*(>|$)", string.Empty), "\\r\\n\\r\\n\\r\\n", Environment.NewLine).Trim();
            // Only the UOM id is known at this point; Get swaps this placeholder for the full
            // record.
            retailItem.UnitOfMeasure = new UnitOfMeasure((string)dr["UOMID"], retailItem.Id);
            retailItem.ZeroPriceValid = dr["ZEROPRICEVALID"].ToBool();
            retailItem.DiscountAllowed = dr["NODISCOUNTALLOWED"].ToBool() == false;  //stored as a "no discount allowed" flag, so reverse it
            retailItem.MustKeyInPrice = dr["KEYINGINPRICE"].ToBool();
            retailItem.MustKeyInQty = dr["KEYINGINQTY"].ToBool();
            retailItem.MustKeyInComment = dr["MUSTKEYINCOMMENT"].ToBool();
            retailItem.ScaleItem = dr["SCALEITEM"].ToBool();
            retailItem.BlockedDate = dr.GetDateTime(dr.GetOrdinal("DATEBLOCKED"));
            retailItem.Blocked = dr["BLOCKEDONPOS"].ToBool();
            retailItem.ActivateDate = dr.GetDateTime(dr.GetOrdinal("DATETOACTIVATEITEM"));
            retailItem.TaxGroupId = (string)dr["TAXITEMGROUPID"];
            retailItem.CrossSellingExists = dr["CROSSSELLINGEXISTS"].ToBool();
            retailItem.UnitPrice = dr.GetDecimal(dr.GetOrdinal("UNITPRICE"));
            return retailItem;
        }

        /// <summary>
        /// Maps only ID and DESCRIPTION, for lists that need no other columns.
        /// </summary>
        private static RetailItem ItemPopulatorBasic(IDataReader dr)
        {
            var retailItem = new RetailItem((string)dr["ID"]);
            retailItem.Description = (string)dr["DESCRIPTION"];
            return retailItem;
        }
    }
}
