/*
 * Loads every ITEMUNITOFMEASURE row for one item and maps each row to an ItemUnitOfMeasure through
 * the base class GetList; ItemProvider.Get uses this to attach an item's alternative units.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Retail;

namespace Infrastructure.Data.SQLite.Items
{
    class ItemUnitOfMeasureProvider : DataProvider
    {
        private const string TableName = "ITEMUNITOFMEASURE";

        public ItemUnitOfMeasureProvider() { }

        /// <summary>
        /// Returns list of all Item Unit of Measures
        /// </summary>
        public List<ItemUnitOfMeasure> GetAllForItem(Connection connection, string itemId)
        {
            using (var cmd = connection.CreateCommand("select * from ITEMUNITOFMEASURE where ITEMID=@ItemId"))
            {
                cmd.Parameters.Add("@ItemId", DbType.String).Value = itemId;
                return GetList(connection, cmd, ItemUnitOfMeasurePopulator);
            }
        }


        private static ItemUnitOfMeasure ItemUnitOfMeasurePopulator(IDataReader dr)
        {
            // Convert.ToDecimal accepts the quantity whether SQLite stored it as integer, real or
            // text; COUNTASONE and SELECTION are converted to strings before ToBool, so every
            // stored type goes through the same string conversion.
            return new ItemUnitOfMeasure((String)dr["CODE"])
            {
                ItemId = (String)dr["ITEMID"],
                QtyPerUnitOfMeasure = Convert.ToDecimal(dr["QTYPERUNITOFMEASURE"]),
                CountAsOne = dr["COUNTASONE"].ToString().ToBool(),
                UomOrder = dr.GetInt32(dr.GetOrdinal("UOMORDER")),
                Selection = dr["SELECTION"].ToString().ToBool()
            };
        }
    }
}
