/*
 * Stores and reads point-of-sale data in a local SQLite database: item prices and tax rates, a
 * history of transactions and tender lines, unfinished transactions, and offline transactions
 * waiting to be posted. The history writers open their own SqliteConnection and wrap each write in
 * a database transaction. The other methods pass a Connection wrapper to a provider class. Every
 * method that takes an optional ILocalServiceContext reuses that context's connection when one is
 * given and disposes only a connection it created itself, so a caller can run several calls on one
 * shared connection. The price and tax lookups rethrow any failure as a POSSQLException with its
 * own status code; the other methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Utils;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Pos.DTO.Domain;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using Mono.Data.Sqlite;
using Infrastructure.Data.SQLite.Items;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions
{
    public partial class TransactionRepository : ILocalTransactionRepository, ITransactionRepository
    {        

        #region Prices
        /// <summary>
        /// Reads every row of TaxSetup with all columns; GetTaxSetup then picks the
        /// BusinessTaxGroup, ProductTaxGroup and TaxPercent columns by name.
        /// </summary>
        static readonly string getTaxSetupCommandText =
            "Select * From TaxSetup";

        /// <summary>
        /// Resolves a price by handing a fresh Connection and all lookup keys to PriceProvider,
        /// which does the actual query; the connection lives only for this one lookup.
        /// </summary>
        public decimal GetItemPrice(string storeId, string itemId, string variantId, string uomId,
            string customerDiscountGroup, string loyaltySchemeCode)
        {
            try
            {
                // The using block disposes the connection after the provider returns, including on
                // the early return of the price.
                using (var connection = new Connection())
                {
                    var priceProvider = new PriceProvider();
                    return priceProvider.GetItemPrice(connection, storeId, itemId, variantId, uomId,
                        customerDiscountGroup, loyaltySchemeCode);
                }
            }
            catch (Exception ex)
            {
                // Every failure, whether opening the connection or the provider query, surfaces as
                // one POSSQLException with GetItemPriceError, keeping the original exception
                // inside.
                throw new POSSQLException(SQLStatusCode.GetItemPriceError, ex);
            }
        }

        /// <summary>
        /// Builds a lookup of tax percentages keyed by "business;product". For example, a row with
        /// BusinessTaxGroup "A", ProductTaxGroup "B" and TaxPercent 10 becomes key "A;B" with value
        /// "10". An empty table gives an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetTaxSetup()
        {
            var taxGroups = new Dictionary<string, string>();
            try
            {
                // Unlike the history methods, this uses the connection from SqliteHelper and hands
                // it back through SqliteHelper.CloseDBConnection after reading.
                SqliteConnection db = SqliteHelper.DatabaseConnection();
                var command = new SqliteCommand(getTaxSetupCommandText, db);
                SqliteDataReader reader = command.ExecuteReader();
                string businessTaxGroup = "";
                string productTaxGroup = "";
                string taxPercent = "";
                // The three locals are overwritten on each row. The percentage stays as the text
                // the reader produced, so callers must parse it themselves.
                while (reader.Read())
                {
                    businessTaxGroup = reader["BusinessTaxGroup"].ToString();
                    productTaxGroup = reader["ProductTaxGroup"].ToString();
                    taxPercent = reader["TaxPercent"].ToString();
                    // Dictionary.Add throws on a repeated key, so two rows with the same group
                    // pair end in the catch below and come out as a GetTaxSetupError.
                    taxGroups.Add(businessTaxGroup + ";" + productTaxGroup, taxPercent);
                }
                reader.Close();
                command.Dispose();
                SqliteHelper.CloseDBConnection(db);
                return taxGroups;
            }
            catch (Exception ex)
            {
                // Any failure, including a duplicate key or a missing column, is wrapped so
                // callers see one error code for the tax setup.
                throw new POSSQLException(SQLStatusCode.GetTaxSetupError, ex);
            }
        }

        #endregion

        #region Transaction History

        /// <summary>
        /// Writes one row per transaction into TRANSHISTORY. INSERT OR REPLACE replaces an existing
        /// row when a table constraint conflicts, so saving the same transaction again need not add
        /// a second row.
        /// </summary>
        public void SaveToTransactionHistory(RetailTransaction transaction)
        {
            // The insert has no column list, so the five values must match the table's column
            // order exactly.
            const string sql =
                @"
				INSERT OR REPLACE INTO TRANSHISTORY 
				VALUES
				(@ID,@TRANSACTIONNO,@STOREID,@TERMINALID,@TRANSDATE)
				";

            using (var db = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                db.Open();
                using (var dbtrans = db.BeginTransaction())
                {
                    using (var cmd = db.CreateCommand())
                    {
                        cmd.CommandText = sql;

                        var param1 = new SqliteParameter("@ID", System.Data.DbType.String);
                        var param2 = new SqliteParameter("@TRANSACTIONNO", System.Data.DbType.String);
                        var param3 = new SqliteParameter("@STOREID", System.Data.DbType.String);
                        var param4 = new SqliteParameter("@TERMINALID", System.Data.DbType.String);
                        var param5 = new SqliteParameter("@TRANSDATE", System.Data.DbType.String);

                        cmd.Parameters.Add(param1);
                        cmd.Parameters.Add(param2);
                        cmd.Parameters.Add(param3);
                        cmd.Parameters.Add(param4);
                        cmd.Parameters.Add(param5);

                        param1.Value = transaction.Id;
                        param2.Value = transaction.TransactionNumber;
                        // Reads the store through the terminal, so Terminal and Terminal.Store
                        // must both be set or this line throws before anything is written.
                        param3.Value = transaction.Terminal.Store.Id;
                        param4.Value = transaction.Terminal.Id;
                        // The begin time goes into a String-typed parameter and is read back as
                        // text by GetTransactionHistory, so its stored form must be something
                        // Convert.ToDateTime can parse.
                        param5.Value = transaction.BeginDateTime;
                        cmd.ExecuteNonQuery();
                    }
                    // If ExecuteNonQuery throws, Commit is never reached and disposing the
                    // uncommitted transaction rolls the insert back.
                    dbtrans.Commit();
                }
                db.Close();
            }
        }

        /// <summary>
        /// Clears every row from TRANSHISTORY in a single committed statement; the tender history
        /// is cleared separately by DeleteTenderHistory.
        /// </summary>
        public void DeleteTransactionHistory()
        {
            const string sql = "DELETE FROM TRANSHISTORY;";

            using (var db = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                db.Open();
                using (var dbtrans = db.BeginTransaction())
                {
                    using (var cmd = db.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                    dbtrans.Commit();
                }
                db.Close();
            }
        }

        /// <summary>
        /// Returns every history row as a TransactionHistoryDTO, ordered by the TRANSDATE column as
        /// it is stored. An empty table gives an empty list.
        /// </summary>
        public List<TransactionHistoryDTO> GetTransactionHistory()
        {
            var transactions = new List<TransactionHistoryDTO>();

            const string sql = "SELECT * FROM TRANSHISTORY ORDER BY TRANSDATE";
            using (var db = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = sql;
                    // The connection opens only after the command is set up; it still has to be
                    // open before ExecuteReader runs.
                    db.Open();
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var transaction = new TransactionHistoryDTO();

                            // These are direct casts, so each column must hold text; a NULL value
                            // comes back as DBNull and makes the cast throw.
                            transaction.TransactionId = (string)reader["ID"];
                            transaction.TransactionNumber = (string)reader["TRANSACTIONNO"];
                            transaction.StoreId = (string)reader["STOREID"];
                            transaction.TerminalId = (string)reader["TERMINALID"];
                            string convertDate = (string)reader["TRANSDATE"];
                            // A null or empty date leaves TransactionDateTime at its default value
                            // instead of failing to parse.
                            if (!string.IsNullOrEmpty(convertDate))
                            {
                                // Convert.ToDateTime parses with the current culture, so the
                                // stored text has to match that culture's date format.
                                transaction.TransactionDateTime = Convert.ToDateTime(convertDate);
                            }
                            transactions.Add(transaction);
                        }
                    }
                    return transactions;
                }
            }
        }

        /// <summary>
        /// Writes one tender line into TENDERHISTORY under its retail transaction id. The INSERT OR
        /// REPLACE has no column list, so the 21 values must match the table's column order.
        /// </summary>
        public void SaveTenderLineToTenderHistory(string retailTransactionId, PaymentLine tenderLine)
        {
            const string sql =
				@"
				INSERT OR REPLACE INTO TENDERHISTORY 
				VALUES
				(@ID,@TRANSACTIONID,@LINENO,@TENDERTYPEID,@TERMINALID,@STOREID,@STAFFID,@AMOUNT,@CURRENCYCODE,@VOIDED,
					@EFTCARDNUMBER,@EFTCARDNAME,@EFTCARDTYPE,@EFTAUTHCODE,@EFTMESSAGE,@EFTTRANSACTIONID,@EFTVERIFICATIONMETHOD,@RECEIPTINFODICT,@AUTHORIZATIONSTATUS,@UTCDATETIME,@PAYMENTTRANSACTIONTYPE)
				";

            using (var db = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                db.Open();
                using (var dbtrans = db.BeginTransaction())
                {
                    using (var cmd = db.CreateCommand())
                    {
                        cmd.CommandText = sql;

                        var param1 = new SqliteParameter("@ID", System.Data.DbType.Int64);
                        var param2 = new SqliteParameter("@TRANSACTIONID", System.Data.DbType.String);
                        var param3 = new SqliteParameter("@LINENO", System.Data.DbType.String);
                        var param4 = new SqliteParameter("@TENDERTYPEID", System.Data.DbType.String);
                        var param5 = new SqliteParameter("@TERMINALID", System.Data.DbType.String);
                        var param6 = new SqliteParameter("@STOREID", System.Data.DbType.String);
                        var param7 = new SqliteParameter("@STAFFID", System.Data.DbType.String);
                        var param8 = new SqliteParameter("@AMOUNT", System.Data.DbType.String);
                        var param9 = new SqliteParameter("@CURRENCYCODE", System.Data.DbType.String);
                        var param10 = new SqliteParameter("@VOIDED", System.Data.DbType.String);
                        var param11 = new SqliteParameter("@EFTCARDNUMBER", System.Data.DbType.String);
                        var param12 = new SqliteParameter("@EFTCARDNAME", System.Data.DbType.String);
                        var param13 = new SqliteParameter("@EFTCARDTYPE", System.Data.DbType.String);
						var param14 = new SqliteParameter("@EFTAUTHCODE", System.Data.DbType.String);
						var param15 = new SqliteParameter("@EFTMESSAGE", System.Data.DbType.String);
						var param16 = new SqliteParameter("@EFTTRANSACTIONID", System.Data.DbType.String);
						var param17 = new SqliteParameter("@EFTVERIFICATIONMETHOD", System.Data.DbType.String);
						var param18 = new SqliteParameter("@RECEIPTINFODICT", System.Data.DbType.String);
						var param19 = new SqliteParameter("@AUTHORIZATIONSTATUS", System.Data.DbType.String);
						var param20 = new SqliteParameter("@UTCDATETIME", System.Data.DbType.String);
						var param21 = new SqliteParameter("@PAYMENTTRANSACTIONTYPE", System.Data.DbType.String);

                        cmd.Parameters.Add(param1);
                        cmd.Parameters.Add(param2);
                        cmd.Parameters.Add(param3);
                        cmd.Parameters.Add(param4);
                        cmd.Parameters.Add(param5);
                        cmd.Parameters.Add(param6);
                        cmd.Parameters.Add(param7);
                        cmd.Parameters.Add(param8);
                        cmd.Parameters.Add(param9);
                        cmd.Parameters.Add(param10);
                        cmd.Parameters.Add(param11);
                        cmd.Parameters.Add(param12);
                        cmd.Parameters.Add(param13);
						cmd.Parameters.Add(param14);
						cmd.Parameters.Add(param15);
						cmd.Parameters.Add(param16);
						cmd.Parameters.Add(param17);
						cmd.Parameters.Add(param18);
						cmd.Parameters.Add(param19);
						cmd.Parameters.Add(param20);
						cmd.Parameters.Add(param21);

                        // These values come from the payment no matter what kind of tender it is;
                        // the card-related values are set in the branch below.
                        param2.Value = retailTransactionId;
                        param3.Value = tenderLine.LineNumber;
                        param4.Value = tenderLine.Payment.TenderType.Id;
                        param5.Value = tenderLine.Payment.TerminalId;
                        param6.Value = tenderLine.Payment.StoreId;
                        param7.Value = tenderLine.Payment.StaffId;
                        // The decimal amount and its currency id are stored separately, with the
                        // amount bound as text.
                        param8.Value = tenderLine.Payment.Amount.Value;
                        param9.Value = tenderLine.Payment.Amount.Currency.Id;
                        // The voided flag is stored as 0 or 1.
                        param10.Value = Convert.ToInt32(tenderLine.Voided);
                        // The payment time is converted to UTC and formatted with the invariant
                        // culture, so the stored text does not depend on the device's region
                        // settings.
                        param20.Value =
                            tenderLine.Payment.DateTime.ToUniversalTime().ToString(CultureInfo.InvariantCulture);

						// Only credit-card tenders fill the card and payment-terminal columns.
						// Null strings become empty strings, and the enum values are stored as
						// their integer codes.
						if (tenderLine.Payment.TenderType.Function == TenderTypeFunction.CreditCard)
						{
							Payment creditVoucherPayment = tenderLine.Payment;
							param11.Value = creditVoucherPayment.CardNumber != null ? creditVoucherPayment.CardNumber : string.Empty;
						    // The card name column is always written as an empty string, even for
						    // card payments.
						    param12.Value = string.Empty;
                            param13.Value = creditVoucherPayment.CardType != null ? creditVoucherPayment.CardType : string.Empty;
							param14.Value = creditVoucherPayment.AuthenticationCode != null ? creditVoucherPayment.AuthenticationCode : string.Empty;
							param15.Value = creditVoucherPayment.EFTMessage != null ? creditVoucherPayment.EFTMessage : string.Empty;
							param16.Value = creditVoucherPayment.EFTTransactionId != null ? creditVoucherPayment.EFTTransactionId : string.Empty;
							param17.Value = (int)creditVoucherPayment.VerificationMethod;
							param19.Value = (int)creditVoucherPayment.AuthorizationStatus;
							param21.Value = (int)creditVoucherPayment.TransactionType;
							// The receipt info dictionary is turned into one string by
							// DictionarySerialization; a null result is stored as an empty string.
							var receiptInfo = DictionarySerialization.Serialize(creditVoucherPayment.ReceiptInfo);
							param18.Value = receiptInfo != null ? receiptInfo : string.Empty;
						}
						else
                        {
                            // Tenders that are not card payments get empty strings and zero codes,
                            // so every column in the row still receives a value.
                            param11.Value = string.Empty;
                            param12.Value = string.Empty;
                            param13.Value = string.Empty;
						    param14.Value = string.Empty;
						    param15.Value = string.Empty;
						    param16.Value = string.Empty;
						    param17.Value = 0;
						    param19.Value = 0;
							param21.Value = 0;
						    param18.Value = string.Empty;
                        }

                        // Runs inside the database transaction above; a failure here skips Commit,
                        // so the row is not kept.
                        cmd.ExecuteNonQuery();

                    }
                    dbtrans.Commit();
                }
                db.Close();
            }
        }

        /// <summary>
        /// Removes one tender line, identified by its transaction id and line number, through
        /// TenderHistoryProvider on a short-lived connection.
        /// </summary>
        public void RemoveTenderLineFromTenderHistory(string retailTransactionId, PaymentLine tenderLine)
        {
            using (var connection = new Connection())
            {
                var provider = new global::Infrastructure.Data.SQLite.TenderHistoryProvider();
                provider.Delete(connection, retailTransactionId, tenderLine.LineNumber);
            }
        }

        /// <summary>
        /// Clears all tender history through the provider on a connection created just for this
        /// call.
        /// </summary>
        public void DeleteTenderHistory()
        {
            using (var connection = new Connection())
            {
                var provider = new global::Infrastructure.Data.SQLite.TenderHistoryProvider();
                provider.DeleteAll(connection);
            }
        }

        /// <summary>
        /// The provider builds the result list, and the connection is disposed after it returns.
        /// </summary>
        public List<TenderHistoryDTO> GetTenderHistory()
        {
            using (var connection = new Connection())
            {
                var provider = new global::Infrastructure.Data.SQLite.TenderHistoryProvider();
                return provider.GetTenderHistoryLines(connection);
            }
        }

		#endregion

		#region UnfinishedPosTransactions
		/// <summary>
		/// Keeps a copy of a transaction that is still in progress so it can be picked up again
		/// through GetFirstUnfinishedTransaction.
		/// </summary>
		public void SaveUnfinishedTransaction(RetailTransaction transaction)
		{
			// A posted transaction is not stored as unfinished, so this call does nothing for it.
			if (transaction.Posted)
				return;

	        var posTransactionProvider = new global::Infrastructure.Data.SQLite.Transactions.RetailTransactionProvider();
            using (var connection = new Connection())
	        {
		        posTransactionProvider.Save(connection, transaction, true);
	        }
		} 

		public void DeleteUnfinishedTransaction(string id, ILocalServiceContext context = null)
		{
			var posTransactionProvider = new global::Infrastructure.Data.SQLite.Transactions.RetailTransactionProvider();

		    // A supplied context must really be a ServiceContext, or this cast throws
		    // InvalidCastException. Its connection stays owned by the caller.
		    var connection = context == null ? new Connection(): ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;

		    posTransactionProvider.Delete(connection, id, true);

            // Only a connection created above is disposed; a connection borrowed from the context
            // stays open for the caller's next steps.
            if (context == null)
            {
                connection.Dispose();
            }
        }

		/// <summary>
		/// Asks the provider for the first stored unfinished transaction, using the same
		/// borrow-or-create connection pattern as DeleteUnfinishedTransaction.
		/// </summary>
		public RetailTransaction GetFirstUnfinishedTransaction(ILocalServiceContext context = null)
		{
			var posTransactionProvider = new global::Infrastructure.Data.SQLite.Transactions.RetailTransactionProvider();

            var connection = context == null
                ? new Connection()
                : ((global::Infrastructure.Data.SQLite.ServiceContext) context).Connection;
            var retailTransaction = posTransactionProvider.GetFirst(connection, true);

            if (context == null)
            {
                connection.Dispose();
            }

			return retailTransaction;
        }

		#endregion
        #region Offline Retail Transactions

        /// <summary>
        /// Saves an offline transaction
        /// </summary>
        public void PostOffLineTransaction(OffLineTransaction transaction)
        {
            // Stores the offline transaction through OfflineTransactionProvider on its own
            // connection, which is disposed after the save.
            var offlineTransactionProvider = new global::Infrastructure.Data.SQLite.OfflineTransactionProvider ();
            using(var connection = new Connection())
            {
                offlineTransactionProvider.Save(connection, transaction, true);
            }
        }
        /// <summary>
        /// Attaches an email address to a transaction in the offline store: a stored record only
        /// has its email updated, and a transaction that is not stored yet is first wrapped as an
        /// OffLineTransaction and saved.
        /// </summary>
        public void UpdateTransactionEmail(RetailTransaction transaction, string email, ILocalServiceContext context = null)
        {
            var provider = new global::Infrastructure.Data.SQLite.OfflineTransactionProvider();

		    var connection = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;

            if(provider.Exists(connection, transaction.Id))
            {
            provider.UpdateEmail(connection, transaction.Id, email);
            }
            else
            {
                // The new record is built from the retail transaction with the email set in the
                // initializer, so a single save stores both.
                var offlineTransaction = new OffLineTransaction(transaction, true, false) {Email = email};
                provider.Save(connection, offlineTransaction, true);
            }

            if (context == null)
            {
                connection.Dispose();
            }
        }
        /// <summary>
        /// Flags the stored offline transaction's email as sent, using the borrow-or-create
        /// connection pattern.
        /// </summary>
        public void MarkOffLineTransactionEmailAsSent(string transactionID, ILocalServiceContext context = null)
        {
            var provider = new global::Infrastructure.Data.SQLite.OfflineTransactionProvider();

		    var connection = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;

		    provider.MarkEmailAsSent(connection, transactionID);

            if (context == null)
            {
                connection.Dispose();
            }
        }

        /// <summary>
        /// Passes the new id and transaction number to the provider together with the old id, so
        /// the stored offline record can be found and updated as posted.
        /// </summary>
        public void MarkOffLineTransactionAsPosted(string transactionID, string newID, string newTransactionNumber, ILocalServiceContext context = null)
        {
            var provider = new global::Infrastructure.Data.SQLite.OfflineTransactionProvider();

            var connection = context == null
                ? new Connection()
                : ((global::Infrastructure.Data.SQLite.ServiceContext) context).Connection;

		    provider.MarkAsPosted(connection, transactionID, newID, newTransactionNumber);

            if (context == null)
            {
                connection.Dispose();
            }
        }

        /// <summary>
        /// Returns the provider's count of stored offline transactions, read before the connection
        /// is disposed.
        /// </summary>
        public long GetOffLineTransactonCount(ILocalServiceContext context = null)
        {
            var provider = new global::Infrastructure.Data.SQLite.OfflineTransactionProvider();

            var connection = context == null
                ? new Connection()
                : ((global::Infrastructure.Data.SQLite.ServiceContext) context).Connection;

		    var result = provider.Count(connection);

            if (context == null)
            {
                connection.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Unlike the overload that takes a RetailTransaction, this updates only by id and never
        /// creates a record, so it relies on the offline transaction already being stored.
        /// </summary>
        public void UpdateTransactionEmail(string transactionID, string email, ILocalServiceContext context = null)
        {
            var provider = new global::Infrastructure.Data.SQLite.OfflineTransactionProvider();

            var connection = context == null
                ? new Connection()
                : ((global::Infrastructure.Data.SQLite.ServiceContext) context).Connection;

		    provider.UpdateEmail (connection, transactionID,email);

            if (context == null)
            {
                connection.Dispose();
            }
        }

        /// <summary>
        /// Fetches the first stored offline transaction; the recursive flag is passed on to the
        /// provider unchanged.
        /// </summary>
        public OffLineTransaction GetFirstOffLineTransaction(bool recursive, ILocalServiceContext context = null)
        {
            var provider = new global::Infrastructure.Data.SQLite.OfflineTransactionProvider();

            var connection = context == null
                ? new Connection()
                : ((global::Infrastructure.Data.SQLite.ServiceContext) context).Connection;
		    var result = provider.GetFirst(connection, recursive);

            if (context == null)
            {
                connection.Dispose();
            }

            return  result;
        }

        /// <summary>
        /// Deletes the offline transaction
        /// </summary>
        public void DeleteOffLineTransaction(string id, bool recursive, ILocalServiceContext context = null)
        {
            // Deletes the offline transaction with the given id, passing the recursive flag
            // through and disposing only a connection it created itself.
            var provider = new global::Infrastructure.Data.SQLite.OfflineTransactionProvider();

		    var connection = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;
            provider.Delete(connection, id, recursive);

            if (context == null)
            {
                connection.Dispose();
            }
        }
        #endregion

    }
}
