/*
 * Loads the leaf entries of one hierarchy from the HIERARCHYNODELEAF table. A static row mapper
 * turns each matching row into a HierarchyLeaf and is handed to the inherited GetList.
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
    class HierarchyNodeLeafProvider : DataProvider
    {
        const String TableName = "HIERARCHYNODELEAF";

        /// <summary>
        /// Maps the current reader row. The direct string casts throw if ID, DESCRIPTION,
        /// PARENTNODECODE, HIERARCHYCODE or IMAGEID is NULL, because the reader yields DBNull
        /// there.
        /// </summary>
        static HierarchyLeaf HierarchyNodePopulator(IDataReader dr)
        {
            HierarchyLeaf hierarchyLeaf = new HierarchyLeaf((string)dr["ID"])
                {
                    Description = (string)dr["DESCRIPTION"], 
                    ParentNode = (string)dr["PARENTNODECODE"], 
                    HierarchyCode = (string)dr["HIERARCHYCODE"], 
                    ImageId = (string)dr["IMAGEID"], 
                    Type = (HierarchyLeafType)dr.GetInt32(dr.GetOrdinal("TYPE"))
                };
            
            return hierarchyLeaf;
        }

        public List<HierarchyLeaf> GetList(Connection connection, string hierarchyCode)
        {
            using (var cmd = connection.CreateCommand("select * from HIERARCHYNODELEAF where HIERARCHYCODE = @HIERARCHYCODE"))
            {
                cmd.Parameters.Add(new SqliteParameter("@HIERARCHYCODE", DbType.String) { Value = hierarchyCode});
                return GetList(connection, cmd, new DataConstructionPopulator<HierarchyLeaf>(HierarchyNodePopulator));
            }
        }
    }
}
