/*
 * Reads and clears transaction lines stored in the local SQLite TRANSLINE table.
 * ReplicateTransactionLines collects every row stored under one ID and maps each row to a
 * ReplicateTransactionLine through ReaderToTransactionLine. Delete removes all rows for an ID, and
 * DeleteAll empties the table. Each call opens and disposes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class TransactionLineRepository
    {
        public List<ReplicateTransactionLine> ReplicateTransactionLines(string id)
        {
            try
            {
                var transactionLines = new List<ReplicateTransactionLine>();
                // Only the ID is parameterised; the table name is a constant. Many rows can share
                // the ID, one for each line, and an ID with no rows returns an empty list.
                var query = string.Format("SELECT * FROM {0} WHERE ID = @ID ", "TRANSLINE");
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
                            var transactionLine = ReaderToTransactionLine(reader);
                            transactionLines.Add(transactionLine);
                        }
                    }
                }
                return transactionLines;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Several properties come from columns with other names: UnitOfMeasureCode from UOMID,
        /// CardOrCustomerNo from CARDORCUSTNO, EntryStatus from ENTRYSTATUS_LOCAL and EFTNo from
        /// EFTTRANSACTIONID.
        /// </summary>
        private ReplicateTransactionLine ReaderToTransactionLine(DbDataReader reader)
        {
            // The direct casts need non-null values of exactly the cast type. The decimals use
            // Convert, which accepts any numeric type or numeric text. MANUALPRICE is the only
            // column here that tolerates NULL: DBNull.ToString() yields an empty string, so a NULL
            // becomes 0, while stored text such as "12.5" converts to 12.5. ISRETURNLINE becomes
            // true for any nonzero number.
            return new ReplicateTransactionLine((string)reader["ID"])
            {
                LineNo = (int)reader["LINENO"],
                LineType = (int)reader["LINETYPE"],
                Number = (string)reader["NUMBER"],
                Barcode = (string)reader["BARCODE"],
                CurrencyCode = (string)reader["CURRENCYCODE"],
                UnitOfMeasureCode = (string)reader["UOMID"],
                NetPrice = Convert.ToDecimal(reader["NETPRICE"]),
                Price = Convert.ToDecimal(reader["PRICE"]),
                Quantity = Convert.ToDecimal(reader["QUANTITY"]),
                DiscountAmount = Convert.ToDecimal(reader["DISCOUNTAMOUNT"]),
                DiscountPercent = Convert.ToDecimal(reader["DISCOUNTPERCENT"]),
                NetAmount = Convert.ToDecimal(reader["NETAMOUNT"]),
                TaxAmount = Convert.ToDecimal(reader["TAXAMOUNT"]),
                TaxProductCode = (string)reader["TAXPRODUCTCODE"],
                CardOrCustomerNo = (string)reader["CARDORCUSTNO"],
                ManualDiscountPercent = Convert.ToDecimal(reader["MANUALDISCOUNTPERCENT"]),
                ManualDiscountAmount = Convert.ToDecimal(reader["MANUALDISCOUNTAMOUNT"]),
                DiscountInfoLine = (string)reader["DISCINFOLINE"],
                TotalDiscountInfoLine = (string)reader["TOTALDISCINFOLINE"],
                ManualPrice = reader["MANUALPRICE"].ToString() != "" ? Convert.ToDecimal(reader["MANUALPRICE"]) : 0,
                CurrencyFactor = Convert.ToDecimal(reader["CURRENCYFACTOR"]),
                VariantCode = (string)reader["VARIANTCODE"],
                TaxBusinessCode = (string)reader["TAXBUSINESSCODE"],
                EntryStatus = (int)reader["ENTRYSTATUS_LOCAL"],
                IsReturnLine = Convert.ToBoolean(reader["ISRETURNLINE"]),
                EFTNo = (string)reader["EFTTRANSACTIONID"],
            };
        }

        /// <summary>
        /// Removes every line stored under this ID in a single statement; an unknown ID removes
        /// nothing.
        /// </summary>
        public void Delete(string Id)
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            using (SqliteCommand dbcmd = conn.CreateCommand())
            {
                conn.Open();
                dbcmd.CommandText = "delete from TRANSLINE where ID = @ID";
                dbcmd.Parameters.AddWithValue("@ID", Id);
                dbcmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Clears TRANSLINE for all IDs.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand dbcmd = new SqliteCommand("delete from TRANSLINE", conn))
                {
                    dbcmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }
    }
}
