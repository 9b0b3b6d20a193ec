/*
 * Keeps the local STORETENDERTYPECURRENCY table in step with replicated rows that link a store, a
 * tender type and a currency code. DeleteAll empties the table. Save walks a batch in one
 * transaction, deleting rows flagged as deleted by their three-part key and upserting the rest
 * with one prepared INSERT OR REPLACE command whose four parameters are reassigned per item.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System;
    using System.Collections.Generic;
    using MelriVik.Omni.Domain.DataModel.Pos.Replication;
    using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
    using Mono.Data.Sqlite;
    using System.Data;
    

    public class StoreTenderTypeCurrencyImportRepository
    {
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();

                using (SqliteCommand cmd = new SqliteCommand("delete from STORETENDERTYPECURRENCY", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Upsert for non-deleted items. A conflict on a unique key replaces the stored row, so a
        /// repeated key overwrites its DESCRIPTION instead of raising an error.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO STORETENDERTYPECURRENCY(
        STOREID,
        TENDERTYPEID,
        CURRENCYCODE ,
        DESCRIPTION) 
VALUES( @STOREID,
        @TENDERTYPEID,
        @CURRENCYCODE ,
        @DESCRIPTION)
";

        /// <summary>
        /// Each item is applied in turn against the same connection, so when one key appears twice
        /// in the list, the later item decides the final state.
        /// </summary>
        public void Save(List<ReplStoreTenderTypeCurrency> storeTenderTypes)
        {
            // Null or empty input does nothing and opens no connection.
            if (storeTenderTypes == null || storeTenderTypes.Count == 0) return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Deletes run on this same connection and so belong to this transaction. An
                // exception before Commit leaves none of the batch in place.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand comm = conn.CreateCommand())
                    {
                        comm.CommandText = sqlInsert;

                        SqliteParameter parSTOREID = new SqliteParameter("@STOREID", DbType.String);
                        SqliteParameter parTENDERTYPEID = new SqliteParameter("@TENDERTYPEID", DbType.String);
                        SqliteParameter parCURRENCYCODE = new SqliteParameter("@CURRENCYCODE", DbType.String);
                        SqliteParameter parDESCRIPTION = new SqliteParameter("@DESCRIPTION", DbType.String);
                        
                        comm.Parameters.Add(parSTOREID);
                        comm.Parameters.Add(parTENDERTYPEID);
                        comm.Parameters.Add(parCURRENCYCODE);
                        comm.Parameters.Add(parDESCRIPTION);

                        comm.Prepare();
                        foreach (ReplStoreTenderTypeCurrency item in storeTenderTypes)
                        {
                            // Deleted items are matched on store ID, tender type ID and currency
                            // code together, so a row is removed only when all three agree.
                            if (item.IsDeleted) Delete(item.StoreID, item.TenderTypeId, item.CurrencyCode, conn);
                            else
                            {

                                parSTOREID.Value = item.StoreID;
                                parTENDERTYPEID.Value = item.TenderTypeId;
                                parCURRENCYCODE.Value = item.CurrencyCode;
                                parDESCRIPTION.Value = item.Description;
                                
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
        /// Null key parts become empty strings. For example, a null currency code removes only a
        /// row whose CURRENCYCODE is stored as empty.
        /// </summary>
        private void Delete(string Id, string tendertypeId, string currencycode, SqliteConnection conn)
        {
            using (SqliteCommand comm = conn.CreateCommand())
            {
                comm.CommandText = @"delete from STORETENDERTYPECURRENCY where STOREID = @STOREID AND 
                    TENDERTYPEID = @TENDERTYPEID AND CURRENCYCODE = @CURRENCYCODE";
                comm.Parameters.AddWithValue("@STOREID", Id ?? string.Empty);
                comm.Parameters.AddWithValue("@TENDERTYPEID", tendertypeId ?? string.Empty);
                comm.Parameters.AddWithValue("@CURRENCYCODE", currencycode ?? string.Empty);
                comm.ExecuteNonQuery();
            }
        }
    }
}
