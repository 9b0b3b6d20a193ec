/*
 * Stores and reloads retail transactions in the UNFINISHED_TRANSACTIONS table, one header row per
 * transaction keyed by ID. The sale, tender and income/expense lines of a transaction are handled
 * by the offline line providers and linked by that same id. Reading maps a row back into a
 * RetailTransaction through RetailTransactionPopulator, and GetFirst can then attach the lines.
 * The write methods accept an IConnection: given a plain Connection, they begin a transaction and
 * send their statements through it; given anything else, they use it as passed. UpdateEmail,
 * MarkEmailAsSent and MarkAsPosted update an existing row by ID, so they only have an effect after
 * Save has inserted it.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using System.Data;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members.SpecialCase;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies;
using MelriVik.Omni.Domain.Services.Pos.Currencies;
using System.Globalization;

namespace Infrastructure.Data.SQLite.Transactions
{
    class RetailTransactionProvider : DataProvider
    {
        private const string TableName = "UNFINISHED_TRANSACTIONS";

        public RetailTransactionProvider()
        {
        }

        /// <summary>
        /// Rebuilds the header only: the discount, customer, money totals, terminal, store, staff,
        /// dates and loyalty card. The lines stay empty here, and GetFirst adds them when asked.
        /// Every Money shares the single currency looked up from CURRENCYCODE.
        /// </summary>
        private static RetailTransaction RetailTransactionPopulator(IDataReader dr)
        {
            string sx = "", custId, currencyId, ae = "";
            RetailTransaction tr;

            Discount tDisc;
            // A stored discount is used only when its percent or amount is non-zero. Otherwise a
            // zero Percentage discount is built, so a saved type of, for example, amount with 0
            // and 0 comes back as Percentage with 0 and 0.
            if (Convert.ToDecimal(dr["MANUALTOTALDISCPERCENT"]) != 0 || Convert.ToDecimal(dr["MANUALTOTALDISCAMOUNT"]) != 0)
            {
                tDisc = new Discount(null, Convert.ToDecimal(dr["MANUALTOTALDISCAMOUNT"])
                                         , Convert.ToDecimal(dr["MANUALTOTALDISCPERCENT"])
                                         , (DiscountEntryType)dr.GetInt32(dr.GetOrdinal("MANUALTOTALDISCTYPE")));
            }
            else
            {
                tDisc = new Discount(null, 0
                                         , 0
                                         , DiscountEntryType.Percentage);

            }

            custId = (string)dr["CUSTOMERID"];
            currencyId = (string)dr["CURRENCYCODE"];
            CurrencyService cs = new CurrencyService(new CurrencyRepository());
            Currency curr = cs.GetCurrency(currencyId);

            Discount dt2 = tDisc;
            // Save writes an empty CUSTOMERID when there is no customer, and here that empty
            // string turns back into a null Customer. CUSTDISCGROUP is read into the customer's
            // TaxGroup, which is the property Save writes it from.
            Customer ct = (custId != String.Empty) ? new Customer(custId) : null;
            if (ct != null) 
                ct.TaxGroup = (string)dr["CUSTDISCGROUP"];

            tr = new RetailTransaction(dt2,
                                       ct,
                                       new Money(Convert.ToDecimal(dr["NETAMOUNT"]), curr),
                                       new Money(Convert.ToDecimal(dr["GROSSAMOUNT"]), curr),
                                       new Money(Convert.ToDecimal(dr["INCOMEEXPENSEAMOUNT"]), curr),
                                       new Money(Convert.ToDecimal(dr["BALANCEAMOUNT"]), curr),
                                       new Money(Convert.ToDecimal(dr["HEADDISCOUNTAMOUNT"]), curr),
                                       new Money(Convert.ToDecimal(dr["TOTALDISCOUNTAMOUNT"]), curr),
                                       new Money(Convert.ToDecimal(dr["PAYMENTAMOUNT"]), curr),
                                       new Money(Convert.ToDecimal(dr["TAXAMOUNT"]), curr),
                                       dr.GetInt32(dr.GetOrdinal("NUMBEROFITEMS")));
            tr.Id = (string)dr["ID"];
            tr.TransactionNumber = (string)dr["TRANSACTIONNO"];
            Terminal t = new Terminal((string)dr["TERMINALID"]);
            tr.Terminal = t;
            t.Store = new Store((string)dr["STOREID"]);
            t.Staff = new Staff((string)dr["STAFFID"]);
            tr.ReceiptNumber = (string)dr["RECEIPTNO"];

            // The store gets the transaction's currency, which Save later reads back through
            // terminal.Store.Currency.Id.
            t.Store.Currency = curr;

            // Save writes DateTime.MinValue as invariant text when a date is missing, so such a
            // value parses back as MinValue and not as null. Only an empty column leaves the date
            // unset.
            sx = (string)dr["BEGINDATE"];
            if (!string.IsNullOrEmpty(sx))
            {
                tr.BeginDateTime = Convert.ToDateTime(sx, DateTimeFormatInfo.InvariantInfo);
            }

            ae = (string)dr["ENDDATE"];
            if (!string.IsNullOrEmpty(ae))
            {
                tr.EndDateTime = Convert.ToDateTime(ae, DateTimeFormatInfo.InvariantInfo);
            }

            t.Store.TaxGroupId = (string)dr["BUSINESSTAXCODE"];

            // Only one card number is stored, the first card of the loyalty contact. It comes back
            // attached to a new UnknownMemberContact with an empty argument.
            sx = (string)dr["MEMBERCARDNO"];
            if (sx != string.Empty)
            {
                MemberContact mc = new UnknownMemberContact("");
                mc.Cards.Add(new Card(sx));
                tr.AddLoyaltyContact(mc, false);
            }

            return tr;
        }

    	/// <summary>
    	/// The header row is deleted first. With recursive set, the sale, tender and income/expense
    	/// lines sharing this id are then removed through their providers, all on the same
    	/// connection.
    	/// </summary>
    	public void Delete(Connection connection, string id, bool recursive)
    	{
			DeleteRecord(connection, TableName, "ID", id);

    		if (recursive)
    		{
				OfflineSaleLineProvider slp = new OfflineSaleLineProvider();
				slp.DeleteLines(connection, id);
				OfflineTenderLineProvider tlp = new OfflineTenderLineProvider();
				tlp.DeleteLines(connection, id);
				new OfflineIncomeExpenseLineProvider().DeleteLines(connection, id);
    		}
    	}

    	public RetailTransaction GetFirst(Connection connection, bool recursive)
		{
			// LIMIT 1 with no ORDER BY returns whichever row SQLite yields first, so callers
			// should not rely on a particular transaction coming back.
			using (SqliteCommand command = connection.CreateCommand("SELECT * FROM UNFINISHED_TRANSACTIONS LIMIT 1"))
			{
				List<RetailTransaction> trans = GetList<RetailTransaction>(connection, command, new DataConstructionPopulator<RetailTransaction>(RetailTransactionPopulator));

				// The lines are appended to the collections of the transaction just built, looked
				// up by its Id. On an empty table nothing is loaded and null is returned.
				if (recursive && trans.Count > 0)
				{
					OfflineSaleLineProvider slp = new OfflineSaleLineProvider();
					trans[0].SaleLines.AddRange(slp.GetLines(connection, trans[0].Id));

					OfflineIncomeExpenseLineProvider iel = new OfflineIncomeExpenseLineProvider();
					trans[0].IncomeExpenseLines.AddRange(iel.GetLines(connection, trans[0].Id));

					OfflineTenderLineProvider tl = new OfflineTenderLineProvider();
					trans[0].TenderLines.AddRange(tl.GetLines(connection, trans[0].Id));
				}

				return trans.Count > 0 ? trans[0] : null;
			}
		}

    	public long Count(Connection connection)
    	{
		    return Count(connection, TableName);
		}

        /// <summary>
        /// Sets the EMAIL column of the row whose ID matches. When connection is a plain
        /// Connection, a transaction is begun and replaces it for the Save call. Only a transaction
        /// opened here is committed and disposed, and one passed in by the caller is left to the
        /// caller.
        /// </summary>
        public void UpdateEmail(IConnection connection, string transactionID, string email)
        {
            MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Transaction transaction = null;
            try
            {
                if (connection is MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection)
                {
                    transaction = ((MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection)connection).BeginTransaction();
                    connection = transaction;
                }

                Statement statement = new Statement(TableName, Statement.StatementType.Update);
                statement.AddField("EMAIL", email, DbType.String);
                statement.AddCondition("ID", transactionID, DbType.String, Statement.ConditionType.Equals);

                this.Save(connection, statement);
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Commit();
                    transaction.Dispose();
                }
            }
        }

        /// <summary>
        /// Same transaction handling as UpdateEmail, but sets EMAILSENT to 1 on the row with the
        /// given ID.
        /// </summary>
        public void MarkEmailAsSent(IConnection connection, string transactionID)
        {
            MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Transaction transaction = null;
            try
            {
                if (connection is MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection)
                {
                    transaction = ((MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection)connection).BeginTransaction();
                    connection = transaction;
                }

                Statement statement = new Statement(TableName, Statement.StatementType.Update);
                statement.AddField("EMAILSENT", 1, DbType.Int64);
                statement.AddCondition("ID", transactionID, DbType.String, Statement.ConditionType.Equals);

                this.Save(connection, statement);
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Commit();
                    transaction.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets POSTED to 1 and the new TRANSACTIONNO, with the same transaction handling as
        /// UpdateEmail. The row is found by the old transactionID, and its ID is replaced only when
        /// newID differs. For example, old "A" and new "B" rename the row to "B", while old "A" and
        /// new "A" leave ID unchanged.
        /// </summary>
        public void MarkAsPosted(IConnection connection, string transactionID, string newID, string newTransactionNumber)
        {
            MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Transaction transaction = null;
            try
            {
                if (connection is MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection)
                {
                    transaction = ((MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection)connection).BeginTransaction();
                    connection = transaction;
                }

                Statement statement = new Statement(TableName, Statement.StatementType.Update);
                statement.AddField("POSTED", 1, DbType.Int64);
                // After a rename, the line providers key their lines by transaction id, so lines
                // saved under the old id keep that id unless they are updated elsewhere.
                if (transactionID != newID)
                {
                    statement.AddField("ID", newID, DbType.String);
                }

                statement.AddField("TRANSACTIONNO", newTransactionNumber);
                statement.AddCondition("ID", transactionID, DbType.String, Statement.ConditionType.Equals);

                this.Save(connection, statement);
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Commit();
                    transaction.Dispose();
                }
            }
        }

        /// <summary>
        /// Checks only the ID column of UNFINISHED_TRANSACTIONS, and says nothing of the lines.
        /// </summary>
        public bool Exists(IConnection connection, string transactionID)
        {
            return RecordExists(connection, TableName, "ID", transactionID);
        }

        /// <summary>
        /// Inserts the header row and, with recursive set, every sale, tender and income/expense
        /// line, all through the same connection or transaction. Because this is an Insert, saving
        /// an Id that is already present depends on how the table handles duplicate IDs.
        /// </summary>
        public void Save(IConnection connection, RetailTransaction retailTransaction, bool recursive)
        {
            MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Transaction transaction = null;
            try
            {
                if (connection is MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection)
                {
                    transaction = ((MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Connection)connection).BeginTransaction();
                    connection = transaction;
                }

                Statement statement = new Statement(TableName, Statement.StatementType.Insert);
                Terminal terminal = retailTransaction.Terminal;
                statement.AddField("ID", retailTransaction.Id);
                statement.AddField("TRANSACTIONNO", retailTransaction.TransactionNumber);
                statement.AddField("STOREID", terminal.Store.Id);
                statement.AddField("TERMINALID", terminal.Id);
                statement.AddField("STAFFID", terminal.Staff.Id);
                statement.AddField("RECEIPTNO", retailTransaction.ReceiptNumber);
                // A null begin or end date is written as DateTime.MinValue in invariant culture,
                // matching the invariant parse in RetailTransactionPopulator.
                statement.AddField("BEGINDATE", (retailTransaction.BeginDateTime == null) ? DateTime.MinValue.ToString(CultureInfo.InvariantCulture) : retailTransaction.BeginDateTime.Value.ToString(CultureInfo.InvariantCulture));
                statement.AddField("ENDDATE", (retailTransaction.EndDateTime == null) ? DateTime.MinValue.ToString(CultureInfo.InvariantCulture) : retailTransaction.EndDateTime.Value.ToString(CultureInfo.InvariantCulture));
                statement.AddField("CURRENCYCODE", terminal.Store.Currency.Id);
                statement.AddField("BUSINESSTAXCODE", terminal.Store.TaxGroupId);
                statement.AddField("CUSTOMERID", retailTransaction.Customer != null ? retailTransaction.Customer.Id : "");
                statement.AddField("CUSTDISCGROUP", retailTransaction.Customer != null ? retailTransaction.Customer.TaxGroup : "");
                // Only Cards[0] of the loyalty contact is persisted, so a contact is expected to
                // have at least one card here.
                statement.AddField("MEMBERCARDNO", retailTransaction.LoyaltyContact != null ? retailTransaction.LoyaltyContact.Cards[0].Id : "");
                // The manual discount type is stored as its integer value, and
                // RetailTransactionPopulator casts it back to DiscountEntryType.
                statement.AddField("MANUALTOTALDISCTYPE", (int)retailTransaction.ManualDiscount.EntryType, DbType.Int64);
                statement.AddField("MANUALTOTALDISCPERCENT", retailTransaction.ManualDiscount.Percentage, DbType.Decimal);
                statement.AddField("MANUALTOTALDISCAMOUNT", retailTransaction.ManualDiscount.Amount.Value, DbType.Decimal);
                statement.AddField("NETAMOUNT", retailTransaction.NetAmount.Value, DbType.Decimal);
                statement.AddField("GROSSAMOUNT", retailTransaction.GrossAmount.Value, DbType.Decimal);
                statement.AddField("INCOMEEXPENSEAMOUNT", retailTransaction.IncomeExpenseAmount.Value, DbType.Decimal);
                statement.AddField("NUMBEROFITEMS", retailTransaction.NumberOfItems, DbType.Int64);
                statement.AddField("BALANCEAMOUNT", retailTransaction.BalanceAmount.Value, DbType.Decimal);
                statement.AddField("HEADDISCOUNTAMOUNT", retailTransaction.HeadDiscount.Value, DbType.Decimal);
                statement.AddField("TOTALDISCOUNTAMOUNT", retailTransaction.TotalDiscount.Value, DbType.Decimal);
                statement.AddField("PAYMENTAMOUNT", retailTransaction.PaymentAmount.Value, DbType.Decimal);
                statement.AddField("TAXAMOUNT", retailTransaction.TaxAmount.Value, DbType.Decimal);

                Save(connection, statement);

                // Lines are written in this order: sale, tender, income/expense. The sale and
                // income/expense providers receive the whole transaction, while the tender
                // provider receives only its Id.
                if (recursive)
                {
                    OfflineSaleLineProvider slp = new OfflineSaleLineProvider();
                    foreach (SaleLine saleLine in retailTransaction.SaleLines)
                    {
                        slp.Save(connection, retailTransaction, saleLine);
                    }

                    OfflineTenderLineProvider tlp = new OfflineTenderLineProvider();
                    foreach (PaymentLine paymentLine in retailTransaction.TenderLines)
                    {
                        tlp.Save(connection, retailTransaction.Id, paymentLine);
                    }

                    OfflineIncomeExpenseLineProvider ielp = new OfflineIncomeExpenseLineProvider();
                    foreach (IncomeExpenseLine iel in retailTransaction.IncomeExpenseLines)
                    {
                        ielp.Save(connection, retailTransaction, iel);
                    }
                }

                // Here the commit follows the header and all lines, so a transaction opened by
                // this method is committed only once every statement has run.
                if (transaction != null)
                {
                    transaction.Commit();
                }
            }
            finally
            {
                // A transaction opened here is disposed whether or not the writes above completed.
                if (transaction != null)
                {
                    transaction.Dispose();
                }
            }
        }
    }
}
