using System;
using System.Collections.Generic;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces;
using MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions
{
    // Also the price and tax source of 016's Calculation (its discount repository is never called, so not implemented).
    public partial class TransactionRepository : ICalcPriceRepository, ICalcTaxRepository
    {
        /// <summary>How TransactionProvider's tables tell the saved transactions apart (TRANSACTIONTYPE).</summary>
        public enum SavedTransactionType
        {
            Offline,
            Journal
        }

        /// <summary>
        /// With a context, its connection is used and left open for the caller. Without one, a
        /// connection is opened here and disposed. The context must be a ServiceContext, or the
        /// cast throws.
        /// </summary>
        public List<OffLineTransaction> GetOffLineTransactions(bool recursive, ILocalServiceContext context = null)
        {
            var connection = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;
            var result = new global::Infrastructure.Data.SQLite.OfflineTransactionProvider().GetAll(connection, recursive);
            if (context == null)
            {
                connection.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Same connection ownership as GetOffLineTransactions. The result is whatever GetById
        /// returns for an unknown ID.
        /// </summary>
        public OffLineTransaction GetOffLineTransaction(string id, ILocalServiceContext context = null)
        {
            var connection = context == null ? new Connection() : ((global::Infrastructure.Data.SQLite.ServiceContext)context).Connection;
            var result = new global::Infrastructure.Data.SQLite.OfflineTransactionProvider().GetById(connection, id);
            if (context == null)
            {
                connection.Dispose();
            }
            return result;
        }

        #region TransactionJournal

        public void SaveTransactionToJournal(RetailTransaction transaction)
        {
            using (var connection = new Connection())
            {
                // The Journal type keeps these rows apart from offline transactions in the same
                // tables.
                new global::Infrastructure.Data.SQLite.TransactionProvider().Save(connection, transaction, true, SavedTransactionType.Journal);
            }
        }

        public List<RetailTransaction> LoadTransactionsFromJournal()
        {
            using (var connection = new Connection())
            {
                return new global::Infrastructure.Data.SQLite.TransactionProvider().Get(connection, true, SavedTransactionType.Journal);
            }
        }

        public RetailTransaction LoadTransactionFromJournal(string id)
        {
            using (var connection = new Connection())
            {
                return new global::Infrastructure.Data.SQLite.TransactionProvider().GetById(connection, true, id, SavedTransactionType.Journal);
            }
        }

        #endregion

        /// <summary>
        /// Gives a transaction that came back from the server what it only has locally: the price and tax
        /// calculators on this store (as TransactionService does for an unfinished transaction).
        /// </summary>
        public void RecoverRetailTransaction(RetailTransaction transaction)
        {
            // The transaction's calculators are set first, so every sale line then shares the same
            // price calculator instance.
            transaction.TaxCalculator = new VATTaxCalculator(this);
            transaction.PriceCalculator = new DefaultPriceCalculator(this);
            foreach (var line in transaction.SaleLines)
            {
                line.PriceCalculator = transaction.PriceCalculator;
            }
        }

        /// <summary>The store's price (with its fallbacks, see PriceProvider); prices on the POS include VAT.</summary>
        public ReplPrice PriceGetByCodes(string storeId, int salesType, string itemId, string curId, string varId, string uomId, DateTime dateValid)
        {
            // A null variant or unit of measure is looked up as an empty string. The same figure
            // fills UnitPrice and UnitPriceInclVat.
            decimal price = GetItemPrice(storeId, itemId, varId ?? string.Empty, uomId ?? string.Empty, string.Empty, string.Empty);
            return new ReplPrice
            {
                StoreId = storeId, ItemId = itemId, VariantId = varId, UnitOfMeasureId = uomId, CurrencyCode = curId,
                UnitPrice = price, UnitPriceInclVat = price, PriceInclVat = true
            };
        }

        /// <summary>The VAT percent set up for the business and product tax groups; 0 where none is.</summary>
        public decimal VATGet(string busCode, string vatCode)
        {
            // Builds a fresh calculator on this repository for each call.
            return new VATTaxCalculator(this).GetTaxPercent(busCode, vatCode);
        }
    }
}
