/*
 * Reads and clears the payment lines stored in the local SQLite TRANSTENDERLINE table. Unlike the
 * other line repositories, it maps rows to TenderLineDTO objects through
 * ReaderToTransactionTenderLineDTO rather than to replication types. GetTransactionTenderLineDTOs
 * returns every row stored under one ID, Delete removes those rows, and DeleteAll empties the
 * table. Each method opens its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.DTO.Domain;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class TransactionTenderLineRepository
    {
        public List<TenderLineDTO> GetTransactionTenderLineDTOs(string id)
        {
            try
            {
                var transactionTenderLines = new List<TenderLineDTO>();
                // The table name is fixed and the ID is bound as a parameter. One ID can match
                // several tender lines, and no match gives an empty list.
                var query = string.Format("SELECT * FROM {0} WHERE ID = @ID", "TRANSTENDERLINE");
                using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
                using (SqliteCommand dbcmd = conn.CreateCommand())
                {
                    dbcmd.CommandText = query;
                    dbcmd.Parameters.AddWithValue("@ID", id);
                    conn.Open();
                    using (SqliteDataReader reader = dbcmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var transactionTenderLine = ReaderToTransactionTenderLineDTO(reader);
                            transactionTenderLines.Add(transactionTenderLine);
                        }
                    }
                }
                return transactionTenderLines;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private TenderLineDTO ReaderToTransactionTenderLineDTO(DbDataReader reader)
        {
            // The three enum properties are unboxed straight from the column values. This works
            // only when each value is boxed as the enum's underlying integer type, and the numbers
            // are not checked against the defined members. The other casts likewise need non-null
            // values of exactly the cast type. VOIDED becomes true for any nonzero number.
            // RECEIPTINFODICT is copied as text into serializedReceiptInfoDict without being
            // parsed here.
            return new TenderLineDTO
            {
                amount = Convert.ToDecimal(reader["AMOUNT"]),
                currencyCode = (string)reader["CURRENCYCODE"],
                EFTAuthCode = (string)reader["EFTAUTHCODE"],
                EFTCardName = (string)reader["EFTCARDNAME"],
                EFTCardNumber = (string)reader["EFTCARDNUMBER"],
                EFTCardType = (string)reader["EFTCARDTYPE"],
                EFTMessage = (string)reader["EFTMESSAGE"],
                EFTTransactionId = (string)reader["EFTTRANSACTIONID"],
                EFTVerificationMethod = (VerificationMethod)reader["EFTVerificationMethod"],
                TransactionType = (PaymentTransactionType)reader["TRANSACTIONTYPE"],
                AuthorizationStatus = (AuthorizationStatus)reader["AUTHORIZATIONSTATUS"],
                lineNo = (int)reader["LINENO"],
                tenderTypeId = (string)reader["TENDERTYPEID"],
                terminalId = (string)reader["TERMINALID"],
                storeId = (string)reader["STOREID"],
                voided = Convert.ToBoolean(reader["VOIDED"]),
                serializedReceiptInfoDict = (string)reader["RECEIPTINFODICT"],
            };
        }

        /// <summary>
        /// Removes every tender line stored under this ID; an unknown ID is a no-op.
        /// </summary>
        public void Delete(string Id)
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            using (SqliteCommand dbcmd = conn.CreateCommand())
            {
                conn.Open();
                dbcmd.CommandText = "delete from TRANSTENDERLINE where ID = @ID";
                dbcmd.Parameters.AddWithValue("@ID", Id);
                dbcmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Clears TRANSTENDERLINE entirely on a connection used only for this call.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand dbcmd = new SqliteCommand("delete from TRANSTENDERLINE", conn))
                {
                    dbcmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }
    }
}
