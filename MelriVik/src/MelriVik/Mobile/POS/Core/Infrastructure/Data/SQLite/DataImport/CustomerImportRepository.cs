/*
 * Writes replicated customer records into the local SQLite Customer table, either by clearing the
 * table or by applying a batch of changes. Save opens one connection and one transaction and
 * prepares the insert statement in sqlInsert once. It then walks the list in order: entries
 * flagged as deleted go to Delete on that same connection, and every other entry rebinds the 23
 * parameters and runs the insert. The transaction is committed only after the whole list is
 * processed, so a failing row leaves none of the batch applied. DeleteAll stands apart, using its
 * own connection and no transaction.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Replication;


namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class CustomerImportRepository
    {
        /// <summary>
        /// Upsert for one customer: SQLite's OR REPLACE removes any existing row that clashes on a
        /// primary or unique key before inserting, so re-sending a customer overwrites it instead
        /// of failing. The 23 columns line up one-to-one with the 23 named parameters bound in
        /// Save.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO Customer(ACCOUNTNUM,
        NAME,
        CURRENCY,
        BLOCKED,
        STREET,
        CITY,
        ZIPCODE,
        STATE,
        COUNTY,
        COUNTRY,
        URL,
        EMAIL,
        CELLULARPHONE,
        PHONELOCAL,
        INCLTAX,
        TAXGROUP,
        FIRSTNAME,
        MIDDLENAME,
        LASTNAME,
        NAMEPREFIX,
        NAMESUFFIX,
        RECEIPTOPTION,
        RECEIPTEMAIL) 
VALUES(@ACCOUNTNUM,
        @NAME,
        @CURRENCY,
        @BLOCKED,
        @STREET,
        @CITY,
        @ZIPCODE,
        @STATE,
        @COUNTY,
        @COUNTRY,
        @URL,
        @EMAIL,
        @CELLULARPHONE,
        @PHONELOCAL,
        @INCLTAX,
        @TAXGROUP,
        @FIRSTNAME,
        @MIDDLENAME,
        @LASTNAME,
        @NAMEPREFIX,
        @NAMESUFFIX,
        @RECEIPTOPTION,
        @RECEIPTEMAIL)";

        /// <summary>
        /// Empties the Customer table in one statement on a fresh connection, outside any
        /// transaction, without reporting how many rows were removed.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (var command = new SqliteCommand("delete from CUSTOMER", conn))
                {
                    command.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplCustomer> customers)
        {
            // A null or empty list returns before any connection is opened, so the database is not
            // touched.
            if (customers == null || customers.Count == 0)
                return;

            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();

                // Every insert and delete below shares this transaction; if any of them throws,
                // Commit is never reached and disposing the transaction rolls back the rows
                // already written in this call.
                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        // The parameters are created and added by name only once and are rebound
                        // for each row rather than recreated, so one prepared statement serves the
                        // whole list.
                        command.CommandText = sqlInsert;

                        var param = new SqliteParameter("@ACCOUNTNUM", System.Data.DbType.String);
                        var param1 = new SqliteParameter("@NAME", System.Data.DbType.String);
                        var param2 = new SqliteParameter("@CURRENCY", System.Data.DbType.String);
                        var param3 = new SqliteParameter("@BLOCKED", System.Data.DbType.Int16);
                        var param4 = new SqliteParameter("@STREET", System.Data.DbType.String);
                        var param5 = new SqliteParameter("@CITY", System.Data.DbType.String);
                        var param6 = new SqliteParameter("@ZIPCODE", System.Data.DbType.String);
                        var param7 = new SqliteParameter("@STATE", System.Data.DbType.String);
                        var param8 = new SqliteParameter("@COUNTY", System.Data.DbType.String);
                        var param9 = new SqliteParameter("@COUNTRY", System.Data.DbType.String);
                        var param10 = new SqliteParameter("@URL", System.Data.DbType.String);
                        var param11 = new SqliteParameter("@EMAIL", System.Data.DbType.String);
                        var param12 = new SqliteParameter("@CELLULARPHONE", System.Data.DbType.String);
                        var param13 = new SqliteParameter("@PHONELOCAL", System.Data.DbType.String);
                        var param14 = new SqliteParameter("@INCLTAX", System.Data.DbType.Int16);
                        var param15 = new SqliteParameter("@TAXGROUP", System.Data.DbType.String);
                        var param16 = new SqliteParameter("@FIRSTNAME", System.Data.DbType.String);
                        var param17 = new SqliteParameter("@MIDDLENAME", System.Data.DbType.String);
                        var param18 = new SqliteParameter("@LASTNAME", System.Data.DbType.String);
                        var param19 = new SqliteParameter("@NAMEPREFIX", System.Data.DbType.String);
                        var param20 = new SqliteParameter("@NAMESUFFIX", System.Data.DbType.String);
                        var param21 = new SqliteParameter("@RECEIPTOPTION", System.Data.DbType.Int32);
                        var param22 = new SqliteParameter("@RECEIPTEMAIL", System.Data.DbType.String);

                        command.Parameters.Add(param);
                        command.Parameters.Add(param1);
                        command.Parameters.Add(param2);
                        command.Parameters.Add(param3);
                        command.Parameters.Add(param4);
                        command.Parameters.Add(param5);
                        command.Parameters.Add(param6);
                        command.Parameters.Add(param7);
                        command.Parameters.Add(param8);
                        command.Parameters.Add(param9);
                        command.Parameters.Add(param10);
                        command.Parameters.Add(param11);
                        command.Parameters.Add(param12);
                        command.Parameters.Add(param13);
                        command.Parameters.Add(param14);
                        command.Parameters.Add(param15);
                        command.Parameters.Add(param16);
                        command.Parameters.Add(param17);
                        command.Parameters.Add(param18);
                        command.Parameters.Add(param19);
                        command.Parameters.Add(param20);
                        command.Parameters.Add(param21);
                        command.Parameters.Add(param22);
                        // Prepare compiles the insert once against the open connection, so each
                        // loop pass only swaps parameter values and executes.
                        command.Prepare();
						

                        // Entries are applied in list order, so for two entries with the same
                        // account number the later one wins: a delete followed by an update leaves
                        // the row present, and the reverse order leaves it gone.
                        foreach (var c in customers)
                        {
                            if (c.IsDeleted)
                            {
                                // A deleted entry needs only its account number. The shared
                                // parameters keep the previous row's values, which is harmless
                                // because the next non-deleted entry overwrites all 23 before
                                // executing.
                                Delete(c.AccountNumber, conn);
                                continue;
                            }

                            // Every parameter is assigned on each pass, so no value from an
                            // earlier customer can carry into this customer's row.
                            param.Value = c.AccountNumber;
                            param1.Value = c.Name;
                            param2.Value = c.Currency;
                            param3.Value = c.Blocked;
                            param4.Value = c.Street;
                            param5.Value = c.City;
                            param6.Value = c.ZipCode;
                            param7.Value = c.State;
                            param8.Value = c.County;
                            param9.Value = c.Country;
                            param10.Value = c.URL;
                            param11.Value = c.Email;
                            param12.Value = c.CellularPhone;
                            param13.Value = c.PhoneLocal;
                            param14.Value = c.IncludeTax;
                            param15.Value = c.TaxGroup;
                            param16.Value = c.FirstName;
                            param17.Value = c.MiddleName;
                            param18.Value = c.LastName;
                            param19.Value = c.NamePrefix;
                            param20.Value = c.NameSuffix;
                            param21.Value = c.ReceiptOption;
                            param22.Value = c.ReceiptEmail;
                            
                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                }

                conn.Close();
            }
        }
            
        /// <summary>
        /// Removes the row for one account number and treats zero matches as no error. It builds
        /// its own command on the connection passed in, and SQLite transactions belong to the
        /// connection, so this delete commits or rolls back together with the inserts in Save.
        /// </summary>
        private void Delete(string Id, SqliteConnection conn)
        {
            using (var command = conn.CreateCommand())
            {
                command.CommandText = "delete from CUSTOMER where ACCOUNTNUM = @ACCOUNTNUM";
                command.Parameters.AddWithValue("@ACCOUNTNUM", Id);
                command.ExecuteNonQuery();
            }
        }
    }
}
