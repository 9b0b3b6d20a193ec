/*
 * Reads and clears the transaction discount lines stored in the local SQLite TRANSDISCOUNTLINE
 * table. ReplicateTransactionDiscountLines returns every row stored under one ID, with each row
 * mapped by ReaderToTransactionLine. Delete removes all rows for an ID, and DeleteAll empties the
 * table. Each method opens its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public class TransactionDiscountLineRepository
    {
        public List<ReplicateTransactionDiscountLine> ReplicateTransactionDiscountLines(string id)
        {
            try
            {
                var transactionDiscountLines = new List<ReplicateTransactionDiscountLine>();
                // The table name is a fixed literal, and only the ID is bound as a parameter.
                // Several rows can share one ID, so the list can hold many lines, and an ID with
                // no rows gives an empty list.
                var query = string.Format("SELECT * FROM {0} WHERE ID = @ID ", "TRANSDISCOUNTLINE");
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
                            transactionDiscountLines.Add(transactionLine);
                        }
                    }
                }
                return transactionDiscountLines;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private ReplicateTransactionDiscountLine ReaderToTransactionLine(DbDataReader reader)
        {
            // The integer and string columns are unboxed directly and must be non-null values of
            // exactly those types, or InvalidCastException is thrown. Both decimal columns go
            // through Convert.ToDecimal, which accepts any numeric type the provider returns.
            return new ReplicateTransactionDiscountLine((string)reader["ID"])
            {
                LineNo = (int)reader["LINENO"],
                No = (int)reader["NO"],
                PeriodicDiscType = (int)reader["PERIODICDISCTYPE"],
                Description = (string)reader["DESCRIPTION"],
                DiscountType = (int)reader["DISCOUNTTYPE"],
                PeriodicDiscGroup = (string)reader["PERIODICDISCGROUP"],
                DiscountPercent = Convert.ToDecimal(reader["DISCOUNTPERCENT"]),
                DiscountAmonut = Convert.ToDecimal(reader["DISCOUNTAMOUNT"])
            };
        }

        /// <summary>
        /// Removes every discount line stored under this ID at once, not a single line.
        /// </summary>
        public void Delete(string Id)
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            using (SqliteCommand dbcmd = conn.CreateCommand())
            {
                conn.Open();
                dbcmd.CommandText = "delete from TRANSDISCOUNTLINE where ID = @ID";
                dbcmd.Parameters.AddWithValue("@ID", Id);
                dbcmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Empties TRANSDISCOUNTLINE for all IDs, using a connection that exists only for this
        /// call.
        /// </summary>
        public void DeleteAll()
        {
            using (var conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand dbcmd = new SqliteCommand("delete from TRANSDISCOUNTLINE", conn))
                {
                    dbcmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }
    }
}
