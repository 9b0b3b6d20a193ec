/*
 * Writes replicated staff records into the local STAFF table. DeleteAll empties it. Save upserts a
 * batch in one transaction using a single prepared ten-parameter insert, refilling the parameter
 * values for each staff member. Entries flagged as deleted are removed by ID through Delete on the
 * same connection and are not reinserted.
 */
using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using Mono.Data.Sqlite;
using System.Data;
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class StaffImportRepository
    {
        /// <summary>
        /// INSERT OR REPLACE overwrites a row that clashes on a unique or primary key, so a resent
        /// staff member replaces the stored row with all ten columns taken from the new record.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO STAFF(ID ,NAME,PASSWORD,STOREID,CHANGEPASSWORD,FIRSTNAME,LASTNAME , BLOCKED, BLOCKINGDATE , NAMEONRECEIPT) 
VALUES(@ID, @NAME,@PASSWORD,@STOREID,@CHANGEPASSWORD,@FIRSTNAME,@LASTNAME,@BLOCKED , @BLOCKINGDATE , @NAMEONRECEIPT)
";

        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand command = new SqliteCommand("delete from STAFF", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplStaff> staff)
        {
            // A null or empty list returns before any connection opens.
            if (staff == null || staff.Count == 0)
            {
                return;       
            }                
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteTransaction transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = sqlInsert;
                        SqliteParameter idParam = new SqliteParameter("@ID", DbType.String);
                        SqliteParameter nameParam = new SqliteParameter("@NAME", DbType.String);
                        SqliteParameter passwordParam = new SqliteParameter("@PASSWORD", DbType.String);
                        SqliteParameter storeIdParam = new SqliteParameter("@STOREID", DbType.String);
                        // CHANGEPASSWORD and BLOCKED are bound as 16-bit integers and BLOCKINGDATE
                        // as a date-time; the other seven parameters are strings.
                        SqliteParameter changePasswordParam= new SqliteParameter("@CHANGEPASSWORD", DbType.Int16); 
                        SqliteParameter firstNameParam = new SqliteParameter("@FIRSTNAME", DbType.String);
                        SqliteParameter lastNameParam = new SqliteParameter("@LASTNAME", DbType.String);
                        SqliteParameter blockedParam = new SqliteParameter("@BLOCKED", DbType.Int16);
                        SqliteParameter blockingDateParam = new SqliteParameter("@BLOCKINGDATE", DbType.DateTime);
                        SqliteParameter nameOnReceiptParam = new SqliteParameter("@NAMEONRECEIPT", DbType.String);

                        command.Parameters.Add(idParam);
                        command.Parameters.Add(nameParam);
                        command.Parameters.Add(passwordParam);
                        command.Parameters.Add(storeIdParam);
                        command.Parameters.Add(changePasswordParam);
                        command.Parameters.Add(firstNameParam);
                        command.Parameters.Add(lastNameParam);
                        command.Parameters.Add(blockedParam);
                        command.Parameters.Add(blockingDateParam);
                        command.Parameters.Add(nameOnReceiptParam);
                        // The parameter objects are added and prepared once; the loop below only
                        // replaces their Value.
                        command.Prepare();
                        foreach (ReplStaff stf in staff)
                        {
                            if (stf.IsDeleted)
                            {
                                // Deleted staff are removed by ID and the loop moves on, so no
                                // insert runs for them.
                                Delete(stf.Id, conn);
                                continue;
                            }
                            // Values are set on the parameter objects, which are matched by name
                            // rather than position, so assigning them in a different order from
                            // the column list changes nothing.
                            idParam.Value = stf.Id;
                            nameParam.Value = stf.Name;
                            storeIdParam.Value = stf.StoreID;
                            changePasswordParam.Value = stf.ChangePassword;
                            passwordParam.Value = stf.Password;
                            firstNameParam.Value = stf.FirstName;
                            lastNameParam.Value = stf.LastName;
                            blockedParam.Value = stf.Blocked;
                            // Every field is reassigned for each item, so no value from the
                            // previous staff member carries over.
                            blockingDateParam.Value = stf.BlockingDate;
                            nameOnReceiptParam.Value = stf.NameOnReceipt;
                            command.ExecuteNonQuery();
                        }
                        // Commit is reached only if every item succeeded; an exception in the loop
                        // skips it.
                        transaction.Commit();
                    }
                }
                conn.Close();
            }
        }

        private void Delete(string Id, SqliteConnection conn)
        {
            using (var command = conn.CreateCommand())
            {
                // Removes the staff row whose ID matches, on the connection the caller supplies.
                command.CommandText = "delete from STAFF where ID = @ID";
                command.Parameters.Add("@ID", DbType.String).Value = Id;
                command.ExecuteNonQuery();
            }
        }
    }
}
