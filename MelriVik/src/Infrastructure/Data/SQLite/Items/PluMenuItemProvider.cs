/*
 * Loads every PLU menu entry from the PLU table. For each row it builds a retail item with one
 * image, the item's store, and its page position.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace Infrastructure.Data.SQLite.Items
{
    class PluMenuItemProvider : DataProvider
    {
        const String TableName = "PLU";

        /// <summary>
        /// Every column is read through ToString, so NULL text becomes an empty string. PAGEID and
        /// PAGEINDEX are parsed, so "12" gives 12, and anything unparseable, NULL included, gives
        /// 0.
        /// </summary>
        static PLUMenuRetailItem PLUMenuRetailItemPopulator(IDataReader dr)
        {
            return new PLUMenuRetailItem()
            {
                Item = new RetailItem(dr["ITEMID"].ToString())
                {
                    Description = dr["DESCRIPTION"].ToString(), 
                    Images = new List<ItemImage>() { new ItemImage(){Image = dr["ITEMIMAGE"].ToString()} }
                },
                Store = new Store(dr["STOREID"].ToString()),
                PageId = Int32.TryParse(dr["PAGEID"].ToString(), out int pageId) ? pageId : 0,
                PageIndex = Int32.TryParse(dr["PAGEINDEX"].ToString(), out int pageIndex) ? pageIndex : 0
            };
        }

        public List<PLUMenuRetailItem> GetAll(Connection connection)
        {
            using (var cmd = connection.CreateCommand(string.Format("select * from PLU")))
            {
                return GetList(connection, cmd, new DataConstructionPopulator<PLUMenuRetailItem>(PLUMenuRetailItemPopulator));
            }
        }
    }
}
