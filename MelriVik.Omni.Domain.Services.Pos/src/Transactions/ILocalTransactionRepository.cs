/*
 * Defines the local side of transaction storage, extending ITransactionRepository with price and
 * tax lookups, unfinished-transaction persistence, an offline transaction queue and a journal.
 * Most members accept an optional ILocalServiceContext that defaults to null, so callers can omit
 * it.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions
{
    public interface ILocalTransactionRepository : ITransactionRepository
    {
        /// <summary>
        /// The price is looked up against all six keys at once, so the customer discount group and
        /// loyalty scheme code take part in selecting the single decimal returned.
        /// </summary>
        decimal GetItemPrice(string storeId, string itemId, string variantId, string uomId,
           string customerDiscountGroup, string loyaltySchemeCode);
        Dictionary<string, string> GetTaxSetup();

        /// <summary>
        /// Unfinished transactions are saved whole, then read back one at a time through
        /// GetFirstUnfinishedTransaction and removed by id; Save is the only one of the three
        /// without a context parameter.
        /// </summary>
        void SaveUnfinishedTransaction(RetailTransaction transaction);
        void DeleteUnfinishedTransaction(string id, ILocalServiceContext context = null);
        RetailTransaction GetFirstUnfinishedTransaction(ILocalServiceContext context = null);

        long GetOffLineTransactonCount(ILocalServiceContext context = null);
        /// <summary>
        /// The same recursive flag appears on the single fetch, the list and the delete, so one
        /// value passed to all three addresses the same set of offline transactions.
        /// </summary>
        OffLineTransaction GetFirstOffLineTransaction(bool recursive, ILocalServiceContext context = null);
        List<OffLineTransaction> GetOffLineTransactions(bool recursive, ILocalServiceContext context = null);
        void DeleteOffLineTransaction(string id, bool recursive, ILocalServiceContext context = null);
        
        void PostOffLineTransaction(OffLineTransaction transaction);
        void UpdateTransactionEmail(RetailTransaction transaction, string email, ILocalServiceContext context = null);
		void MarkOffLineTransactionEmailAsSent(string transactionID, ILocalServiceContext context = null);
		/// <summary>
		/// The call carries both the offline transactionID and the newID and newTransactionNumber
		/// it is to be linked to once posted.
		/// </summary>
		void MarkOffLineTransactionAsPosted(string transactionID, string newID, string newTransactionNumber, ILocalServiceContext context = null);
        OffLineTransaction GetOffLineTransaction(string id, ILocalServiceContext context = null);


        /// <summary>
        /// Journal calls take no context; a transaction is saved whole and read back either in full
        /// as a list or singly by id.
        /// </summary>
        void SaveTransactionToJournal(RetailTransaction transaction);
        List<RetailTransaction> LoadTransactionsFromJournal();
        RetailTransaction LoadTransactionFromJournal(string id);

        void RecoverRetailTransaction(RetailTransaction transaction);
    }
}
