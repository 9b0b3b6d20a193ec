/*
 * Reads retail items and related data from the local SQLite database for the POS. Most lookups
 * open a Connection, delegate to an item, unit of measure, item unit of measure or variant
 * provider, and wrap failures in POSSQLException with a lookup-specific status code. Barcode
 * lookup is done here: a barcode row is read with BarcodeFactory, its item is loaded by id, and
 * its unit of measure and variant are filled in. The public barcode method retries without the
 * unit and with a leading zero for 12-character codes.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Items.SpecialCase;
using MelriVik.Omni.Domain.Services.Pos.Items;
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items
{
    public class ItemRepository : ILocalItemRepository, IItemRepository
    {
        private static readonly string getBarcodeCommandText = "Select * From Barcode where Barcode=@Id";
        /// <summary>
        /// Only PLU rows with IsDeleted=0 are returned as menu items.
        /// </summary>
        private static readonly string getPLUMenuItemsCommandText = "Select * From PLU where IsDeleted=0";

        /// <summary>
        /// The item id and uomId go unchanged to ItemProvider.Get; any failure comes back as
        /// GetItemByIdError.
        /// </summary>
        public RetailItem GetRetailItemById(string itemId, string uomId = "")
        {
            try
            {
                using (Connection conn = new Connection())
                {
                    var itemProvider = new global::Infrastructure.Data.SQLite.Items.ItemProvider();
                    return itemProvider.Get(conn, itemId, uomId);
                }

            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetItemByIdError, ex);
            }
        }
        
        public List<RetailItem> GetRetailItems(bool loadDetails)
        {
            try
            {
                using (Connection conn = new Connection())
                {
                    var itemProvider = new global::Infrastructure.Data.SQLite.Items.ItemProvider();
                    // loadDetails is passed through to GetFirst500; the number and detail of rows
                    // returned are decided by that provider method.
                    return itemProvider.GetFirst500(conn, loadDetails);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetItemsError, ex);
            }
        }

        public List<RetailItem> GetRetailItemsByItemSearch(string searchString)
        {
            try
            {
                using (Connection conn = new Connection())
                {
                    var itemProvider = new global::Infrastructure.Data.SQLite.Items.ItemProvider();
                    return itemProvider.Search(conn, searchString);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetItemsByItemSearchError, ex);
            }
        }

        /// <summary>
        /// Looks up one barcode on a connection the caller already opened. The result starts as an
        /// UnknownRetailItem with an empty id, so a barcode with no row returns that placeholder
        /// rather than null. The public overload tests for UnknownRetailItem to decide whether to
        /// retry.
        /// </summary>
        private RetailItem GetRetailItemByBarcode(SqliteConnection conn, string barcode, string uomId)
        {
            var barcodeFactory = new BarcodeFactory();

            RetailItem retItem = new UnknownRetailItem(string.Empty);

            try
            {
                SqliteCommand cmd = new SqliteCommand(getBarcodeCommandText, conn);
                cmd.Parameters.Add("@Id", DbType.String).Value = barcode;

                SqliteDataReader reader = cmd.ExecuteReader();

                // Only the first matching row is used; further rows with the same barcode are
                // ignored.
                if (reader.Read())
                {
                    Barcode retBarcode = barcodeFactory.BuildEntity(reader);

                    // The item is loaded through GetRetailItemById, which opens its own Connection
                    // instead of using conn. A failure there is thrown as GetItemByIdError, then
                    // wrapped again by the catch below as GetItemByBarcodeError.
                    retItem = GetRetailItemById(retBarcode.ItemId);
                    retItem.Barcode = retBarcode;

                    // A unit passed in by the caller wins over the one stored on the barcode. If
                    // both are empty, the item keeps the unit GetRetailItemById gave it. Example:
                    // uomId "BOX" with a barcode whose unit is "PCS" yields BOX.
                    if (!string.IsNullOrEmpty(uomId)) //use the uomid that was send in
                    {
                        retItem.UnitOfMeasure = UnitOfMeasureGetById(uomId);
                    }
                    else if (!string.IsNullOrEmpty(retBarcode.UnitOfMeasureId))
                    {
                        retItem.UnitOfMeasure = UnitOfMeasureGetById(retBarcode.UnitOfMeasureId);
                    }

                    // The variant is loaded only when the barcode names one, on a separate
                    // Connection, using the barcode's own item id.
                    if (!string.IsNullOrEmpty(retBarcode.VariantId))
                    {
                        using (Connection connection = new Connection())
                        {
                            var variantProvider = new global::Infrastructure.Data.SQLite.Items.VariantProvider();
                            retItem.SelectedVariant = variantProvider.Get(connection, retBarcode.ItemId, retBarcode.VariantId);
                        }
                    }
                }
                reader.Close();
                cmd.Dispose();
                return retItem;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetItemByBarcodeError, ex);
            }
        }

        /// <summary>
        /// Public barcode lookup with fallbacks, all on one SqliteConnection. It first tries the
        /// exact barcode with uomId. If that finds nothing and uomId is not empty, it tries the
        /// same barcode with no unit. If still unknown and the barcode has 12 characters, it
        /// prefixes a zero and repeats both tries. Example: "012345678905" with uomId "BOX" not
        /// found tries "012345678905" with no unit, then "0012345678905" with BOX, then
        /// "0012345678905" with no unit.
        /// </summary>
        public RetailItem GetRetailItemByBarcode(string barcode, string uomId = "")
        {
            using (SqliteConnection conn = SqliteHelper.DatabaseConnection())
            {
                RetailItem retItem = GetRetailItemByBarcode(conn, barcode, uomId);

                // uomId is compared to string.Empty, so a null uomId also triggers this retry. The
                // private lookup treats null and empty alike, so that retry repeats the first
                // search.
                if ((retItem == null || retItem is UnknownRetailItem) && uomId != string.Empty)
                {
                    retItem = GetRetailItemByBarcode(conn, barcode, string.Empty);
                }

                if ((retItem == null || retItem is UnknownRetailItem))
                {
                    //this is for UPC-A barcodes, add extra zero
                    if (barcode.Length == 12)//(A UPC-A code will have 12 numbers)
                    {
                        retItem = GetRetailItemByBarcode(conn, ("0" + barcode), uomId);

                        if ((retItem == null || retItem is UnknownRetailItem))
                        {
                            if (uomId != string.Empty)
                            {
                                retItem = GetRetailItemByBarcode(conn, ("0" + barcode), string.Empty);
                            }
                        }
                    }
                }
                // The connection is closed here before returning, and the using block then
                // disposes it.
                SqliteHelper.CloseDBConnection(conn);
                return retItem;
            }
        }

        /// <summary>
        /// Also used by the barcode lookup to resolve units; each call opens its own Connection.
        /// </summary>
        public UnitOfMeasure UnitOfMeasureGetById(string id)
        {
            try
            {
                using (Connection conn = new Connection())
                {
                    var uomProvider = new global::Infrastructure.Data.SQLite.Items.UOMProvider();
                    return uomProvider.Get(conn, id);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetUnitOfMeasureByIdError, ex);
            }
        }
        
        public List<ItemUnitOfMeasure> ItemUnitOfMeasuresGetByItemId(string itemId)
        {
            try
            {
                using (Connection conn = new Connection())
                {
                    var itemUomProvider = new global::Infrastructure.Data.SQLite.Items.ItemUnitOfMeasureProvider();
                    return itemUomProvider.GetAllForItem(conn, itemId);
                }
            }
            catch (Exception ex)
            {
                // Failures here report GetItemByIdError, the same status code as
                // GetRetailItemById.
                throw new POSSQLException(SQLStatusCode.GetItemByIdError, ex);
            }
        }
        
        public List<VariantRegistration> GetVariantsByItemId(string itemId)
        {
            try
            {
                using (Connection conn = new Connection())
                {
                    var variantProvider = new global::Infrastructure.Data.SQLite.Items.VariantProvider();
                    return variantProvider.GetItemVariants(conn, itemId);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetVariantsByItemIdError, ex);
            }
        }

        /// <summary>
        /// Reads all non-deleted PLU rows and maps each through PLUMenuItemFactory; an empty table
        /// gives an empty list.
        /// </summary>
        public List<PLUMenuRetailItem> GetPLUMenuRetailItems()
        {
            var factory = new PLUMenuItemFactory();
            List<PLUMenuRetailItem> listRetailItems = new List<PLUMenuRetailItem>();

            try
            {
                // The connection comes from SqliteHelper.DatabaseConnection and is handed back
                // through CloseDBConnection once the reader and command are closed.
                SqliteConnection conn = SqliteHelper.DatabaseConnection();
                SqliteCommand cmd = new SqliteCommand(getPLUMenuItemsCommandText, conn);
                
                SqliteDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    listRetailItems.Add(factory.BuildEntity(reader));
                }

                reader.Close();
                cmd.Dispose();
                SqliteHelper.CloseDBConnection(conn);
                return listRetailItems;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetPLUMenuItemsError, ex);
            }

        }
    }
}
