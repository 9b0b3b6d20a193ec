/*
 * Builds a RestaurantMenuType from the current reader row. The orderId column becomes its id, and
 * clearMenuType is converted with SqliteHelper.ToBool. HospitalityRepository calls it for each
 * menu-type row it reads.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hospitality
{
    using DB;
    using MelriVik.Omni.Domain.DataModel.Base.Menu;
    using System.Data;

    internal class RestaurantMenuTypeFactory
    { 
        internal static class Fieldnames
        {
            public const string OrderId = "orderId";
            public const string Description = "description";
            public const string CodeOnPos = "codeOnPos";
            public const string ClearMenuType = "clearMenuType";
        }

        public RestaurantMenuType BuildEntity(IDataReader reader)
        {
            var menuType = new RestaurantMenuType(reader[Fieldnames.OrderId].ToString())
            {
                Description = reader[Fieldnames.Description].ToString(),
                CodeOnPos = reader[Fieldnames.CodeOnPos].ToString(),
                ClearMenuType = SqliteHelper.ToBool(reader[Fieldnames.ClearMenuType])
            };

            // Only an id that is exactly the string "0" sets IsMenuTypeNone. Ids such as "00" or
            // "0 " leave it false, because the comparison is an exact string match.
            menuType.IsMenuTypeNone = ((menuType.Id == "0") ? true : false);

            return menuType;
        }
    }
}
