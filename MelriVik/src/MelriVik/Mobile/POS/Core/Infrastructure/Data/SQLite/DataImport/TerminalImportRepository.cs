/*
 * Mirrors replicated terminal settings into the local SQLite Terminal table. Save applies a batch
 * in one transaction, upserting each live terminal through a single prepared fifteen-column
 * statement and removing terminals flagged as deleted through the private Delete on the same
 * connection. The license column is not filled from the replicated data: Save writes its own value
 * there on every upsert, and InsertLicenseKey sets the real key separately. InsertLicenseKey
 * therefore has to run after the terminal's most recent Save, or the stored key is overwritten.
 * Every public method uses its own short-lived connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class TerminalImportRepository
    {
        /// <summary>
        /// INSERT OR REPLACE swaps a row that clashes on a unique key for the complete new row, so
        /// no column of the old row survives, LICENSE included. The placeholder names must match
        /// the parameters bound in Save.
        /// </summary>
        string sqlInsert = @"
INSERT OR REPLACE INTO Terminal(
        ID,
        NAME,
        STOREID,
        EXITAFTEREACHTRANSACTION,
        AUTOLOGOFFTIMEOUT,
        EFTSTOREID,    
        SFTTERMINALID,    
        HARDWAREPROFILE,
        VISUALPROFILE,
        FUNCTIONALITYPROFILE,
        LICENSE,
        TERMINALTYPE,
        HOSPTYPEFILTER,
        DEFAULTHOSPTYPE,
        AUTOLOGOFFAFTERMIN) 
VALUES( @ID,
        @NAME,
        @STOREID,
        @EXITAFTEREACHTRANSACTION,
        @AUTOLOGOFFTIMEOUT,
        @EFTSTOREID,
        @SFTTERMINALID,       
        @HARDWAREPROFILE,
        @VISUALPROFILE,
        @FUNCTIONALITYPROFILE,
        @LICENSE,
        @TERMINALTYPE,
        @HOSPTYPEFILTER,
        @DEFAULTHOSPTYPE,
        @AUTOLOGOFFAFTERMIN)
";

        /// <summary>
        /// Empties Terminal completely, including any license keys written by InsertLicenseKey.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand dbcmd = new SqliteCommand("delete from Terminal", conn))
                {
                    dbcmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplTerminal> terminals)
        {
            // A null or empty batch returns before the database is touched.
            if (terminals == null || terminals.Count == 0)
            {
                return;
            }

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var transaction = conn.BeginTransaction())
                {
                    using (SqliteCommand dbcmd = conn.CreateCommand())
                    {
                        dbcmd.CommandText = sqlInsert;

                        var ID = new SqliteParameter("@ID", DbType.String);
                        var NAME = new SqliteParameter("@NAME", DbType.String);
                        var STOREID = new SqliteParameter("@STOREID", DbType.String);
                        var EXITAFTEREACHTRANSACTION = new SqliteParameter("@EXITAFTEREACHTRANSACTION", DbType.Boolean);
                        var AUTOLOGOFFTIMEOUT = new SqliteParameter("@AUTOLOGOFFTIMEOUT", DbType.Decimal);
                        var EFTSTOREID = new SqliteParameter("@EFTSTOREID", DbType.String);
                        var SFTTERMINALID = new SqliteParameter("@SFTTERMINALID", DbType.String);
                        var HARDWAREPROFILE = new SqliteParameter("@HARDWAREPROFILE", DbType.String);
                        var VISUALPROFILE = new SqliteParameter("@VISUALPROFILE", DbType.String);
                        var FUNCTIONALITYPROFILE = new SqliteParameter("@FUNCTIONALITYPROFILE", DbType.String);
                        var LICENSE = new SqliteParameter("@LICENSE", DbType.String);
                        var TERMINALTYPE = new SqliteParameter("@TERMINALTYPE", DbType.Decimal);
                        var HOSPTYPEFILTER = new SqliteParameter("@HOSPTYPEFILTER", DbType.String);
                        var DEFAULTHOSPTYPE = new SqliteParameter("@DEFAULTHOSPTYPE", DbType.String);
                        var AUTOLOGOFFAFTERMIN = new SqliteParameter("@AUTOLOGOFFAFTERMIN", DbType.Decimal);

                        dbcmd.Parameters.Add(ID);
                        dbcmd.Parameters.Add(NAME);
                        dbcmd.Parameters.Add(STOREID);
                        dbcmd.Parameters.Add(EXITAFTEREACHTRANSACTION);
                        dbcmd.Parameters.Add(AUTOLOGOFFTIMEOUT);
                        dbcmd.Parameters.Add(EFTSTOREID);
                        dbcmd.Parameters.Add(SFTTERMINALID);
                        dbcmd.Parameters.Add(HARDWAREPROFILE);
                        dbcmd.Parameters.Add(VISUALPROFILE);
                        dbcmd.Parameters.Add(FUNCTIONALITYPROFILE);
                        dbcmd.Parameters.Add(LICENSE);
                        dbcmd.Parameters.Add(TERMINALTYPE);
                        dbcmd.Parameters.Add(HOSPTYPEFILTER);
                        dbcmd.Parameters.Add(DEFAULTHOSPTYPE);
                        dbcmd.Parameters.Add(AUTOLOGOFFAFTERMIN);

                        // The statement is prepared once for the whole batch, and the parameter
                        // objects keep their values between executions. Every parameter must be
                        // reassigned on each pass, or the previous terminal's value would be
                        // written for the next one.
                        dbcmd.Prepare();

                        foreach (var terminal in terminals)
                        {
                            if (terminal.IsDeleted)
                            {
                                // The delete uses the batch's connection, so it belongs to the
                                // same SQLite transaction and is committed or rolled back along
                                // with the upserts.
                                Delete(terminal.Id, conn);
                            }
                            else
                            {
                                ID.Value = terminal.Id;
                                NAME.Value = terminal.Name;
                                STOREID.Value = terminal.StoreId;
                                EXITAFTEREACHTRANSACTION.Value = terminal.ExitAfterEachTransaction;
                                AUTOLOGOFFTIMEOUT.Value = terminal.AutoLogOffTimeOut;
                                EFTSTOREID.Value = terminal.EFTStoreId;
                                SFTTERMINALID.Value = terminal.SFTTerminalId;
                                HARDWAREPROFILE.Value = terminal.HardwareProfile;
                                VISUALPROFILE.Value = terminal.VisualProfile;
                                FUNCTIONALITYPROFILE.Value = terminal.FunctionalityProfile;
                                VISUALPROFILE.Value = terminal.VisualProfile;
                                // The license does not come from the replicated terminal. This
                                // assignment overwrites whatever InsertLicenseKey stored for the
                                // ID.
                                LICENSE.Value = "";
                                TERMINALTYPE.Value = terminal.TerminalType;
                                HOSPTYPEFILTER.Value = terminal.HospTypeFilter;
                                DEFAULTHOSPTYPE.Value = terminal.DefaultHospType;
                                AUTOLOGOFFAFTERMIN.Value = terminal.AutoLogOffAfterMin;

                                dbcmd.ExecuteNonQuery();
                            }
                        }
                        // This runs only after every terminal was handled; an exception skips it,
                        // and disposing the transaction rolls back the whole batch.
                        transaction.Commit();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Sets the license of one stored terminal. It is an UPDATE only: if no Terminal row has
        /// this ID, zero rows change and no error is raised, so the terminal must be saved first.
        /// It runs in its own connection and transaction.
        /// </summary>
        public void InsertLicenseKey(string Id, string license)
        {

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var transaction = conn.BeginTransaction())
                {
                    using (var dbcmd = conn.CreateCommand())
                    {
                        dbcmd.CommandText = "update Terminal set LICENSE = @LICENSE where ID = @ID";
                        dbcmd.Parameters.AddWithValue("@LICENSE", license);
                        dbcmd.Parameters.AddWithValue("@ID", Id);
                        dbcmd.ExecuteNonQuery();
                    }
                    transaction.Commit();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes the terminal with this ID; an unknown ID is a no-op.
        /// </summary>
        void Delete(string Id, SqliteConnection conn)
        {
            using (var dbcmd = conn.CreateCommand())
            {
                dbcmd.CommandText = "delete from Terminal where ID = @ID";
                dbcmd.Parameters.AddWithValue("@ID", Id);
                dbcmd.ExecuteNonQuery();
            }
        }
    }
}
