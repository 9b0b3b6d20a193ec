/*
 * Loads the permissions of one staff member from STAFFPERMISSION. Each row becomes a
 * StaffPermission whose Value type depends on the row's TYPE column.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Base.Utils;
using System;
using System.Collections.Generic;
using System.Data;

namespace Infrastructure.Data.SQLite.Users
{
    class StaffPermissionProvider : DataProvider
    {
        const String TableName = "STAFFPERMISSION";

        static StaffPermission UserPopulator(IDataReader dr)
        {
            // ID is read as an integer and cast to PermissionEntry, so the stored number selects
            // which permission this row describes.
            StaffPermission staffpermission = new StaffPermission((PermissionEntry)dr.GetInt32(dr.GetOrdinal("ID")));
            staffpermission.Type = (PermissionType)dr.GetInt32(dr.GetOrdinal("TYPE"));
            // VALUE is decoded by TYPE: Boolean through SqliteHelper.ToBool, Decimal by parsing
            // the stored text with DecimalUtils.ParseDecimal, String by a direct cast, and Integer
            // through Convert.ToInt32. Any other TYPE leaves Value as the constructor set it.
            if (staffpermission.Type == PermissionType.Boolean)
            {
                staffpermission.Value = SqliteHelper.ToBool(dr["VALUE"]);
            }
            else if (staffpermission.Type == PermissionType.Decimal)
            {
                // The string cast throws if VALUE is NULL, so decimal permissions need stored
                // text.
                staffpermission.Value = DecimalUtils.ParseDecimal((string)dr["VALUE"]);
            }
            else if (staffpermission.Type == PermissionType.String)
            {
                staffpermission.Value = (string)dr["VALUE"];
            }
            else if (staffpermission.Type == PermissionType.Integer)
            {
                staffpermission.Value = Convert.ToInt32(dr["VALUE"]);
            }
            return staffpermission;
        }

        public List<StaffPermission> Get(Connection connection, string staffId)
        {
            using (var cmd = connection.CreateCommand(string.Format("select * from STAFFPERMISSION where STAFFID=@STAFFID")))
            {
                cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@STAFFID", DbType.String) { Value = staffId});

                return GetList(connection, cmd, new DataConstructionPopulator<StaffPermission>(UserPopulator));
            }
        }
    }
}
