/*
 * Reads every node of one hierarchy from the HIERARCHYNODE table. GetList builds a query with the
 * hierarchy code as a parameter, and the inherited GetList turns each row into a HierarchyNode
 * through the static mapper.
 */
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using System;
using System.Collections.Generic;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base.Hierarchies;
using System.Data;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;


namespace Infrastructure.Data.SQLite.Hierarchies
{
    class HierarchyNodeProvider : DataProvider
    {
        const String TableName = "HIERARCHYNODE";

        /// <summary>
        /// Builds a node from the current row. The string columns are cast directly, so a NULL in
        /// any of them throws, and the three integer columns are found by ordinal and read with
        /// GetInt32.
        /// </summary>
        static HierarchyNode HierarchyNodePopulator(IDataReader dr)
        {
            HierarchyNode hierarchyNode = new HierarchyNode((string)dr["CODE"])
                {
                    ChildrenOrder = dr.GetInt32(dr.GetOrdinal("CHILDRENORDER")),
                    ParentNode = (string)dr["PARENTNODECODE"],
                    HierarchyCode = (string)dr["HIERARCHYCODE"],
                    Indentation = dr.GetInt32(dr.GetOrdinal("INDENTATION")),
                    PresentationOrder = dr.GetInt32(dr.GetOrdinal("PRESENTATIONORDER")),
                    ImageId = (string)dr["IMAGEID"],
                    Description = (string)dr["DESCRIPTION"]
                };
            return hierarchyNode;
        }

        public List<HierarchyNode> GetList(Connection connection, string hierarchyCode)
        {
            // The query has no ORDER BY, so the order of the returned list is not tied to
            // PRESENTATIONORDER or CHILDRENORDER.
            using (var cmd = connection.CreateCommand("select * from HIERARCHYNODE where HIERARCHYCODE = @HIERARCHYCODE"))
            {
                cmd.Parameters.Add(new SqliteParameter("@HIERARCHYCODE", DbType.String) { Value = hierarchyCode});
                return GetList(connection, cmd, new DataConstructionPopulator<HierarchyNode>(HierarchyNodePopulator));
            }
        }
    }
}
