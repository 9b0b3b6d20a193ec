/*
 * Reads variant registrations from the SQLite ITEMVARIANTREGISTRATION table, either all variants
 * of one item or a single item and variant pair. Each row is mapped by VariantPopulator through
 * the base class GetList. ItemProvider.Get calls GetItemVariants to fill an item's variant list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Retail;

namespace Infrastructure.Data.SQLite.Items
{
    class VariantProvider : DataProvider
    {
        private const string TableName = "ITEMVARIANTREGISTRATION";
        public VariantProvider() { }

        /// <summary>
        /// Returns list of item variants if item has any.
        /// </summary>
        /// <param name="connection">Connection to use when searching</param>
        /// <param name="itemId">ID of Item</param>
        /// <returns>List of variants</returns>
        public List<VariantRegistration> GetItemVariants(Connection connection, string itemId)
        {
            // An item without variants gives an empty list, not null.
            using (var cmd = connection.CreateCommand("select * from ITEMVARIANTREGISTRATION where ITEMID = @ItemId"))
            {
                cmd.Parameters.Add("@ItemId", DbType.String).Value = itemId;
                return GetList(connection, cmd, VariantPopulator);
            }
        }

        /// <summary>
        /// Returns the first row for the pair, or null when the item has no such variant.
        /// </summary>
        public VariantRegistration Get(Connection connection, string itemId, string variantId)
        {
            using (var cmd = connection.CreateCommand("select * from ITEMVARIANTREGISTRATION where ITEMID = @ItemId and VARIANTID = @VariantId"))
            {
                cmd.Parameters.Add("@ItemId", DbType.String).Value = itemId;
                cmd.Parameters.Add("@VariantId", DbType.String).Value = variantId;
                var variants = GetList(connection, cmd, VariantPopulator);
                return variants.Count > 0 ? variants[0] : null;
            }
        }

        private static VariantRegistration VariantPopulator(IDataReader dr)
        {
            // All six dimension columns are cast straight to string, so each must hold text; a
            // database NULL in any of them makes the cast throw.
            return new VariantRegistration((String)dr["VARIANTID"])
            {
                Dimension1 = (String)dr["VARIANTDIMENSION1"],
                Dimension2 = (String)dr["VARIANTDIMENSION2"],
                Dimension3 = (String)dr["VARIANTDIMENSION3"],
                Dimension4 = (String)dr["VARIANTDIMENSION4"],
                Dimension5 = (String)dr["VARIANTDIMENSION5"],
                Dimension6 = (String)dr["VARIANTDIMENSION6"],
            };
        }

    }
}
