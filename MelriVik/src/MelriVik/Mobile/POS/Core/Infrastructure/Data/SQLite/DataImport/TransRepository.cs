/*
 * Reads locally recorded transactions back out of the SQLite TRANS table for replication, and
 * removes them again. ReplicateTrans loads every row whose ISDELETED is 0, ordered by TRANSDATE,
 * and turns each row into a ReplicateTransaction through ReaderToTransaction. Delete removes one
 * transaction by ID, and DeleteAll empties the table. Each call opens its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class TransRepository
    {
        public List<ReplicateTransaction> ReplicateTrans()
        {
            try
            {
                var Trans = new List<ReplicateTransaction>();
                // Rows with any ISDELETED value other than 0 are skipped. Sorting uses the stored
                // TRANSDATE values, which ReaderToTransaction reads as text.
                var query = "SELECT * FROM TRANS WHERE ISDELETED=0 ORDER BY TRANSDATE";

                using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
                using (SqliteCommand dbcmd = conn.CreateCommand())
                {
                    dbcmd.CommandText = query;
                    conn.Open();
                    using (SqliteDataReader reader = dbcmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var Tran = ReaderToTransaction(reader);
                            Trans.Add(Tran);
                        }
                    }
                }
                // The whole result is built in memory before it is returned; an empty table gives
                // an empty list, not null.
                return Trans;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes only the TRANS row with this ID; the line tables handled by the other
        /// repositories are not touched.
        /// </summary>
        public void Delete(string Id)
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            using (SqliteCommand dbcmd = conn.CreateCommand())
            {
                conn.Open();
                dbcmd.CommandText = "delete from Trans where ID = @ID";
                dbcmd.Parameters.AddWithValue("@ID", Id);
                dbcmd.ExecuteNonQuery();
            }
        }

        private ReplicateTransaction ReaderToTransaction(DbDataReader reader)
        {
            // The direct casts unbox the column value and need a non-null value of exactly that
            // type. A NULL column (DBNull) or a number boxed as another type throws
            // InvalidCastException.
            var Tran = new ReplicateTransaction((string)reader["ID"])
            {
                TransactionNo = (int)reader["TRANSACTIONNO"],
                StoreId = (string)reader["STOREID"],
                TerminalId = (string)reader["TERMINALID"],
                TransactionType = (int)reader["TRANSACTIONTYPE"],
                StaffId = (string)reader["STAFFID"],
                ReceiptNo = (string)reader["RECEIPTNO"]
            };
            string transdate = (string)reader["TRANSDATE"];
            // An empty TRANSDATE leaves TransDate at its default. Any other text is parsed with
            // the invariant culture, so the result does not depend on the device's regional
            // settings.
            if (!string.IsNullOrEmpty(transdate))
            {
                Tran.TransDate = Convert.ToDateTime(transdate, CultureInfo.InvariantCulture);
            }

            Tran.CurrencyCode = (string)reader["CURRENCYCODE"];
            // Unlike the casts, Convert accepts whatever numeric type or numeric text the column
            // returns. Convert.ToBoolean below turns any nonzero number into true.
            Tran.CurrencyFactor = Convert.ToDouble(reader["CURRENCYFACTOR"]);
            Tran.BusinessTaxCode = (string)reader["BUSINESSTAXCODE"];
            Tran.PriceGroupCode = (string)reader["PRICEGROUPCODE"];
            Tran.CustomerId = (string)reader["CUSTOMERID"];
            Tran.CustDiscGroup = (string)reader["CUSTDISCGROUP"];
            Tran.MemberCardNo = (string)reader["MEMBERCARDNO"];
            Tran.MemberPriceGroupCode = (string)reader["MEMBERPRICEGROUPCODE"];
            Tran.ManualTotalDiscPercent = Convert.ToDecimal(reader["MANUALTOTALDISCPERCENT"]);
            // ManualTotalAmount is filled from the MANUALTOTALDISCAMOUNT column.
            Tran.ManualTotalAmount = Convert.ToDecimal(reader["MANUALTOTALDISCAMOUNT"]);
            Tran.IsConcluded = Convert.ToBoolean(reader["ISCONCLUDED"]);
            return Tran;
        }

        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand dbcmd = new SqliteCommand("delete from Trans", conn))
                {
                    dbcmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }
    }
}
