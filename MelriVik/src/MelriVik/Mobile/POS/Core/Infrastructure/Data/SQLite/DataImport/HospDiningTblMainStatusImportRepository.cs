/*
 * Keeps the local HospDiningTblMainStatus table in step with replicated dining-table main
 * statuses, each keyed by an integer MAINSTATUSNO. Save upserts the entries not flagged as deleted
 * through one prepared INSERT OR REPLACE within a single transaction. It sends deleted entries to
 * Delete on the same connection. DeleteAll clears the table on its own.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;


namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class HospDiningTblMainStatusImportRepository
    {
        /// <summary>
        /// Five columns, one for each parameter bound in Save, and an existing row that clashes on
        /// a unique key is replaced.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO HospDiningTblMainStatus(
        MAINSTATUSNO,
        DESCRIPTION,
        BILLPRINTED,
        ORDERPAID,
        READYFORSERVING) 
VALUES( @MAINSTATUSNO,
        @DESCRIPTION,
        @BILLPRINTED,
        @ORDERPAID,
        @READYFORSERVING) 
";

        /// <summary>
        /// Removes every status row in one statement, outside any transaction.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var command = new SqliteCommand("delete from HospDiningTblMainStatus", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplHospDiningTblMainStatus> hospDiningTblMainStatuses)
        {
            // Returns before touching the database when the input is null or empty.
            if (hospDiningTblMainStatuses == null || hospDiningTblMainStatuses.Count == 0)
                return;

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = sqlInsert;

                        // MAINSTATUSNO is bound as Int32, matching the int id that Delete uses for
                        // its match.
                        var paramA = new SqliteParameter("@MAINSTATUSNO", System.Data.DbType.Int32);
                        var paramB = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);
                        var paramC = new SqliteParameter("@BILLPRINTED", System.Data.DbType.Int16);
                        var paramD = new SqliteParameter("@ORDERPAID", System.Data.DbType.Int16);
                        var paramE = new SqliteParameter("@READYFORSERVING", System.Data.DbType.Int16);
                   

                        command.Parameters.Add(paramA);
                        command.Parameters.Add(paramB);
                        command.Parameters.Add(paramC);
                        command.Parameters.Add(paramD);
                        command.Parameters.Add(paramE);


                        command.Prepare();

                        // Entries apply in list order within one transaction. The last entry for a
                        // status number decides its final state, and any exception rolls back the
                        // batch.
                        foreach (var s in hospDiningTblMainStatuses)
                        {
                            if(s.IsDeleted)
                            {
                                Delete(s.Id, conn);
                                continue;
                            }

                            // All five parameters are set on every pass, so nothing from the
                            // previous status carries over.
                            paramA.Value = s.Id;
                            paramB.Value = s.Description;
                            paramC.Value = s.BillPrinted;
                            paramD.Value = s.OrderPaid;
                            paramE.Value = s.ReadyForServing;

                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Deletes one status by number on the caller's connection, so the delete joins Save's
        /// transaction.
        /// </summary>
        private void Delete(int Id, SqliteConnection conn)
        {
            using (var command = conn.CreateCommand())
            {
                // The integer is written straight into the statement text instead of being bound,
                // so each call builds and compiles a new statement; for example, Id 3 yields "...
                // where MAINSTATUSNO = 3".
                command.CommandText = string.Format("delete from HospDiningTblMainStatus where MAINSTATUSNO = {0}", Id);
                command.ExecuteNonQuery();
            }
        }
    }
}
