/*
 * Stores and reloads the tender (payment) lines of saved transactions in the
 * TRANSACTIONTENDERLINES SQLite table, keyed by transaction id plus saved-transaction type. Save
 * flattens a PaymentLine into one insert row, writing empty strings or zero for absent card data
 * and the timestamp as invariant-culture UTC text. GetLines runs a parameterised select and passes
 * TenderLinePopulator to the base GetList, which rebuilds PaymentLine objects from the rows. The
 * populator looks up the tender type, store and currency through services, so the ids stored in a
 * row must still resolve when it is read. DeleteLines removes all rows for one transaction and
 * type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Utils;
using MelriVik.Omni.Domain.DataModel.Base.Base;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Currencies;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Currencies;
using MelriVik.Omni.Domain.Services.Pos.TenderTypes;
using Mono.Data.Sqlite;
using MelriVik.Omni.Domain.Services.Pos.Terminals;
using Store = MelriVik.Omni.Domain.DataModel.Base.Setup.Store;
using Currency = MelriVik.Omni.Domain.DataModel.Base.Setup.Currency;

namespace Infrastructure.Data.SQLite
{
    class TenderLineProvider : DataProvider
    {
        /// <summary>
        /// Used by DeleteLines and Save; GetLines spells the table name in its own query text, so a
        /// rename must change both.
        /// </summary>
        private const string tableName = "TRANSACTIONTENDERLINES";

        public TenderLineProvider()
        {
        }

        /// <summary>
        /// Rebuilds one PaymentLine from a row; the tender type's Function picks which Payment
        /// fields are restored. String columns are cast directly, so they must hold text and not
        /// DBNull, which Save ensures by writing empty strings for missing card values.
        /// </summary>
        static PaymentLine TenderLinePopulator(IDataReader dr)
        {
            PaymentLine tenderLine = null;

            decimal amount = Convert.ToDecimal(dr["AMOUNT"]);
            
            string currencyCode = (string)dr["CURRENCYCODE"];
            Int32 lineno = dr.GetInt32(dr.GetOrdinal("LINENO"));
            // Save writes VOIDED as 1 or 0; Convert.ToBoolean turns any nonzero value into true.
            bool voided = Convert.ToBoolean(dr["VOIDED"]);

            // The tender type is resolved by tender id together with the row's store id.
            TenderType tenderType = new TenderTypeService(new TenderTypeRepository()).GetTenderById((string)dr["TENDERTYPEID"], (string)dr["STOREID"]);

            // The store is loaded only for its currency, which becomes the target side of the
            // exchange rate looked up below.
            Store store = new TerminalService().GetStore(new TerminalRepository(), (string)dr["STOREID"]);
            
            string storeCurrencyCode = store.Currency.Id;

            //Get the currency for this portion of tender
            Currency currency = new CurrencyService(new CurrencyRepository()).GetCurrency(currencyCode);

            //Get the exchange rates for this couple
            
            CurrencyExchRate currenyExchRate = new CurrencyService(new CurrencyRepository()).GetCurrencyExchRate(currencyCode, storeCurrencyCode);

            //Get the tender line utc datetime
            string utcDateTime = (string)dr["UTCDATETIME"];

            //Instantiate a tender line according to the tender type
            if (tenderType.Function == TenderTypeFunction.CreditCardTender)
            {
              
                // Card branch: restores the EFT and authorization fields that Save wrote, but,
                // unlike the value branch, attaches no exchange rate.
                Payment payment = new Payment();
                payment.Amount = new Money(amount, currency);
                payment.TenderType = tenderType;
                payment.AuthenticationCode = (string)dr["EFTAUTHCODE"];
                payment.CardNumber = (string)dr["EFTCARDNUMBER"];
                payment.CardType = (string)dr["EFTCARDTYPE"];
                payment.EFTMessage = (string)dr["EFTMESSAGE"];
                payment.EFTTransactionId = (string)dr["EFTTRANSACTIONID"];
                payment.TransactionId = (string)dr["PAYMENTTRANSACTIONID"];
                // These enums were written by Save as their integer values, with 0 when the line
                // had no payment.
                payment.VerificationMethod = (VerificationMethod)dr["EFTVERIFICATIONMETHOD"];
                payment.AuthorizationStatus = (AuthorizationStatus)(dr["AUTHORIZATIONSTATUS"]);
                payment.TransactionType = (PaymentTransactionType)(dr["PAYMENTTRANSACTIONTYPE"]);
                payment.StoreId = (string)dr["STOREID"];
                payment.TerminalId = (string)dr["TERMINALID"];
                payment.StaffId = (string)dr["STAFFID"];

              string receiptInfoDict = (string)dr["RECEIPTINFODICT"];
                // Reverses DictionarySerialization.Serialize from Save; the column holds an empty
                // string when there was no receipt data.
                payment.ReceiptInfo = DictionarySerialization.DeserializeStringRecInfo(receiptInfoDict);

                if (!string.IsNullOrEmpty(utcDateTime))
                {
                    // The text was written with the invariant culture, so it parses the same on
                    // any device culture; SpecifyKind marks it as UTC so that ToLocalTime shifts
                    // it, e.g. 12:00 UTC becomes 14:00 on a device two hours ahead.
                    DateTime dateTime = DateTime.SpecifyKind(DateTime.Parse(utcDateTime, CultureInfo.InvariantCulture), DateTimeKind.Utc);
                    DateTime storeDateTime = dateTime.ToLocalTime();
                    payment.DateTime = storeDateTime;
                }
                else
                {
                    // An empty timestamp yields DateTime.MinValue as the "no time" value.
                    payment.DateTime = DateTime.MinValue;
                }

                tenderLine = new PaymentLine(lineno, payment, voided);
            }
            else if (tenderType.Function == TenderTypeFunction.ValueTender || tenderType.Function == TenderTypeFunction.BankDrop)
            {
                Payment cashTender = new Payment();
                cashTender.Amount = new Money(amount, currency);
                cashTender.TenderType = tenderType;;
                cashTender.StoreId = (string)dr["STOREID"];
                cashTender.TerminalId = (string)dr["TERMINALID"];
                cashTender.StaffId = (string)dr["STAFFID"];

                if (!string.IsNullOrEmpty(utcDateTime))
                {
                    DateTime dateTime = DateTime.SpecifyKind(DateTime.Parse(utcDateTime, CultureInfo.InvariantCulture), DateTimeKind.Utc);
                    DateTime storeDateTime = dateTime.ToLocalTime();
                    cashTender.DateTime = storeDateTime;
                }
                else
                {
                    cashTender.DateTime = DateTime.MinValue;
                }

                // The rate converts from the line's currency to the store's currency.
                cashTender.CurrencyExchRate = currenyExchRate;

                tenderLine = new PaymentLine(lineno, cashTender, voided);
            }
            else
            {
                // Any other tender function makes the whole GetLines call fail, not just this row.
                throw new Exception("Unknown tender type function");
            }

            return tenderLine;
        }

        /// <summary>
        /// Filters on both transaction id and saved type, so lines saved under the same id with
        /// another type are kept.
        /// </summary>
        public void DeleteLines(Connection connection, string transactionID, TransactionRepository.SavedTransactionType transactionType)
        {
            var statement = new Statement(tableName, Statement.StatementType.Delete);
            statement.AddCondition("TRANSACTIONID", transactionID, DbType.String, Statement.ConditionType.Equals);
            statement.AddCondition("TRANSACTIONTYPE", (int)transactionType, DbType.Int32, Statement.ConditionType.Equals);

            // The command is disposed once the delete has run.
            using (SqliteCommand command = statement.CreateCommand(connection))
            {
                command.ExecuteNonQuery();
            }
        }

        public List<PaymentLine> GetLines(Connection connection, string transactionID, TransactionRepository.SavedTransactionType transactionType)
        {
            // Named parameters carry the filter values rather than concatenated text.
            const string query = "SELECT * FROM TRANSACTIONTENDERLINES " +
                                 "WHERE TRANSACTIONID = @TRANSACTIONID " +
                                    "AND TRANSACTIONTYPE = @TRANSACTIONTYPE";
            using (var command = connection.CreateCommand(query))
            {
                var transactionIDParam = new SqliteParameter("@TRANSACTIONID", DbType.String) { Value = transactionID };
                var transactionTypeParam = new SqliteParameter("@TRANSACTIONTYPE", DbType.Int32) { Value = (int)transactionType };

                command.Parameters.Add(transactionIDParam);
                command.Parameters.Add(transactionTypeParam);

                // GetList runs inside the using block, so the command stays valid while rows are
                // read and is disposed afterwards.
                return GetList(connection, command, TenderLinePopulator);
            }
        }

        /// <summary>
        /// Inserts one row per call; it adds to existing rows, so saving a transaction's lines
        /// again without DeleteLines first would leave earlier rows in place.
        /// </summary>
        public void Save(IConnection connection, string transactionID, PaymentLine tenderLine, TransactionRepository.SavedTransactionType transactionType)
        {
            Payment paymentInfo = null;
            var statement = new Statement(tableName, Statement.StatementType.Insert);
            statement.AddField("TRANSACTIONID", transactionID);
            statement.AddField("ID", tenderLine.Id);
            statement.AddField("LINENO", tenderLine.LineNumber, DbType.Int32);
            statement.AddField("TENDERTYPEID", tenderLine.Payment.TenderType.Id);
            statement.AddField("STOREID", tenderLine.Payment.StoreId);
            statement.AddField("TERMINALID", tenderLine.Payment.TerminalId);
            statement.AddField("STAFFID", tenderLine.Payment.StaffId);
            statement.AddField("AMOUNT", tenderLine.Payment.Amount.Value, DbType.Decimal);
            statement.AddField("CURRENCYCODE", tenderLine.Payment.Amount.Currency.Id);
            // Stored as an integer, matching the Convert.ToBoolean read in the populator.
            statement.AddField("VOIDED", tenderLine.Voided ? 1 : 0, DbType.Int32);
            
            if (tenderLine.Payment != null)
            {
                paymentInfo = tenderLine.Payment;
            }

            // Null card values are written as empty strings so the populator's string casts
            // succeed on reload.
            statement.AddField("EFTCARDNUMBER", (paymentInfo != null && paymentInfo.CardNumber != null) ? paymentInfo.CardNumber : string.Empty);
            // Always written empty; the populator does not read this column.
            statement.AddField("EFTCARDNAME", string.Empty);
            statement.AddField("EFTCARDTYPE", (paymentInfo != null && paymentInfo.CardType != null) ? paymentInfo.CardType : string.Empty);
            statement.AddField("EFTAUTHCODE", (paymentInfo != null && paymentInfo.AuthenticationCode != null) ? paymentInfo.AuthenticationCode : string.Empty);
            statement.AddField("EFTMESSAGE", (paymentInfo != null && paymentInfo.EFTMessage != null) ? paymentInfo.EFTMessage : string.Empty);
            statement.AddField("EFTTRANSACTIONID", (paymentInfo != null && paymentInfo.EFTTransactionId != null) ? paymentInfo.EFTTransactionId : string.Empty);
            statement.AddField("PAYMENTTRANSACTIONID", (paymentInfo != null && paymentInfo.TransactionId != null) ? paymentInfo.TransactionId : string.Empty);
            // Enums are stored as their underlying integers, defaulting to 0 when there is no
            // payment.
            statement.AddField("EFTVERIFICATIONMETHOD", (paymentInfo != null ? (int)paymentInfo.VerificationMethod : 0), DbType.Int32);
            statement.AddField("PAYMENTTRANSACTIONTYPE", (paymentInfo != null ? (int)paymentInfo.TransactionType : 0), DbType.Int32);
            statement.AddField("AUTHORIZATIONSTATUS", (paymentInfo != null ? (int)paymentInfo.AuthorizationStatus : 0), DbType.Int32);

            if (paymentInfo != null)
            {
                // A null serialization result is replaced by an empty string, which the populator
                // hands to DeserializeStringRecInfo.
                string receiptInfoDict = DictionarySerialization.Serialize(paymentInfo.ReceiptInfo);
                statement.AddField("RECEIPTINFODICT", receiptInfoDict ?? string.Empty);
            }
            else
            {
                statement.AddField("RECEIPTINFODICT", string.Empty);
            }

            // The payment time is converted to UTC and formatted with the invariant culture, the
            // form the populator parses back and converts to local time.
            statement.AddField("UTCDATETIME", tenderLine.Payment.DateTime.ToUniversalTime().ToString(CultureInfo.InvariantCulture));

            // This is the type that GetLines and DeleteLines filter on, so it must match the value
            // used when reading.
            statement.AddField("TRANSACTIONTYPE", (int)transactionType, DbType.Int32);
            // Runs the insert through the base class on the given connection.
            Save(connection, statement);
        }
    }
}
