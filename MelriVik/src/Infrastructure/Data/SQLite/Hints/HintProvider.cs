/*
 * Stores per-staff hint counters in the HINTS table, keyed by staff id and hint type. GetById
 * reads one counter, Save writes it back with an insert-or-replace statement, and DeleteById drops
 * every hint of a staff member. Reads go through the inherited GetList and writes through the
 * inherited Save.
 */
using MelriVik.Omni.Domain.DataModel.Pos.Hints;
using Mono.Data.Sqlite;
using System;
using System.Data;
using System.Linq;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;


namespace Infrastructure.Data.SQLite.Hints
{
    class HintProvider : DataProvider
    {
        const String TableName = "HINTS";      

        /// <summary>
        /// STAFFID uses ToString, so NULL yields an empty string, while a NULL in HINTTYPE or
        /// SHOWCOUNTLEFT makes GetInt32 throw.
        /// </summary>
        static Hint HintPopulator(IDataReader dr)
        {
            return new Hint()
            {
                StaffId = dr["STAFFID"].ToString(),
                HintType = (Hint.HintTypes)dr.GetInt32(dr.GetOrdinal("HINTTYPE")),
                ShowCountLeft = dr.GetInt32(dr.GetOrdinal("SHOWCOUNTLEFT"))
            };
        }

        public Hint GetById(Connection connection, string staffId, Hint.HintTypes hintType)
        {
            // string.Format gets no arguments here, so the query text is used as written.
            using (var cmd = connection.CreateCommand(string.Format("select * from HINTS where STAFFID=@STAFFID and HINTTYPE=@HINTTYPE")))
            {
                cmd.Parameters.Add(new SqliteParameter("@STAFFID", DbType.String) { Value = staffId});
                // The enum is bound as its integer value, which matches the integer that Save
                // writes into HINTTYPE.
                cmd.Parameters.Add(new SqliteParameter("@HINTTYPE", DbType.Int64) { Value = (int)hintType});

                var hints = GetList(connection, cmd, new DataConstructionPopulator<Hint>(HintPopulator));
                return hints.Count > 0 ? hints[0] : null;
            }
        }

        public void Save(Connection connection, Hint hint)
        {
            Statement statement = new Statement(TableName, Statement.StatementType.InsertOrReplace);

            statement.AddField("STAFFID", hint.StaffId, DbType.String);
            statement.AddField("HINTTYPE", (int)hint.HintType, DbType.Int32);
            statement.AddField("SHOWCOUNTLEFT", hint.ShowCountLeft, DbType.Int32);

            Save(connection, statement);
        }

        public void DeleteById(Connection connection, string staffId)
        {
            Statement statement = new Statement(TableName, Statement.StatementType.Delete);

            // Only STAFFID is matched, so every hint type of that staff member is removed at once.
            statement.AddCondition("STAFFID", staffId, DbType.String, Statement.ConditionType.Equals);

            Save(connection, statement);
        }
    }
}
