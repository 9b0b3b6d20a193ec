/*
 * Stores the payment (tender) lines of an offline transaction in the OFFLINE_TENDERLINES table and
 * rebuilds them from it. Save writes one row per line, putting empty strings or 0 in place of
 * missing values, and stores the time as a UTC string. GetLines selects the rows for a
 * transaction, and TenderLinePopulator rebuilds each one. For every row it looks up the tender
 * type and the currency through their services and reads the exchange rate from the currency
 * repository. The tender type's Function decides which columns are read back, so Save and the
 * populator must stay in step on column names and on the meaning of stored values.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Mono.Data.Sqlite;

using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.Services.Pos.TenderTypes;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Currencies;
using MelriVik.Omni.Domain.Services.Pos.Currencies;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies;

namespace Infrastructure.Data.SQLite
{
    class OfflineTenderLineProvider : DataProvider
    {
        /// <summary>
        /// DeleteLines and Save use this name, while GetLines writes the same table name directly
        /// into its SQL.
        /// </summary>
        const string tableName = "OFFLINE_TENDERLINES";

        public OfflineTenderLineProvider()
            : base() 
        {
        }

        /// <summary>
        /// Turns one row into a PaymentLine. Each call creates new tender type and currency
        /// services with new repositories, and asks them for the tender type (by TENDERTYPEID and
        /// STOREID) and the currency, so every row costs these lookups.
        /// </summary>
        static PaymentLine TenderLinePopulator(System.Data.IDataReader dr)
        {
            PaymentLine result = null;

            decimal amount = Convert.ToDecimal(dr["AMOUNT"]);
            string currency = (string)dr["CURRENCYCODE"];
            int lineNumber = dr.GetInt32(dr.GetOrdinal("LINENO"));
            // VOIDED is written as 1 or 0. Convert.ToBoolean maps any nonzero number to true and 0
            // to false.
            bool voided = Convert.ToBoolean((dr["VOIDED"]));
            TenderTypeService service_ = new TenderTypeService(new TenderTypeRepository());
            TenderType tenderType = service_.GetTenderById((string)dr["TENDERTYPEID"], (string)dr["STOREID"]);
            CurrencyService currencyService = new CurrencyService(new CurrencyRepository());
            Currency curr_ = currencyService.GetCurrency(currency);
            // The exchange rate is fetched for every row but is attached only to Normal payments
            // further down.
            CurrencyExchRate currencyExch_ = new CurrencyRepository().GetCurrencyExchRate(currency);
            string dateTime = (string)dr["UTCDATETIME"];

            // Card payments restore all EFT columns and receipt info; Normal payments restore only
            // the store, terminal, staff, time and exchange rate.
            if (tenderType.Function == TenderTypeFunction.Card)
            {
                Payment payment = new Payment();
                payment.Amount = new Money(amount, curr_);
                payment.TenderType = tenderType;
                payment.AuthenticationCode = (string)dr["EFTAUTHCODE"];
                payment.CardNumber = (string)dr["EFTCARDNUMBER"];
                payment.CardType = (string)dr["EFTCARDTYPE"];
                payment.EFTMessage = (string)dr["EFTMESSAGE"];
                payment.EFTTransactionId = (string)dr["EFTTRANSACTIONID"];
                // These columns hold the enums' integer values, as written by Save.
                payment.VerificationMethod = (VerificationMethod)dr["EFTVERIFICATIONMETHOD"];
                payment.AuthorizationStatus = (AuthorizationStatus)dr["AUTHORIZATIONSTATUS"];
                payment.TransactionType = (PaymentTransactionType)dr["TRANSACTIONTYPE"];
                payment.StoreId = (string)dr["STOREID"];
                payment.TerminalId = (string)dr["TERMINALID"];
                payment.StaffId = (string)dr["STAFFID"];
                string receiptString = (string)dr["RECEIPTINFODICT"];
                // Reverses DictionarySerialization.Serialize, which Save uses to write this
                // column.
                payment.ReceiptInfo = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Utils.DictionarySerialization.DeserializeStringRecInfo(receiptString);
                if (!string.IsNullOrEmpty(dateTime))
                {
                    // The stored text is a UTC time written with the invariant culture. For
                    // example, a payment made at 14:30 local time on a UTC+2 device is stored as
                    // 12:30. Marking the parsed value as Utc makes ToLocalTime shift it back to
                    // 14:30; without the marking, ToLocalTime would treat it as local time and
                    // shift it again.
                    DateTime dt = DateTime.SpecifyKind(DateTime.Parse(dateTime, System.Globalization.CultureInfo.InvariantCulture), DateTimeKind.Utc);//set kind to utc so that the tolocaltime works
                    DateTime localTime = dt.ToLocalTime();
                    payment.DateTime = localTime;
                }
                else
                {
                    // An empty stored time comes back as DateTime.MinValue rather than failing to
                    // parse.
                    payment.DateTime = DateTime.MinValue;
                }
                result = new PaymentLine(lineNumber, payment, voided);
            }
            else if (tenderType.Function == TenderTypeFunction.Normal)
            {
                Payment payment = new Payment();
                payment.Amount = new Money(amount, curr_);
                payment.TenderType = tenderType;
                payment.StoreId = (string)dr["STOREID"];
                payment.TerminalId = (string)dr["TERMINALID"];
                payment.StaffId = (string)dr["STAFFID"];                
                if (!string.IsNullOrEmpty(dateTime))
                {
                    // Same conversion as in the card branch: parse with the invariant culture,
                    // mark as UTC, then convert to local time.
                    DateTime dt = DateTime.SpecifyKind(DateTime.Parse(dateTime, System.Globalization.CultureInfo.InvariantCulture), DateTimeKind.Utc);
                    DateTime localTime = dt.ToLocalTime();
                    payment.DateTime = localTime;
                }
                else
                {
                    payment.DateTime = DateTime.MinValue;
                }
                payment.CurrencyExchRate = currencyExch_;
                result = new PaymentLine(lineNumber, payment, voided);
            }
            else
            {
                // Only Card and Normal tender types can be rebuilt; a row with any other function
                // makes the populator throw instead of returning a line.
                throw new Exception("Unknown tender type function");
            }

            return result;
        }

        public void DeleteLines(Connection connection, string transactionID)
        {
            DeleteRecord(connection, OfflineTenderLineProvider.tableName, "TRANSACTIONID", transactionID);
        }

        public List<PaymentLine> GetLines(Connection connection, string transactionID)
        {
            using (SqliteCommand cmd = connection.CreateCommand("SELECT * FROM OFFLINE_TENDERLINES WHERE TRANSACTIONID = @TRANSACTIONID"))
            {
                SqliteParameter p1 = new SqliteParameter("@TRANSACTIONID", System.Data.DbType.String);
                p1.Value = transactionID;
                cmd.Parameters.Add(p1);

                // Each row goes through TenderLinePopulator, so reading a transaction performs the
                // tender type and currency lookups once per line.
                return DataProvider.GetList<PaymentLine>(connection, cmd, TenderLinePopulator);
            }
        }

        /// <summary>
        /// Inserts one row for the payment line. Text columns get string.Empty instead of null, and
        /// enum columns get 0 when no payment is present.
        /// </summary>
        public void Save(IConnection connection, string transactionID, PaymentLine tenderLine) 
        {
            Payment payment = null;
            Statement statement = new Statement(OfflineTenderLineProvider.tableName, Statement.StatementType.Insert);

            statement.AddField("TRANSACTIONID", transactionID);
            statement.AddField("ID", tenderLine.Id);
            statement.AddField("LINENO", tenderLine.LineNumber, DbType.Int64);
            statement.AddField("TENDERTYPEID", tenderLine.Payment.TenderType.Id);
            statement.AddField("STOREID", tenderLine.Payment.StoreId);
            statement.AddField("TERMINALID", tenderLine.Payment.TerminalId);
            statement.AddField("STAFFID", tenderLine.Payment.StaffId);
            statement.AddField("AMOUNT", tenderLine.Payment.Amount.Value, DbType.Decimal);
            statement.AddField("CURRENCYCODE", tenderLine.Payment.Amount.Currency.Id);
            // Stored as 1 or 0; the populator turns it back into a bool with Convert.ToBoolean.
            statement.AddField("VOIDED", tenderLine.Voided ? 1 : 0, DbType.Int64);

            if (tenderLine.Payment != null)
            {
                payment = tenderLine.Payment;
            }

            statement.AddField("EFTCARDNUMBER", payment != null && payment.CardNumber != null ? payment.CardNumber : string.Empty);
            // EFTCARDNAME is always written empty and is not read back by TenderLinePopulator.
            statement.AddField("EFTCARDNAME", string.Empty);
            statement.AddField("EFTCARDTYPE", payment != null && payment.CardType != null ? payment.CardType : string.Empty);
            statement.AddField("EFTAUTHCODE", payment != null && payment.AuthenticationCode != null ? payment.AuthenticationCode : string.Empty);
            statement.AddField("EFTMESSAGE", payment != null && payment.EFTMessage != null ? payment.EFTMessage : string.Empty);
            statement.AddField("EFTTRANSACTIONID", payment != null && payment.EFTTransactionId != null ? payment.EFTTransactionId : string.Empty);
            // The enums are stored as their integer values, which the populator casts back to the
            // same enum types.
            statement.AddField("EFTVERIFICATIONMETHOD",  payment != null ? (int)payment.VerificationMethod : 0, DbType.Int64);
            statement.AddField("TRANSACTIONTYPE", payment != null ? (int)payment.TransactionType : 0, DbType.Int64);
            statement.AddField("AUTHORIZATIONSTATUS", payment != null ? (int)payment.AuthorizationStatus : 0, DbType.Int64);
            if (payment != null)
            {
                // Receipt info is stored as a single serialized string, and TenderLinePopulator
                // deserializes it only for Card tender types.
                string receiptString = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Utils.DictionarySerialization.Serialize(payment.ReceiptInfo);

                // We never want to save a null string so convert null it to empty string if that is the result
                statement.AddField("RECEIPTINFODICT", receiptString != null ? receiptString : string.Empty);
            }
            else
            {
                statement.AddField("RECEIPTINFODICT", string.Empty);
            }
            // The time is converted to UTC and formatted with the invariant culture. The invariant
            // culture's default format keeps whole seconds only, so fractions of a second do not
            // survive the round trip.
            statement.AddField("UTCDATETIME", tenderLine.Payment.DateTime.ToUniversalTime().ToString(System.Globalization.CultureInfo.InvariantCulture));
            Save(connection, statement);
        }
    }
}
