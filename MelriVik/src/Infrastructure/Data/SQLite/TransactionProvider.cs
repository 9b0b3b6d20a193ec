/*
 * Maps retail transaction headers to and from the SQLite TRANSACTIONS table and drives the sale,
 * tender and income/expense line providers for the child rows. Each read, delete, update and count
 * filters on the saved-transaction type, plus the ID where one is given. Reads run a SELECT and
 * pass each row to TransactionPopulator through DataProvider.GetList; when recursive, they then
 * attach the lines of each transaction. Writes build Statement objects. When handed a plain
 * Connection, they open a database transaction, route their work through it, and close it
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members.SpecialCase;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts;
using MelriVik.Omni.Domain.Services.Pos.Currencies;

namespace Infrastructure.Data.SQLite
{
    /// <summary>
    /// Stateless apart from the constant table name, so a new instance can be created wherever one
    /// is needed; the line providers are used the same way.
    /// </summary>
    class TransactionProvider : DataProvider
    {
        /// <summary>
        /// Used by every Statement and by Count. The SELECT queries spell the table name out
        /// literally, so renaming the table means changing both.
        /// </summary>
        const string TableName = "TRANSACTIONS";

        public TransactionProvider()
        {
        }

        /// <summary>
        /// Builds one RetailTransaction from the current reader row. The columns read here mirror
        /// those written by Save, so a column added there needs a matching read here to survive a
        /// round trip.
        /// </summary>
        static RetailTransaction TransactionPopulator(IDataReader dr)
        {
            string customerID;
            string currency;
            string memberCardNo;

            Discount disc;
            // A manual discount is rebuilt only when the stored percentage or amount is non-zero.
            // For example, percent 10 and amount 0 gives a Discount with amount 0, percent 10 and
            // the stored entry type. When both are 0, the stored entry type is ignored and a zero
            // FromMenu discount is used.
            if (Convert.ToDecimal(dr["MANUALTOTALDISCPERCENT"]) != 0 || 
                Convert.ToDecimal(dr["MANUALTOTALDISCAMOUNT"]) != 0)
            {
                disc = new Discount(null,
                                   Convert.ToDecimal(dr["MANUALTOTALDISCAMOUNT"]),
                                   Convert.ToDecimal(dr["MANUALTOTALDISCPERCENT"]),
                                   (DiscountEntryType)dr.GetInt32(dr.GetOrdinal("MANUALTOTALDISCTYPE")));
            }
            else
            {
                disc = new Discount(null, 0, 0, DiscountEntryType.FromMenu);
            }

            customerID = (string)dr["CUSTOMERID"];
            currency = (string)dr["CURRENCYCODE"];

            // An empty CUSTOMERID becomes a null Customer, which reverses Save writing "" when
            // there is no customer. CUSTDISCGROUP is restored into the customer's TaxGroup.
            var transaction = new RetailTransaction(disc,
                                                    ((customerID == string.Empty)
                                                        ? null
                                                        : new Customer(customerID) { TaxGroup = (string)dr["CUSTDISCGROUP"] }),
                                                    new Money(Convert.ToDecimal(dr["NETAMOUNT"]), currency),
                                                    new Money(Convert.ToDecimal(dr["GROSSAMOUNT"]), currency),
                                                    new Money(Convert.ToDecimal(dr["INCOMEEXPENSEAMOUNT"]), currency),
                                                    new Money(Convert.ToDecimal(dr["BALANCEAMOUNT"]), currency),
                                                    new Money(Convert.ToDecimal(dr["HEADDISCOUNTAMOUNT"]), currency),
                                                    new Money(Convert.ToDecimal(dr["TOTALDISCOUNTAMOUNT"]), currency),
                                                    new Money(Convert.ToDecimal(dr["PAYMENTAMOUNT"]), currency),
                                                    new Money(Convert.ToDecimal(dr["TAXAMOUNT"]), currency),
                                                    dr.GetInt32(dr.GetOrdinal("NUMBEROFITEMS")),
                                                    dr.GetInt32(dr.GetOrdinal("NUMBEROFSALELINES")))
            {
                Id = (string)dr["ID"],
                TransactionNumber = (string)dr["TRANSACTIONNO"],
                OfflinePosted = Convert.ToBoolean(dr["OFFLINEPOSTED"]),
                RefundedReceiptNo = (string)dr["REFUNDEDRECEIPTNO"],
                RefundedFromStoreNo = (string)dr["REFUNDEDFROMSTORENO"],
                RefundedFromTerminalNo = (string)dr["REFUNDEDFROMTERMINALNO"],
                RefundedFromTransNo = (string)dr["REFUNDEDFROMTRANSNO"]
            };

            // Terminal, store and staff are rebuilt as new objects holding only their stored IDs;
            // no other details of them are loaded here.
            var term = transaction.Terminal = new Terminal((string)dr["TERMINALID"]);
            term.Store = new Store((string)dr["STOREID"]);
            term.Staff = new Staff((string)dr["STAFFID"]);
            transaction.ReceiptNumber = (string)dr["RECEIPTNO"];
            // ISVOIDED is read as a byte, matching the DbType.Byte that Save writes; any value
            // other than 1 counts as not voided.
            transaction.Voided = (byte)dr["ISVOIDED"] == 1;
            // The store currency is resolved through a new CurrencyService and CurrencyRepository
            // for every row read, so loading many transactions repeats this lookup once per row.
            term.Store.Currency = new CurrencyService(new CurrencyRepository()).GetCurrency(currency);

            // Empty dates leave BeginDateTime unset. Save writes DateTime.MinValue rather than an
            // empty string for a missing date, so such a record reads back as MinValue, not as
            // null.
            string beginDate = (string)dr["BEGINDATE"];
            if (!string.IsNullOrEmpty(beginDate))
            {
                transaction.BeginDateTime = Convert.ToDateTime(beginDate, CultureInfo.InvariantCulture);
            }

            // Same rule as the begin date. Because of the MinValue written by Save, an unset end
            // date reads back as a very old date, which matters to DeleteOlderThan.
            string endDate = (string)dr["ENDDATE"];
            if (!string.IsNullOrEmpty(endDate))
            {
                transaction.EndDateTime = Convert.ToDateTime(endDate, CultureInfo.InvariantCulture);
            }

            term.Store.TaxGroupId = (string)dr["BUSINESSTAXCODE"];

            // Only the card number is stored. It comes back as an UnknownMemberContact holding
            // that single card, added with false as the second argument of AddLoyaltyContact.
            memberCardNo = (string)dr["MEMBERCARDNO"];
            if (memberCardNo != string.Empty)
            {
                MemberContact m = new UnknownMemberContact("");
                m.Cards.Add(new Card(memberCardNo));
                transaction.AddLoyaltyContact(m, false);
            }

            return transaction;
        }

        /// <summary>
        /// Removes the header row that matches both the ID and the type, then any dependent
        /// records. Each step runs on the given connection without opening a database transaction
        /// here.
        /// </summary>
        public void Delete(Connection connection, string id, bool recursive, TransactionRepository.SavedTransactionType transactionType)
        {
            var statement = new Statement(TableName, Statement.StatementType.Delete);

            statement.AddCondition("ID", id, DbType.String, Statement.ConditionType.Equals);
            statement.AddCondition("TRANSACTIONTYPE", (int)transactionType, DbType.Int64, Statement.ConditionType.Equals);

            using (var com = statement.CreateCommand(connection))
            {
                com.ExecuteNonQuery();
            }

            // Offline transactions also have a record handled by OfflineTransactionProvider, which
            // is removed by ID.
            if (transactionType == TransactionRepository.SavedTransactionType.Offline)
            {
                var DP = new OfflineTransactionProvider();
                DP.Delete(connection, id);
            }

            // Child lines are deleted only when asked, by transaction ID and type, in the order
            // sale, tender, then income/expense.
            if (recursive)
            {
                var lineProvider = new SaleLineProvider();
                lineProvider.DeleteLines(connection, id, transactionType);

                var tenderLineProvider = new TenderLineProvider();
                tenderLineProvider.DeleteLines(connection, id, transactionType);
                new IncomeExpenseLineProvider().DeleteLines(connection, id, transactionType);
            }

        }

        /// <summary>
        /// Deletes every transaction of the given type whose end time falls before now minus the
        /// given number of days, repeating the steps of Delete for each one.
        /// </summary>
        public void DeleteOlderThan(Connection connection, int days, bool recursive, TransactionRepository.SavedTransactionType transactionType)
        {
            List<RetailTransaction> trans = null;
            // Headers are loaded without lines, and the filter runs in memory. With days = 30, a
            // transaction ended 31 days ago is removed and one ended 29 days ago is kept. A record
            // saved with no end date reads back as DateTime.MinValue, so it is always older than
            // the cutoff.
            trans = Get(connection, false, transactionType).Where(x => x.EndDateTime < DateTime.Now.AddDays(-days)).ToList();

            foreach (var t in trans)
            {
                var statement = new Statement(TableName, Statement.StatementType.Delete);

                statement.AddCondition("ID", t.Id, DbType.String, Statement.ConditionType.Equals);
                statement.AddCondition("TRANSACTIONTYPE", (int)transactionType, DbType.Int64, Statement.ConditionType.Equals);
                ExecuteNonQuery(connection, statement);

                using (var com = statement.CreateCommand(connection))
                {
                    com.ExecuteNonQuery();
                }

                // Same offline cleanup as Delete, keyed by each matched transaction's ID.
                if (transactionType == TransactionRepository.SavedTransactionType.Offline)
                {
                    var DP = new OfflineTransactionProvider();
                    DP.Delete(connection, t.Id);
                }

                if (recursive)
                {
                    var lineProvider = new SaleLineProvider();
                    lineProvider.DeleteLines(connection, t.Id, transactionType);

                    var tenderLineProvider = new TenderLineProvider();
                    tenderLineProvider.DeleteLines(connection, t.Id, transactionType);
                    new IncomeExpenseLineProvider().DeleteLines(connection, t.Id, transactionType);
                }
            }
        }

        /// <summary>
        /// Returns all transactions of the given type. The result is an empty list when none exist.
        /// When recursive, sale, income/expense and tender lines are appended to each transaction's
        /// own collections.
        /// </summary>
        public List<RetailTransaction> Get(Connection connection, bool recursive, TransactionRepository.SavedTransactionType transactionType)
        {
            using (var cmd = connection.CreateCommand("SELECT * FROM TRANSACTIONS WHERE " +
                                                   "TRANSACTIONTYPE = @TRANSACTIONTYPE"))
            {
                var param1 = new SqliteParameter("@TRANSACTIONTYPE", DbType.Int64);
                param1.Value = (int)transactionType;

                cmd.Parameters.Add(param1);

                List<RetailTransaction> result = DataProvider.GetList(connection, cmd, TransactionPopulator);
                // The lines are loaded with one query set per transaction, so the cost grows with
                // the number of headers returned.
                if (recursive && result.Count > 0)
                {
                    foreach (RetailTransaction transaction in result)
                    {
                        var saleLineProvider = new SaleLineProvider();
                        transaction.SaleLines.AddRange(saleLineProvider.GetLines(connection, transaction.Id, transactionType));

                        var inLineProvider = new IncomeExpenseLineProvider();
                        transaction.IncomeExpenseLines.AddRange(inLineProvider.GetLines(connection, transaction.Id, transactionType));

                        var tenderLineProvider = new TenderLineProvider();
                        transaction.TenderLines.AddRange(tenderLineProvider.GetLines(connection, transaction.Id, transactionType));
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Returns one transaction of the given type, or null when none exists. The query has no
        /// ORDER BY, so SQLite decides which row comes first.
        /// </summary>
        public RetailTransaction GetFirst(Connection connection, bool recursive, TransactionRepository.SavedTransactionType transactionType)
        {
            using (var cmd = connection.CreateCommand("SELECT * FROM TRANSACTIONS WHERE " +
                                                   "TRANSACTIONTYPE = @TRANSACTIONTYPE " + 
                                                   "LIMIT 1"))
            {
                var param1 = new SqliteParameter("@TRANSACTIONTYPE", DbType.Int64);
                param1.Value = (int)transactionType;

                cmd.Parameters.Add(param1);

                List<RetailTransaction> result = DataProvider.GetList(connection, cmd, TransactionPopulator);
                // With no match, transaction stays null, and the recursive branch is skipped by
                // its Count check, so no line loading is attempted.
                RetailTransaction transaction = (result.Count > 0) ? result[0] : null;

                if (recursive && result.Count > 0)
                {
                    var saleLineProvider = new SaleLineProvider();
                    transaction.SaleLines.AddRange(saleLineProvider.GetLines(connection, transaction.Id, transactionType));

                    var inLineProvider = new IncomeExpenseLineProvider();
                    transaction.IncomeExpenseLines.AddRange(inLineProvider.GetLines(connection, transaction.Id, transactionType));

                    var tenderLineProvider = new TenderLineProvider();
                    transaction.TenderLines.AddRange(tenderLineProvider.GetLines(connection, transaction.Id, transactionType));
                }

                return transaction;
            }
        }

        /// <summary>
        /// Looks up a single transaction by ID within the given type; a matching ID stored under a
        /// different type is not found, and null is returned.
        /// </summary>
        public RetailTransaction GetById(Connection connection, bool recursive, string id, TransactionRepository.SavedTransactionType transactionType)
        {
            using (var cmd = connection.CreateCommand("SELECT * FROM TRANSACTIONS WHERE " +
                                                      "ID = @ID " +
                                                      "AND TRANSACTIONTYPE = @TRANSACTIONTYPE " +
                                                      "LIMIT 1"))
            {
                var param1 = new SqliteParameter("@ID", DbType.String) { Value = id };
                var param2 = new SqliteParameter("@TRANSACTIONTYPE", DbType.Int64) { Value = (int)transactionType };

                cmd.Parameters.Add(param1);
                cmd.Parameters.Add(param2);

                List<RetailTransaction> result = DataProvider.GetList(connection, cmd, TransactionPopulator);
                RetailTransaction transaction = (result.Count > 0) ? result[0] : null;

                if (recursive && result.Count > 0)
                {
                    var saleLineProvider = new SaleLineProvider();
                    transaction.SaleLines.AddRange(saleLineProvider.GetLines(connection, transaction.Id, transactionType));

                    var inLineProvider = new IncomeExpenseLineProvider();
                    transaction.IncomeExpenseLines.AddRange(inLineProvider.GetLines(connection, transaction.Id, transactionType));

                    var tenderLineProvider = new TenderLineProvider();
                    transaction.TenderLines.AddRange(tenderLineProvider.GetLines(connection, transaction.Id, transactionType));
                }

                return transaction;
            }
        }

        /// <summary>
        /// Delegates to the base Count, filtering TRANSACTIONTYPE on the integer value of the enum.
        /// </summary>
        public long Count(Connection connection, TransactionRepository.SavedTransactionType transactionType)
        {
            return Count(connection, TableName, "TRANSACTIONTYPE", (int) transactionType);
        }

        /// <summary>
        /// Rewrites a stored transaction's number and, when it differs, its ID, for the row
        /// matching the old ID and type. Child lines and offline records are not touched here.
        /// </summary>
        public void UpdateTransactionId(IConnection connection, string transactionID, string newID, string newTransactionNumber, TransactionRepository.SavedTransactionType transactionType)
        {
            Transaction tran = null;
            
            try
            {
                // Only a plain Connection gets a new database transaction. Any other IConnection,
                // such as an existing transaction, is used as given, and committing it is left to
                // whoever owns it.
                if(connection is Connection)
                {
                    tran = ((Connection)connection).BeginTransaction();
                    connection = tran;
                }

                var statement = new Statement(TableName, Statement.StatementType.Update);

                // The ID column is set only when it actually changes; TRANSACTIONNO is always
                // written.
                if (transactionID != newID)
                {
                    statement.AddField("ID", newID, DbType.String);
                }
                statement.AddField("TRANSACTIONNO", newTransactionNumber);
                statement.AddCondition("ID", transactionID, DbType.String, Statement.ConditionType.Equals);
                statement.AddCondition("TRANSACTIONTYPE", (int)transactionType, DbType.Int64, Statement.ConditionType.Equals);
                Save(connection, statement);
            }
            finally
            {
                // A transaction opened above is committed and disposed here in the finally block;
                // nothing is done when the caller supplied the connection scope.
                if (tran != null)
                {
                    tran.Commit();
                    tran.Dispose();
                }
            }
        }

        /// <summary>
        /// Performs the same ID and number update as UpdateTransactionId, then marks the matching
        /// offline record as posted, keeping both changes in one database transaction when it
        /// opened one itself.
        /// </summary>
        public void MarkAsPosted(IConnection connection, string transactionID, string newID, string newTransactionNumber, TransactionRepository.SavedTransactionType transactionType)
        {
            Transaction tran = null;

            try
            {
                if (connection is Connection)
                {
                    tran = ((Connection)connection).BeginTransaction();
                    connection = tran;
                }

                var statement = new Statement(TableName, Statement.StatementType.Update);

                if (transactionID != newID)
                {
                    statement.AddField("ID", newID, DbType.String);
                }
                statement.AddField("TRANSACTIONNO", newTransactionNumber);
                statement.AddCondition("ID", transactionID, DbType.String, Statement.ConditionType.Equals);
                statement.AddCondition("TRANSACTIONTYPE", (int)transactionType, DbType.Int64, Statement.ConditionType.Equals);
                Save(connection, statement);

                // Gets both the old and the new ID, so the offline record can be found under the
                // ID it had before this update.
                var DP = new OfflineTransactionProvider();
                DP.MarkAsPosted(connection, transactionID, newID);

                // The commit runs only after both updates finish without throwing. On an
                // exception, the finally block disposes the transaction without reaching Commit.
                if (tran != null)
                {
                    tran.Commit();
                }
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
            }
        }

        /// <summary>
        /// Inserts a new header row, and optionally all its lines, under the given type. When
        /// dbTransaction is supplied, the caller owns it, and this method neither commits nor
        /// disposes it.
        /// </summary>
        public void Save(IConnection connection, RetailTransaction transaction, bool recursive, TransactionRepository.SavedTransactionType transactionType, Transaction dbTransaction = null)
        {
            Terminal term;

            // localTrans records whether this call is responsible for the database transaction. It
            // stays true even when no transaction could be opened because the connection is not a
            // plain Connection.
            bool localTrans = dbTransaction == null;

            try
            {
                if (connection is Connection && localTrans)
                {
                    dbTransaction = ((Connection)connection).BeginTransaction();
                    connection = dbTransaction;
                }

                var statement = new Statement(TableName, Statement.StatementType.Insert);

                term = transaction.Terminal;
                statement.AddField("ID", transaction.Id);
                statement.AddField("TRANSACTIONNO", transaction.TransactionNumber);
                statement.AddField("STOREID", term.Store.Id);
                statement.AddField("TERMINALID", term.Id);
                statement.AddField("STAFFID", term.Staff.Id);
                statement.AddField("RECEIPTNO", transaction.ReceiptNumber);
                statement.AddField("ISVOIDED", (transaction.Voided ? 1 : 0), DbType.Byte);
                // Dates are written as invariant-culture strings, the format TransactionPopulator
                // parses back. That general format keeps whole seconds only. A missing date is
                // stored as DateTime.MinValue instead of being left empty.
                statement.AddField("BEGINDATE", transaction.BeginDateTime.HasValue
                                                  ? transaction.BeginDateTime.Value.ToString(
                                                      CultureInfo.InvariantCulture)
                                                  : DateTime.MinValue.ToString(CultureInfo.InvariantCulture));
                statement.AddField("ENDDATE", transaction.EndDateTime.HasValue
                                                  ? transaction.EndDateTime.Value.ToString(
                                                      CultureInfo.InvariantCulture)
                                                  : DateTime.MinValue.ToString(CultureInfo.InvariantCulture));
                statement.AddField("CURRENCYCODE", term.Store.Currency.Id);
                statement.AddField("BUSINESSTAXCODE", term.Store.TaxGroupId);
                // Missing customer data is stored as empty strings, which the populator turns back
                // into a null Customer.
                statement.AddField("CUSTOMERID", transaction.Customer != null ? transaction.Customer.Id : "");
                statement.AddField("CUSTDISCGROUP", transaction.Customer != null ? transaction.Customer.TaxGroup : "");
                // Only the first card of the loyalty contact is persisted. A contact with no cards
                // would make this indexer throw.
                statement.AddField("MEMBERCARDNO", transaction.LoyaltyContact != null ? transaction.LoyaltyContact.Cards[0].Id : "");
                // The manual discount's entry type, percentage and amount are always written. The
                // populator only restores them when the percentage or amount is non-zero.
                statement.AddField("MANUALTOTALDISCTYPE", (int)transaction.ManualDiscount.EntryType, DbType.Int64);
                statement.AddField("MANUALTOTALDISCPERCENT", transaction.ManualDiscount.Percentage, DbType.Decimal);
                statement.AddField("MANUALTOTALDISCAMOUNT", transaction.ManualDiscount.Amount.Value, DbType.Decimal);
                statement.AddField("NETAMOUNT", transaction.NetAmount.Value, DbType.Decimal);
                statement.AddField("GROSSAMOUNT", transaction.GrossAmount.Value, DbType.Decimal);
                statement.AddField("INCOMEEXPENSEAMOUNT", transaction.IncomeExpenseAmount.Value, DbType.Decimal);
                statement.AddField("NUMBEROFITEMS", transaction.NumberOfItems, DbType.Int64);
                statement.AddField("NUMBEROFSALELINES", transaction.NumberOfSaleLines, DbType.Int64);
                statement.AddField("BALANCEAMOUNT", transaction.BalanceAmount.Value, DbType.Decimal);
                statement.AddField("HEADDISCOUNTAMOUNT", transaction.HeadDiscount.Value, DbType.Decimal);
                statement.AddField("TOTALDISCOUNTAMOUNT", transaction.TotalDiscount.Value, DbType.Decimal);
                statement.AddField("PAYMENTAMOUNT", transaction.PaymentAmount.Value, DbType.Decimal);
                statement.AddField("TAXAMOUNT", transaction.TaxAmount.Value, DbType.Decimal);
                // The type given by the caller is written here, not taken from the transaction,
                // and it becomes the key that every later read, update and delete filters on.
                statement.AddField("TRANSACTIONTYPE", (int)transactionType, DbType.Int64);
                statement.AddField("OFFLINEPOSTED", transaction.OfflinePosted ? 1 : 0, DbType.Int64);

                // Null refund references are stored as empty strings, so the populator's string
                // casts read them back as "" rather than null.
                statement.AddField("REFUNDEDRECEIPTNO", transaction.RefundedReceiptNo ?? "");
                statement.AddField("REFUNDEDFROMSTORENO", transaction.RefundedFromStoreNo ?? "");
                statement.AddField("REFUNDEDFROMTERMINALNO", transaction.RefundedFromTerminalNo ?? "");
                statement.AddField("REFUNDEDFROMTRANSNO", transaction.RefundedFromTransNo ?? "");
                
                Save(connection, statement);

                // Lines are saved after the header, on the same connection and so inside the same
                // database transaction when one was opened. Sale and income/expense lines get the
                // whole transaction, while tender lines get only its ID.
                if (recursive)
                {
                    var lineProvider = new SaleLineProvider();
                    foreach (SaleLine saleLine in transaction.SaleLines)
                    {
                        lineProvider.Save(connection, transaction, saleLine, transactionType);
                    }

                    var tenderLineProvider = new TenderLineProvider();
                    foreach (var payment in transaction.TenderLines)
                    {
                        tenderLineProvider.Save(connection, transaction.Id, payment, transactionType);
                    }

                    var incomeExpenseLineProvider = new IncomeExpenseLineProvider();
                    foreach (var incomeExpenseLine in transaction.IncomeExpenseLines)
                    {
                        incomeExpenseLineProvider.Save(connection, transaction, incomeExpenseLine, transactionType);
                    }
                }

                // Committed only when this call opened the transaction. A caller-supplied
                // transaction is left open for the caller to commit.
                if (localTrans && dbTransaction != null)
                {
                    dbTransaction.Commit();
                }
            }
            finally
            {
                // Disposal matches the commit rule. When an exception skipped the commit, the
                // transaction is disposed without being committed.
                if (localTrans && dbTransaction != null)
                {
                    dbTransaction.Dispose();
                }
            }
        }
    }
}
