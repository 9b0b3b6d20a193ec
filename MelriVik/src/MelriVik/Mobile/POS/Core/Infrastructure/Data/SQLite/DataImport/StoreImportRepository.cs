/*
 * Mirrors replicated store records into the local SQLite STORE table. DeleteAll clears the table
 * on its own connection. Save applies a batch inside a single transaction: each record flagged as
 * deleted is removed by ID through the private Delete helper, and every other record is upserted
 * through one prepared INSERT OR REPLACE command whose parameters are reused for each record. Both
 * public methods open and close their own connection from SqliteHelper's connection string, so no
 * connection state is kept between calls.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System.Collections.Generic;
    using MelriVik.Omni.Domain.DataModel.Base.Replication;
    using DB;
    using Data;
    using Mono.Data.Sqlite;
    

    public class StoreImportRepository
    {
        /// <summary>
        /// Removes every STORE row, with no filter and no transaction. It stands apart from Save,
        /// which never calls it.
        /// </summary>
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();

                using (SqliteCommand cmd = new SqliteCommand("delete from STORE", conn))
                {
                      cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Upsert statement shared by every non-deleted record in Save. When the new row collides
        /// on a unique or primary key of STORE, SQLite drops the existing row and inserts this one,
        /// so re-importing a store with the same key overwrites all seventeen columns rather than
        /// failing.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO STORE(      
        ID ,
        NAME,
        STREET,
        ZIPCODE,
        CITY,
        COUNTY,
        STATE,
        COUNTRY,
        PHONE,
        CURRENCY,
        CULTURENAME,
        FUNCTIONALITYPROFILE,
        TAXGROUP,
        DEFAULTCUSTACCOUNT,
        USEDEFAULTCUSTACCOUNT,
        LATITUDE,
        LONGITUDE)
VALUES( @ID ,
        @NAME,
        @STREET,
        @ZIPCODE,
        @CITY,
        @COUNTY,
        @STATE,
        @COUNTRY,
        @PHONE,
        @CURRENCY,
        @CULTURENAME,
        @FUNCTIONALITYPROFILE,
        @TAXGROUP,
        @DEFAULTCUSTACCOUNT,
        @USEDEFAULTCUSTACCOUNT,
        @LATITUDE,
        @LONGITUDE)
";

        /// <summary>
        /// Applies a replication batch in list order, so later entries win. A store inserted and
        /// then flagged deleted later in the same list ends up absent, and the reverse order leaves
        /// it present.
        /// </summary>
        public void Save(List<ReplStore> stores)
        {
            // A null or empty batch returns before any connection is opened, leaving the table
            // untouched.
            if (stores == null || stores.Count == 0) return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // All inserts, and the deletes issued through Delete, run on this connection, and
                // SQLite scopes a transaction to its connection, so the whole batch is committed
                // together at the end. An exception skips Commit, and the transaction is disposed
                // without keeping any of the batch.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand comm = conn.CreateCommand())
                    {
                        comm.CommandText = sqlInsert;

                        // Parameters are created once and only their Value changes per record,
                        // which lets the command be prepared a single time at the Prepare call
                        // below.
                        SqliteParameter parID = new SqliteParameter("@ID", System.Data.DbType.String);
                        SqliteParameter parName = new SqliteParameter("@NAME", System.Data.DbType.String);
                        SqliteParameter parStreet = new SqliteParameter("@STREET", System.Data.DbType.String);
                        SqliteParameter parZipCode = new SqliteParameter("@ZIPCODE", System.Data.DbType.String);
                        SqliteParameter parCity = new SqliteParameter("@CITY", System.Data.DbType.String);
                        SqliteParameter parCounty = new SqliteParameter("@COUNTY", System.Data.DbType.String);
                        SqliteParameter parState = new SqliteParameter("@STATE", System.Data.DbType.String);
                        SqliteParameter parCountry = new SqliteParameter("@COUNTRY", System.Data.DbType.String);
                        SqliteParameter parPhone = new SqliteParameter("@PHONE", System.Data.DbType.String);
                        SqliteParameter parCurrency = new SqliteParameter("@CURRENCY", System.Data.DbType.String);
                        SqliteParameter parCultureName = new SqliteParameter("@CULTURENAME", System.Data.DbType.String);
                        SqliteParameter parFunctionProfile = new SqliteParameter("@FUNCTIONALITYPROFILE", System.Data.DbType.String);
                        SqliteParameter parTaxGroup = new SqliteParameter("@TAXGROUP", System.Data.DbType.String);
                        SqliteParameter parDefaultCustAccount = new SqliteParameter("@DEFAULTCUSTACCOUNT", System.Data.DbType.String);
                        SqliteParameter parUserDefaultCustAccount= new SqliteParameter("@USEDEFAULTCUSTACCOUNT", System.Data.DbType.Int16);
                        SqliteParameter parLatitute = new SqliteParameter("@LATITUDE", System.Data.DbType.Decimal);
                        SqliteParameter parLongitude = new SqliteParameter("@LONGITUDE", System.Data.DbType.Decimal);
                        
                        comm.Parameters.Add(parID);
                        comm.Parameters.Add(parName);
                        comm.Parameters.Add(parStreet);
                        comm.Parameters.Add(parZipCode);
                        comm.Parameters.Add(parCity);
                        comm.Parameters.Add(parCounty);
                        comm.Parameters.Add(parState);
                        comm.Parameters.Add(parCountry);
                        comm.Parameters.Add(parPhone);
                        comm.Parameters.Add(parCurrency);
                        comm.Parameters.Add(parCultureName);
                        comm.Parameters.Add(parFunctionProfile);
                        comm.Parameters.Add(parTaxGroup);
                        comm.Parameters.Add(parDefaultCustAccount);
                        comm.Parameters.Add(parUserDefaultCustAccount);
                        comm.Parameters.Add(parLatitute);
                        comm.Parameters.Add(parLongitude);

                        comm.Prepare();
                        foreach (ReplStore store in stores)
                        {
                            // A deleted record is removed by ID and skips the insert, so its other
                            // fields are never bound.
                            if (store.IsDeleted) Delete(store.Id, conn);
                            else
                            {
                                // Every parameter is reassigned for each record, so no value
                                // carries over from the previous store.
                                parID.Value = store.Id;
                                parName.Value = store.Name;
                                parStreet.Value = store.Street;
                                parZipCode.Value = store.ZipCode;
                                parCity.Value = store.City;
                                parCounty.Value = store.County;
                                parState.Value = store.State;
                                parCountry.Value = store.Country;
                                parPhone.Value = store.Phone;
                                parCurrency.Value = store.Currency;
                                parCultureName.Value = store.CultureName;
                                parFunctionProfile.Value = store.FunctionalityProfile;
                                parTaxGroup.Value = store.TaxGroup;
                                parDefaultCustAccount.Value = store.DefaultCustomerAccount;
                                parUserDefaultCustAccount.Value = store.UserDefaultCustomerAccount;
                                parLatitute.Value = store.Latitute; 
                                parLongitude.Value = store.Longitude;

                                comm.ExecuteNonQuery();
                            }
                        }
                        trans.Commit();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes by ID on the caller's open connection, so it joins Save's transaction. A null ID
        /// is bound as an empty string and therefore only removes a row whose ID is stored as
        /// empty.
        /// </summary>
        private void Delete(string Id, SqliteConnection conn)
        {
            using (SqliteCommand comm = conn.CreateCommand())
            {
                comm.CommandText = "delete from STORE where ID = @ID";
                comm.Parameters.AddWithValue("@ID", Id ?? string.Empty);
                comm.ExecuteNonQuery();
            }
        }
    }
}
