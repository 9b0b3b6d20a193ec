/*
 * Every member forwards to a new TransactionProvider with SavedTransactionType.Offline, so counts,
 * reads, posting marks and deletes touch only transactions stored as offline. The readers that
 * return an OffLineTransaction first load the RetailTransaction. They then call Get with the same
 * connection to build the queue entry from it.
 */
using System.Collections.Generic;
using System.Linq;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace Infrastructure.Data.SQLite
{
    // The offline queue as TransactionRepository reads it: the transactions TransactionProvider keeps as Offline,
    // each with its OFFLINE_TRANSACTIONS row (email, posted, email sent).
    partial class OfflineTransactionProvider
    {
        /// <summary>
        /// Takes an IConnection rather than a Connection, so it can run inside a Transaction begun
        /// on the connection together with other writes.
        /// </summary>
        public void MarkAsPosted(IConnection connection, string transactionID, string newID, string newTransactionNumber)
        {
            new TransactionProvider().MarkAsPosted(connection, transactionID, newID, newTransactionNumber, TransactionRepository.SavedTransactionType.Offline);
        }

        public long Count(Connection connection)
        {
            return new TransactionProvider().Count(connection, TransactionRepository.SavedTransactionType.Offline);
        }

        /// <summary>
        /// An empty queue gives null and Get is then skipped. The recursive flag is passed through
        /// unchanged to the transaction read.
        /// </summary>
        public OffLineTransaction GetFirst(Connection connection, bool recursive)
        {
            RetailTransaction transaction = new TransactionProvider().GetFirst(connection, recursive, TransactionRepository.SavedTransactionType.Offline);
            return transaction == null ? null : Get(connection, transaction);
        }

        public OffLineTransaction GetById(Connection connection, string id)
        {
            // Always loads with recursive set to true, unlike GetFirst and GetAll, which leave the
            // choice to the caller.
            RetailTransaction transaction = new TransactionProvider().GetById(connection, true, id, TransactionRepository.SavedTransactionType.Offline);
            return transaction == null ? null : Get(connection, transaction);
        }

        public List<OffLineTransaction> GetAll(Connection connection, bool recursive)
        {
            // When no offline transaction is stored, the result is an empty list.
            return new TransactionProvider().Get(connection, recursive, TransactionRepository.SavedTransactionType.Offline)
                .Select(transaction => Get(connection, transaction)).ToList();
        }

        public void Delete(Connection connection, string id, bool recursive)
        {
            new TransactionProvider().Delete(connection, id, recursive, TransactionRepository.SavedTransactionType.Offline);
        }
    }
}
