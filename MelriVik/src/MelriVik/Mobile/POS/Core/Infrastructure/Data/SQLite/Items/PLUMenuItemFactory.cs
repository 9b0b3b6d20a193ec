/*
 * Maps one PLU table row to a PLUMenuRetailItem. It fills a minimal RetailItem with id,
 * description and a single image, adds a Store built from the store id, and converts the page id
 * and page index to integers.
 */
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items
{
    class PLUMenuItemFactory
    {
        internal static class FieldNames
        {
            public const string STOREID = "STOREID";
            public const string PAGEID = "PAGEID";
            public const string PAGEINDEX = "PAGEINDEX";
            public const string ITEMID = "ITEMID";
            public const string DESCRIPTION = "DESCRIPTION";
            public const string ITEMIMAGE = "ITEMIMAGE";
            public const string IsDeleted = "ISDELETED";
        }

        public PLUMenuRetailItem BuildEntity(IDataReader reader)
        {
            var retItem = new PLUMenuRetailItem();

            // Only id, description and image are set on this RetailItem; other item fields keep
            // their defaults.
            retItem.Item = new RetailItem(reader[FieldNames.ITEMID].ToString())
            {
                Description = reader[FieldNames.DESCRIPTION].ToString(),
                Images = new List<ItemImage>()
                {
                    new ItemImage()
                    {
                        // The image column's text becomes the only entry of a new one-element
                        // image list.
                        Image = reader[FieldNames.ITEMIMAGE].ToString()
                    }
                }
            };

            retItem.Store = new Store(reader[FieldNames.STOREID].ToString());

            var pageId = 0;
            var pageIndex = 0;
            // Page values are parsed from their text form. TryParse leaves 0 when parsing fails,
            // so a null or non-numeric value gives 0. Example: "3" gives 3, "" gives 0, "x" gives
            // 0.
            Int32.TryParse(reader[FieldNames.PAGEID].ToString(), out pageId);
            Int32.TryParse(reader[FieldNames.PAGEINDEX].ToString(), out pageIndex);
            retItem.PageId = pageId;
            retItem.PageIndex = pageIndex;

            return retItem;
        }
    }
}
