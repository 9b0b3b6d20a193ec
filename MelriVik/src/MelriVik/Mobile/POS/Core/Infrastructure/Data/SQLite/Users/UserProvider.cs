/*
 * Reads staff records from the STAFF table of the SQLite store and turns each row into a Staff
 * object through UserPopulator, the row mapper passed to the inherited GetList helper. Get looks a
 * user up by ID alone, while LoginUser also requires a matching password and trims both inputs
 * first. Both return an UnknownStaff placeholder rather than null when no row matches, so callers
 * test the type to detect a miss.
 */
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Base.Setup.SpecialCase;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Users
{
    class UserProvider : DataProvider
    {
        private const string TableName = "STAFF";

        /// <summary>
        /// Maps the current reader row. A DBNull in any of the string columns makes its cast throw,
        /// while a DBNull or empty BLOCKINGDATE gives a null date because its ToString is empty.
        /// </summary>
        private static Staff UserPopulator(IDataReader dr)
        {
            var c = new Staff((string)dr["ID"]);
            c.NameOnPOS = (string)dr["NAME"];
            c.Password = (string)dr["PASSWORD"];
            c.ChangePassword = SqliteHelper.ToBool(dr["CHANGEPASSWORD"]);
            c.FirstName = (string)dr["FIRSTNAME"];
            c.LastName = (string)dr["LASTNAME"];
            c.Blocked = SqliteHelper.ToBool(dr["BLOCKED"]);
            if (string.IsNullOrEmpty(dr["BLOCKINGDATE"].ToString()))
                c.BlockingDate = null;
            else
                c.BlockingDate = System.Convert.ToDateTime(dr["BLOCKINGDATE"].ToString());
            return c;
        }

        public Staff Get(Connection connection, string userId)
        {
            using (var cmd = connection.CreateCommand("select * from " + TableName + " where ID=@Id"))
            {
                cmd.Parameters.Add(new SqliteParameter("@Id", DbType.String) { Value = userId });
                var list = GetList<Staff>(connection, cmd, UserPopulator);
                return list.Count > 0 ? list[0] : new UnknownStaff("Unknown");
            }
        }

        public Staff LoginUser(Connection connection, string userId, string password)
        {
            using (var cmd = connection.CreateCommand("select * from " + TableName + " where ID=@Id and PASSWORD=@Password"))
            {
                cmd.Parameters.Add(new SqliteParameter("@Id", DbType.String) { Value = userId.Trim() });
                cmd.Parameters.Add(new SqliteParameter("@Password", DbType.String) { Value = password.Trim() });
                var list = GetList<Staff>(connection, cmd, UserPopulator);
                return list.Count > 0 ? list[0] : new UnknownStaff("Unknown");
            }
        }
    }
}
