/*
 * Reads and deletes rows of the TENDERHISTORY table, and turns each row into a TenderHistoryDTO
 * that carries a transaction id and a rebuilt PaymentLine. For each row, the populator looks up
 * the tender type by id and store, and the currency by code, through services over the SQLite
 * repositories. It then fills in card fields only when the tender type is a card tender. All
 * methods take an already open Connection from the caller, so which connection and transaction
 * they run under is the caller's choice.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using Infrastructure.Data.SQLite.Transactions;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.Services.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.Services.Pos.Currencies;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Utils;
using System.Globalization;
using MelriVik.Omni.Domain.DataModel.Pos.DTO.Domain;

namespace Infrastructure.Data.SQLite
{
    class TenderHistoryProvider : DataProvider
    {
        private const string TableName = "TENDERHISTORY";

        public TenderHistoryProvider()
        {
        }

        /// <summary>
        /// Reads every column first, then builds the Payment according to the tender type's
        /// Function. A Card tender keeps the EFT and receipt fields, a Normal tender keeps only the
        /// amount, tender type, ids and time, and any other function throws. A new
        /// TenderTypeService and CurrencyService are created for every row.
        /// </summary>
        private static TenderHistoryDTO TenderHistoryPopulator(IDataReader dr)
        {
            TenderHistoryDTO thl = new TenderHistoryDTO();
            thl.TransactionId = ((string)dr["TRANSACTIONID"]);
            decimal amount = Convert.ToDecimal(dr["AMOUNT"]);
            string currencyCode = (string)dr["CURRENCYCODE"];
            string authCode = (string)dr["EFTAUTHCODE"];
            string cardName = (string)dr["EFTCARDNAME"];
            string cardNumber = (string)dr["EFTCARDNUMBER"];
            string cardType = (string)dr["EFTCARDTYPE"];
            string eftMessage = (string)dr["EFTMESSAGE"];
            string eftTransactionId = (string)dr["EFTTRANSACTIONID"];
            VerificationMethod verMethod = (VerificationMethod )dr["EFTVERIFICATIONMETHOD"];
            AuthorizationStatus authStatus = (MelriVik.Omni.Domain.DataModel.Pos.Payments.AuthorizationStatus)dr["AUTHORIZATIONSTATUS"];
            PaymentTransactionType tranType = (PaymentTransactionType)dr["PAYMENTTRANSACTIONTYPE"];
            int lineNo = dr.GetInt32(dr.GetOrdinal("LINENO"));
            string tenderTypeId = (string)dr["TENDERTYPEID"];
            string terminalId = (string)dr["TERMINALID"];
            string storeId = (string)dr["STOREID"];
            string staffId = (string)dr["STAFFID"];
            string utcdatetime = (string)dr["UTCDATETIME"];
            bool voided = Convert.ToBoolean(dr["VOIDED"]);
            string receiptInfo = (string)dr["RECEIPTINFODICT"];
            PaymentLine tl = null;
            // The tender type depends on both TENDERTYPEID and STOREID, so the same tender id can
            // resolve differently per store.
            TenderType tt = new TenderTypeService(new MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes.TenderTypeRepository()).GetTenderById(tenderTypeId, storeId);
            Currency currency = new CurrencyService(new CurrencyRepository()).GetCurrency(currencyCode);

            // The EFT columns and RECEIPTINFODICT are read from every row but used only in this
            // branch.
            if (tt.Function == TenderTypeFunction.Card)
            {
                Payment t = new Payment();
                t.Amount = new Money(amount, currency);
                t.TenderType = tt;
                t.AuthenticationCode = authCode;
                t.CardNumber = cardNumber;
                t.CardType = cardType;
                t.EFTMessage = eftMessage;
                t.EFTTransactionId = eftTransactionId;
                t.VerificationMethod = verMethod;
                t.AuthorizationStatus = authStatus;
                t.TransactionType = tranType;
                t.StoreId = storeId;
                t.TerminalId = terminalId;
                t.StaffId = staffId;
                // RECEIPTINFODICT holds a serialized dictionary, and DictionarySerialization turns
                // it back into the payment's ReceiptInfo.
                t.ReceiptInfo = DictionarySerialization.DeserializeStringRecInfo(receiptInfo);

                // UTCDATETIME is parsed with the invariant culture and marked as UTC, whatever the
                // parsed kind, and is then shown in the device's local time. An empty value
                // becomes DateTime.MinValue rather than a parse.
                if (!string.IsNullOrEmpty(utcdatetime))
                {
                    DateTime utc = DateTime.SpecifyKind(DateTime.Parse(utcdatetime, CultureInfo.InvariantCulture), DateTimeKind.Utc);
                    DateTime local = utc.ToLocalTime();

                    t.DateTime = local;
                }
                else
                {
                    t.DateTime = DateTime.MinValue;
                }
                tl = new PaymentLine(lineNo, t, voided);
            }
            else if (tt.Function == TenderTypeFunction.Normal)
            {
                Payment t = new Payment();
                t.Amount = new Money(amount, currency);
                t.TenderType = tt;
                t.StoreId = storeId;
                t.TerminalId = terminalId;
                t.StaffId = staffId;
                // Same UTC-to-local handling as the card branch, so both kinds of payment report
                // time alike.
                if (!string.IsNullOrEmpty(utcdatetime))
                {
                    DateTime utc = DateTime.SpecifyKind(DateTime.Parse(utcdatetime, CultureInfo.InvariantCulture), DateTimeKind.Utc);
                    DateTime local = utc.ToLocalTime();

                    t.DateTime = local;
                }
                else
                {
                    t.DateTime = DateTime.MinValue;
                }

                tl = new PaymentLine(lineNo, t, voided);
            }
            else
            {
                throw new Exception("Unknown tender type function");
            }

            // The line number and voided flag from the row go into the PaymentLine, so a voided
            // tender keeps its original line position.
            thl.TenderLine = tl;
            return thl;
        }

    	/// <summary>
    	/// No condition is added to this Delete statement, unlike Delete below, which narrows it by
    	/// transaction and line.
    	/// </summary>
    	public void DeleteAll(Connection connection)
    	{
            Statement statement = new Statement(TableName, Statement.StatementType.Delete);

            using (SqliteCommand command = statement.CreateCommand(connection))
            {
                command.ExecuteNonQuery();
            }
        }

    	/// <summary>
    	/// A tender history row is keyed by the pair of TRANSACTIONID and LINENO, and both must
    	/// match for the row to be removed.
    	/// </summary>
    	public void Delete(Connection connection, string transactionId, int lineNo)
    	{
            Statement statement = new Statement(TableName, Statement.StatementType.Delete);
            statement.AddCondition("TRANSACTIONID", transactionId, DbType.String, Statement.ConditionType.Equals);
            statement.AddCondition("LINENO", lineNo, DbType.Int32, Statement.ConditionType.Equals);
            ExecuteNonQuery(connection, statement);
		}

    	/// <summary>
    	/// Every row is mapped through TenderHistoryPopulator, so a row with a tender function
    	/// other than Card or Normal makes the whole call throw.
    	/// </summary>
    	public List<TenderHistoryDTO> GetTenderHistoryLines(Connection connection)
    	{
            using (SqliteCommand command = connection.CreateCommand("SELECT * FROM TENDERHISTORY"))
            {
                return GetList<TenderHistoryDTO>(connection, command, new DataConstructionPopulator<TenderHistoryDTO>(TenderHistoryPopulator));
            }
        }
    }
}
