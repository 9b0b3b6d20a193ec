/*
 * Synchronises replicated per-store tender type settings into the local STORETENDERTYPE table.
 * DeleteAll clears the table outright. Save applies a batch inside one transaction on a single
 * connection: items flagged as deleted are removed by store ID and tender type ID through the
 * private Delete helper, and all others are upserted by a single prepared INSERT OR REPLACE
 * command with eighteen reusable parameters. Each public method opens and closes its own
 * connection, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using Mono.Data.Sqlite;
using System.Data;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class StoreTenderTypeImportRepository
    {
        /// <summary>
        /// Empties STORETENDERTYPE for every store at once, without a transaction.
        /// </summary>
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();

                using (SqliteCommand cmd = new SqliteCommand("delete from STORETENDERTYPE", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Eighteen-column upsert. When a row conflicts on a unique key, SQLite deletes the old row
        /// before inserting, so every column is rewritten from the incoming item rather than merged
        /// with the stored values.
        /// </summary>
        private string sqlInsert = @"
INSERT OR REPLACE INTO STORETENDERTYPE(
        STOREID,
        TENDERTYPEID,
        NAME ,
        FUNCTION,
        COUNTINGREQUIRED,
        CHANGETENDERID,
        ABOVEMINIMUMTENDERID,
        MINIMUMCHANGEAMOUNT,
        ROUNDINGMETHOD,
        ROUNDING,
        ALLOWVOIDING,
        ALLOWOVERTENDER,
        MAXIMUMOVERTENDERAMOUNT,
        ALLOWUNDERTENDER,
        OPENDRAWER,
        RETURNALLOWED,
        VALIDONMOBILEPOS,
        FOREIGNCURRENCY) 
VALUES( @STOREID,
        @TENDERTYPEID,
        @NAME ,
        @FUNCTION,
        @COUNTINGREQUIRED,
        @CHANGETENDERID,
        @ABOVEMINIMUMTENDERID,
        @MINIMUMCHANGEAMOUNT,
        @ROUNDINGMETHOD,
        @ROUNDING,
        @ALLOWVOIDING,
        @ALLOWOVERTENDER,
        @MAXIMUMOVERTENDERAMOUNT,
        @ALLOWUNDERTENDER,
        @OPENDRAWER,
        @RETURNALLOWED,
        @VALIDONMOBILEPOS,
        @FOREIGNCURRENCY)
";

        /// <summary>
        /// Applies items in list order within one transaction. If the same store and tender type
        /// pair appears twice, the later entry decides whether the row exists and which values it
        /// holds.
        /// </summary>
        public void Save(List<ReplStoreTenderType> storeTenderTypes)
        {
            // A null or empty list returns before a connection is opened.
            if (storeTenderTypes == null || storeTenderTypes.Count == 0) return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Delete calls share this connection and therefore this transaction. Any exception
                // skips Commit, so a partly applied batch is not kept.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand comm = conn.CreateCommand())
                    {
                        comm.CommandText = sqlInsert;

                        // The DbType on each parameter sets how its value is bound. The amounts
                        // and ROUNDING use Decimal, and FUNCTION and ROUNDINGMETHOD use Int32. The
                        // ALLOW columns, OPENDRAWER, RETURNALLOWED, VALIDONMOBILEPOS and
                        // FOREIGNCURRENCY use Int16. The IDs, NAME and COUNTINGREQUIRED use
                        // String.
                        SqliteParameter parSTOREID = new SqliteParameter("@STOREID", DbType.String);
                        SqliteParameter parTENDERTYPEID = new SqliteParameter("@TENDERTYPEID", DbType.String);
                        SqliteParameter parNAME = new SqliteParameter("@NAME", DbType.String);
                        SqliteParameter parFUNCTION = new SqliteParameter("@FUNCTION", DbType.Int32);
                        SqliteParameter parCOUNTINGREQUIRED = new SqliteParameter("@COUNTINGREQUIRED", DbType.String);
                        SqliteParameter parCHANGETENDERID = new SqliteParameter("@CHANGETENDERID", DbType.String);
                        SqliteParameter parABOVEMINIMUMTENDERID = new SqliteParameter("@ABOVEMINIMUMTENDERID", DbType.String);
                        SqliteParameter parMINIMUMCHANGEAMOUNT = new SqliteParameter("@MINIMUMCHANGEAMOUNT", DbType.Decimal);
                        SqliteParameter parROUNDINGMETHOD = new SqliteParameter("@ROUNDINGMETHOD", DbType.Int32);
                        SqliteParameter parROUNDING = new SqliteParameter("@ROUNDING", DbType.Decimal);
                        SqliteParameter parALLOWVOIDING = new SqliteParameter("@ALLOWVOIDING", DbType.Int16);
                        SqliteParameter parALLOWOVERTENDER = new SqliteParameter("@ALLOWOVERTENDER", DbType.Int16);
                        SqliteParameter parMAXIMUMOVERTENDERAMOUNT = new SqliteParameter("@MAXIMUMOVERTENDERAMOUNT", DbType.Decimal);
                        SqliteParameter parALLOWUNDERTENDER = new SqliteParameter("@ALLOWUNDERTENDER", DbType.Int16);
                        SqliteParameter parOPENDRAWER = new SqliteParameter("@OPENDRAWER", DbType.Int16);
                        SqliteParameter parRETURNALLOWED = new SqliteParameter("@RETURNALLOWED", DbType.Int16);
                        SqliteParameter parVALIDONMOBILEPOS = new SqliteParameter("@VALIDONMOBILEPOS", DbType.Int16);
                        SqliteParameter parFOREIGNCURRENCY = new SqliteParameter("@FOREIGNCURRENCY", DbType.Int16);

                        comm.Parameters.Add(parSTOREID);
                        comm.Parameters.Add(parTENDERTYPEID);
                        comm.Parameters.Add(parNAME);
                        comm.Parameters.Add(parFUNCTION);
                        comm.Parameters.Add(parCOUNTINGREQUIRED);
                        comm.Parameters.Add(parCHANGETENDERID);
                        comm.Parameters.Add(parABOVEMINIMUMTENDERID);
                        comm.Parameters.Add(parMINIMUMCHANGEAMOUNT);
                        comm.Parameters.Add(parROUNDINGMETHOD);
                        comm.Parameters.Add(parROUNDING);
                        comm.Parameters.Add(parALLOWVOIDING);
                        comm.Parameters.Add(parALLOWOVERTENDER);
                        comm.Parameters.Add(parMAXIMUMOVERTENDERAMOUNT);
                        comm.Parameters.Add(parALLOWUNDERTENDER);
                        comm.Parameters.Add(parOPENDRAWER);
                        comm.Parameters.Add(parRETURNALLOWED);
                        comm.Parameters.Add(parVALIDONMOBILEPOS);
                        comm.Parameters.Add(parFOREIGNCURRENCY);

                        // Prepared once, after all parameters are attached. The loop below only
                        // changes parameter values, so the statement text must stay fixed while it
                        // runs.
                        comm.Prepare();
                        foreach (ReplStoreTenderType storeTenderType in storeTenderTypes)
                        {
                            // A deleted item is removed by its store and tender type IDs, and no
                            // insert happens for it.
                            if (storeTenderType.IsDeleted) Delete(storeTenderType.StoreID, storeTenderType.TenderTypeId, conn);
                            else
                            {

                                // All eighteen values are set on each pass, so nothing leaks from
                                // the previous item. Each property feeds the same-position column
                                // in sqlInsert.
                                parSTOREID.Value = storeTenderType.StoreID;
                                parTENDERTYPEID.Value = storeTenderType.TenderTypeId;
                                parNAME.Value = storeTenderType.Name;
                                // TenderFunction feeds the FUNCTION column and RoundingMethode
                                // feeds ROUNDINGMETHOD. These are the two Int32 parameters.
                                parFUNCTION.Value = storeTenderType.TenderFunction;
                                parCOUNTINGREQUIRED.Value = storeTenderType.CountingRequired;
                                parCHANGETENDERID.Value = storeTenderType.ChangeTenderId;
                                parABOVEMINIMUMTENDERID.Value = storeTenderType.AboveMinimumTenderId;
                                parMINIMUMCHANGEAMOUNT.Value = storeTenderType.MinimumChangeAmount;
                                parROUNDINGMETHOD.Value = storeTenderType.RoundingMethode;
                                parROUNDING.Value = storeTenderType.Rounding;
                                parALLOWVOIDING.Value = storeTenderType.AllowVoiding;
                                parALLOWOVERTENDER.Value = storeTenderType.AllowOverTender;
                                parMAXIMUMOVERTENDERAMOUNT.Value = storeTenderType.MaximumOverTenderAmount;
                                parALLOWUNDERTENDER.Value = storeTenderType.AllowUnderTender;
                                parOPENDRAWER.Value = storeTenderType.OpenDrawer;
                                parRETURNALLOWED.Value = storeTenderType.ReturnAllowed;
                                parVALIDONMOBILEPOS.Value = storeTenderType.ValidOnMobilePOS;
                                parFOREIGNCURRENCY.Value = storeTenderType.ForeignCurrency;

                                comm.ExecuteNonQuery();
                            }
                        }
                        // Reached only when every item succeeded, making all deletes and upserts
                        // of the batch visible at once.
                        trans.Commit();
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Runs on Save's connection, so it is inside the same transaction. Both key parts must
        /// match, and a null part is bound as an empty string, so it only removes rows stored with
        /// an empty value in that column.
        /// </summary>
        private void Delete(string Id, string tendertypeId, SqliteConnection conn)
        {
            using (SqliteCommand comm = conn.CreateCommand())
            {
                comm.CommandText = "delete from STORETENDERTYPE where STOREID = @STOREID AND TENDERTYPEID = @TENDERTYPEID ";
                comm.Parameters.AddWithValue("@STOREID", Id ?? string.Empty);
                comm.Parameters.AddWithValue("@TENDERTYPEID", tendertypeId ?? string.Empty);
                comm.ExecuteNonQuery();
            }
        }
    }
}
