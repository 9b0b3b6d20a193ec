/*
 * Reads hierarchy headers from the HIERARCHY table, filtered by hierarchy type. GetList returns
 * every hierarchy of a type, and Get narrows the search to one code and type. Both use the same
 * static row mapper and the inherited GetList.
 */
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using System;
using System.Collections.Generic;
using System.Linq;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Hierarchies;
using System.Data;
using Mono.Data.Sqlite;


namespace Infrastructure.Data.SQLite.Hierarchies
{
    class HierarchyProvider : DataProvider
    {
        const String TableName = "HIERARCHY";

        /// <summary>
        /// DESCRIPTION goes through ToString, so NULL becomes an empty string, while a NULL CODE
        /// makes the string cast throw. HIERARCHYTYPE is unboxed straight to the enum, which
        /// succeeds only when the reader hands back the enum's underlying integer type.
        /// </summary>
        static Hierarchy HierarchyPopulator(IDataReader dr)
        {
            Hierarchy hierarchy = new Hierarchy((string)dr["CODE"])
            {
                Description = dr["DESCRIPTION"].ToString(), 
                Type = (HierarchyType)dr["HIERARCHYTYPE"]
            };
            return hierarchy;
        }

        public List<Hierarchy> GetList(Connection connection, HierarchyType type)
        {
            using (var cmd = connection.CreateCommand("select * from HIERARCHY where HIERARCHYTYPE = @HIERARCHYTYPE"))
            {
                cmd.Parameters.Add(new SqliteParameter("@HIERARCHYTYPE", DbType.Int64) { Value = type});
                return GetList(connection, cmd, new DataConstructionPopulator<Hierarchy>(HierarchyPopulator));
            }
        }

        public Hierarchy Get(Connection connection, HierarchyType type, string id)
        {
            using (var cmd = connection.CreateCommand("select * from HIERARCHY where CODE=@CODE AND HIERARCHYTYPE=@HIERARCHYTYPE"))
            {
                cmd.Parameters.Add(new SqliteParameter("@CODE", DbType.String) { Value = id});
                cmd.Parameters.Add(new SqliteParameter("@HIERARCHYTYPE", DbType.Int64) { Value = type});
                var hierarchies = GetList(connection, cmd, new DataConstructionPopulator<Hierarchy>(HierarchyPopulator));
                // Returns null when no row has that code and type. If several rows match, only the
                // first one read is returned.
                return hierarchies.Count > 0 ? hierarchies[0] : null;
            }
        }

    }
}
