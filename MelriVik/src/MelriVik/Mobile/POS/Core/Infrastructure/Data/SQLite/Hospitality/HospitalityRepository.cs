/*
 * Reads hospitality setup from the local SQLite database: a staff member's default hospitality
 * type, hospitality types with their set descriptions, main statuses with their actions, GUI
 * status colours, restaurant menu types and standard texts. Each method gets a connection from
 * SqliteHelper, binds any string parameters, turns rows into entities through a factory class,
 * then closes the reader, disposes the command, closes the connection and returns. The type and
 * main-status lookups call private helpers while their own reader is still open, and each helper
 * runs its own query. Any exception is rethrown as a POSSQLException that carries a status code.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hospitality
{
    using DB;
    using MelriVik.Omni.Domain.DataModel.Base.Menu;
    using MelriVik.Omni.Domain.DataModel.Pos.Hospitality;
    using MelriVik.Omni.Domain.Services.Pos.Hospitality;
    using Mono.Data.Sqlite;
    using System;
    using System.Collections.Generic;

    public class HospitalityRepository : IHospitalityRepository
    {
        /// <summary>
        /// Joins each status-action set line to its action definition, so one row holds both the
        /// line columns and the action columns for HospActionFactory. The rows are narrowed to one
        /// action set and one main status.
        /// </summary>
        private static readonly string getHospActionsByIdCommandText = "Select * From HOSPSTATUSACTIONSETLINE INNER JOIN HOSPACTION On HOSPSTATUSACTIONSETLINE.ACTIONCODE = HOSPACTION.CODE Where ACTIONSETID=@ACTIONSETID And MAINSTATUSNO=@MAINSTATUSNO";

        /// <summary>
        /// Main statuses are keyed by number alone. The action set plays no part in this lookup.
        /// </summary>
        private static readonly string getHospMainStatusCommandText = "Select * from HOSPDININGTBLMAINSTATUS where MAINSTATUSNO=@MAINSTATUSNO";

        /// <summary>
        /// A GUI status is identified by a colour set plus a status number.
        /// </summary>
        private static readonly string getHospGuiStatusCommandText = "Select * From HOSPSTATUSCOLORSETLINE Where COLORSETID=@COLORSETID and GUISTATUSNO=@GUISTATUSNO";

        /// <summary>
        /// HOSPTYPE is filtered on STORENO, while the menu-type and staff queries use a STOREID
        /// column.
        /// </summary>
        private static readonly string getHospTypeByIdCommandText = "Select * From HOSPTYPE where HOSPITALITYTYPE=@HOSPITALITYTYPE and STORENO=@STORENO";

        private static readonly string getHospTypesCommandText = "Select * from HOSPTYPE where STORENO=@STORENO";

        private static readonly string getGuiStatusDescriptionByIdCommandText = "Select DESCRIPTION From HOSPSTATUSCOLORSET Where COLORSETID=@COLORSETID";

        private static readonly string getActionDescriptionByIdCommandText = "Select DESCRIPTION From HOSPSTATUSACTIONSET Where ACTIONSETID=@ACTIONSETID";

        /// <summary>
        /// Returns every menu type of a store. The factory reads the ORDERID column as each type's
        /// id.
        /// </summary>
        private static readonly string getRestaurantMenuTypesByStoreIdCommandText = "Select * From RESTAURANTMENUTYPE Where STOREID=@STOREID";

        private static readonly string getRestaurantMenuTypeByIdsCommandText = "Select * From RESTAURANTMENUTYPE Where STOREID=@STOREID And ORDERID=@ORDERID";

        /// <summary>
        /// A staff member's default hospitality type for a store is kept on their staff-store link
        /// row.
        /// </summary>
        private static readonly string getDefaultHospTypeIdByStoreIdAndStaffIdCommandText = "Select DEFAULTHOSPTYPE from STAFFSTORELINK where STOREID=@STOREID and STAFFID=@STAFFID";

        /// <summary>
        /// Not filtered by store: every standard text is returned. Only the two columns that
        /// HospStandardTextFactory reads are selected.
        /// </summary>
        private static readonly string getHospStandardTextCommandText = "Select ID, DESCRIPTION from HOSPSTANDARDTEXT";

        /// <summary>
        /// Returns the DEFAULTHOSPTYPE column of the matching staff-store link, or an empty string
        /// when no row matches. A null column also yields an empty string, because DBNull.ToString
        /// returns an empty string.
        /// </summary>
        public string GetDefaultHospTypeIdByStaffAndStore(string staffId, string storeId)
        {
            string result = string.Empty;

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getDefaultHospTypeIdByStoreIdAndStaffIdCommandText, conn);
                selectCommand.Parameters.Add("@STOREID", System.Data.DbType.String).Value = storeId;
                selectCommand.Parameters.Add("@STAFFID", System.Data.DbType.String).Value = staffId;

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                // If several rows match, each one overwrites result, so the value from the last
                // row read is returned.
                while (rdr.Read())
                {
                    result = rdr["DEFAULTHOSPTYPE"].ToString();
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return result;
            }
            catch (Exception ex)
            {
                // Uses GetDefaultHospTypeIdError rather than the GenericError that most methods
                // here use.
                throw new POSSQLException(SQLStatusCode.GetDefaultHospTypeIdError, ex);
            }
        }

        /// <summary>
        /// Collects every action for one main status within an action set, in the order the reader
        /// returns them. It returns an empty list, not null, when nothing matches.
        /// </summary>
        private List<HospAction> GetHospActionsForHospMainStatus(string actionSetId, string mainStatusNo)
        {
            List<HospAction> result = new List<HospAction>();

            HospActionFactory factory = new HospActionFactory();

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getHospActionsByIdCommandText, conn);
                // Parameters are bound by name, so binding them in a different order from the
                // query text has no effect.
                selectCommand.Parameters.Add("@MAINSTATUSNO", System.Data.DbType.String).Value = mainStatusNo;
                selectCommand.Parameters.Add("@ACTIONSETID", System.Data.DbType.String).Value = actionSetId;

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    result.Add(factory.BuildEntity(rdr));
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return result;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GenericError, ex);
            }
        }

        /// <summary>
        /// Returns the first row for the colour-set and status pair as a HospGuiStatus, or null
        /// when the pair has no row. Any further matching rows are ignored.
        /// </summary>
        public HospGuiStatus GetHospGuiStatus(string colorSetId, string guiStatusNo)
        {
            HospGuiStatus hospGuiStatus = null;

            HospGuiStatusFactory factory = new HospGuiStatusFactory();

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getHospGuiStatusCommandText, conn);
                selectCommand.Parameters.Add("@COLORSETID", System.Data.DbType.String).Value = colorSetId;
                selectCommand.Parameters.Add("@GUISTATUSNO", System.Data.DbType.String).Value = guiStatusNo;

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                if (rdr.Read())
                {
                    hospGuiStatus = factory.BuildEntity(rdr);
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return hospGuiStatus;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GenericError, ex);
            }
        }
		
        /// <summary>
        /// Finds a main status by number and then attaches its actions. actionSetId does not affect
        /// which status is found. It only selects which actions are loaded.
        /// </summary>
        public HospMainStatus GetHospMainStatus(string actionSetId, string mainStatusNo)
        {
            HospMainStatusFactory factory = new HospMainStatusFactory();

            HospMainStatus hospMainStatus = null;

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getHospMainStatusCommandText, conn);
                selectCommand.Parameters.Add("@MAINSTATUSNO", System.Data.DbType.String).Value = mainStatusNo;

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                // When no row matches, null is returned and no action query runs.
                if (rdr.Read())
                {
                    hospMainStatus = factory.BuildEntity(rdr);
                    // The action query runs before rdr is closed. It uses the Id of the entity
                    // just built instead of the mainStatusNo argument.
                    hospMainStatus.Actions = GetHospActionsForHospMainStatus(actionSetId, hospMainStatus.Id);
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return hospMainStatus;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GenericError, ex);
            }
        }

        /// <summary>
        /// Returns one hospitality type of a store, or null when none matches. On a match, two
        /// further queries fill the action-set and colour-set descriptions. Each description stays
        /// an empty string when its set has no row.
        /// </summary>
        public HospType GetHospTypeById(string hospitalityTypeId, string storeId)
        {
            HospType hospType = null;

            HospTypeFactory factory = new HospTypeFactory();

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getHospTypeByIdCommandText, conn);
                selectCommand.Parameters.Add("@HOSPITALITYTYPE", System.Data.DbType.String).Value = hospitalityTypeId;
                selectCommand.Parameters.Add("@STORENO", System.Data.DbType.String).Value = storeId;

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                if (rdr.Read())
                {
                    hospType = factory.BuildEntity(rdr);
                    hospType.StatusActionSetDescription = GetActionDescriptionById(hospType.ActionSetId); 
                    hospType.GuiStatusSetDescription = GetGuiStatusDescriptionById(hospType.ColorSetId);
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return hospType;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GenericError, ex);
            }
        }

        /// <summary>
        /// filterString is a list of hospitality type ids separated by '|'. For example, "A|B"
        /// keeps only types A and B, while a null or empty string keeps every type of the store.
        /// Each kept type also gets both set descriptions.
        /// </summary>
        public List<HospType> GetHospTypes(string storeId, string filterString)
        {
            // Prepare the list of filtered values
            List<string> filters = new List<string>();
            if (!String.IsNullOrEmpty(filterString))
            {
                // Split keeps empty pieces, so "A||B" adds an empty id alongside A and B.
                foreach (string filter in filterString.Split('|'))
                {
                    filters.Add(filter);
                }
            }

            List<HospType> hospTypes = new List<HospType>();
            HospTypeFactory factory = new HospTypeFactory();

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getHospTypesCommandText, conn);
                selectCommand.Parameters.Add("@STORENO", System.Data.DbType.String).Value = storeId;

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    // Filtering happens after the SQL query, so every row of the store is still
                    // read. Rows that are not listed skip the factory and both description
                    // queries.
                    if (filters.Count > 0)
                    {
                        string currentId = rdr["HOSPITALITYTYPE"].ToString();
                        // List.Contains compares strings exactly and is case-sensitive, so the
                        // filter "a" does not match the id "A".
                        if (!filters.Contains(currentId))
                        {
                            continue;
                        }
                    }

                    HospType hospType = factory.BuildEntity(rdr);

                    // Each kept row costs two more queries, so ten kept types lead to twenty
                    // description lookups while rdr stays open.
                    hospType.StatusActionSetDescription = GetActionDescriptionById(hospType.ActionSetId);
                    hospType.GuiStatusSetDescription = GetGuiStatusDescriptionById(hospType.ColorSetId);
                    
                    hospTypes.Add(hospType);
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return hospTypes;
            }
            catch (Exception ex)
            {
                // Errors here carry GetHospTypesError, which sets them apart from the single-type
                // lookup's GenericError.
                throw new POSSQLException(SQLStatusCode.GetHospTypesError, ex);
            }
        }

        /// <summary>
        /// Returns the DESCRIPTION of a colour set, or an empty string when no set has that id.
        /// GetHospTypeById and GetHospTypes use it to fill GuiStatusSetDescription.
        /// </summary>
        private string GetGuiStatusDescriptionById(string colorSetId)
        {
            string result = string.Empty;

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getGuiStatusDescriptionByIdCommandText, conn);
                selectCommand.Parameters.Add("@COLORSETID", System.Data.DbType.String).Value = colorSetId;

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                if (rdr.Read())
                { 
                    result = rdr["Description"].ToString();
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return result;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GenericError, ex);
            }
        }

        /// <summary>
        /// Returns the DESCRIPTION of a status-action set, or an empty string when no set has that
        /// id. It fills StatusActionSetDescription on hospitality types.
        /// </summary>
        private string GetActionDescriptionById(string actionSetId)
        {
            string result = string.Empty;

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getActionDescriptionByIdCommandText, conn);
                selectCommand.Parameters.Add("@ACTIONSETID", System.Data.DbType.String).Value = actionSetId;

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                if (rdr.Read())
                { 
                    result = rdr["Description"].ToString();
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return result;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GenericError, ex);
            }
        }

        /// <summary>
        /// Returns every menu type of a store in the order the reader produces them, or an empty
        /// list when the store has none.
        /// </summary>
        public List<RestaurantMenuType> GetRestaurantMenuTypesByStoreId(string storeId)
        {
            List<RestaurantMenuType> restaurantMenuTypes = new List<RestaurantMenuType>();
            RestaurantMenuTypeFactory factory = new RestaurantMenuTypeFactory();

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getRestaurantMenuTypesByStoreIdCommandText, conn);
                selectCommand.Parameters.Add("@STOREID", System.Data.DbType.String).Value = storeId;

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    RestaurantMenuType type = factory.BuildEntity(rdr);
                    restaurantMenuTypes.Add(type);
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return restaurantMenuTypes;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GenericError, ex);
            }
        }

        /// <summary>
        /// orderId is the menu type's id, because the factory builds the id from the ORDERID
        /// column. Returns the first match for the store, or null.
        /// </summary>
        public RestaurantMenuType GetRestaurantMenuTypeByIds(string storeId, string orderId)
        {
            RestaurantMenuType restaurantMenuType = null;
            RestaurantMenuTypeFactory factory = new RestaurantMenuTypeFactory();

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getRestaurantMenuTypeByIdsCommandText, conn);
                selectCommand.Parameters.Add("@STOREID", System.Data.DbType.String).Value = storeId;
                selectCommand.Parameters.Add("@ORDERID", System.Data.DbType.String).Value = orderId;

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                if (rdr.Read())
                {
                    restaurantMenuType = factory.BuildEntity(rdr);
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return restaurantMenuType;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GenericError, ex);
            }
        }

        /// <summary>
        /// Returns all standard texts, each built unselected by the factory, or an empty list when
        /// the table is empty.
        /// </summary>
        public List<HospStandardText> GetStandardTexts()
        {
            List<HospStandardText> result = new List<HospStandardText>();

            HospStandardTextFactory factory = new HospStandardTextFactory();

            try
            {
                SqliteConnection conn = SqliteHelper.DatabaseConnection();

                SqliteCommand selectCommand = new SqliteCommand(getHospStandardTextCommandText, conn);

                SqliteDataReader rdr = selectCommand.ExecuteReader();

                while (rdr.Read())
                {
                    HospStandardText standardText = factory.BuildEntity(rdr);
                    result.Add(standardText);
                }
                rdr.Close();
                selectCommand.Dispose();

                SqliteHelper.CloseDBConnection(conn);

                return result;
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GenericError, ex);
            }
        }
    }
}
