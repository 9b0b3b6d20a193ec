/*
 * Asks the Omni web service for journal data: the latest transactions of a store and terminal, or
 * one journal transaction with its receipt lines. Each method packs its arguments into an
 * anonymous object, whose property names become the JSON field names, and posts it through
 * PostData to the operation named in method.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Transactions
{
    public partial class TransactionRepository
    {
        //**********************
        //Journal
        //**********************

        public List<TransactionJournalEntry> GetLatestTransactions(string storeId, string terminalId, int numberOfTransactionsToGet,
            bool getMobileTransactions, bool getStationaryTransactions, string specificReceiptNumberToGet = "")
        {
            string method = "GetLatestTransactions";
            // specificReceiptNumberToGet defaults to an empty string, which is sent as an empty
            // string rather than being left out as a null would be.
            var parameters = new
            {
                storeId,
                terminalId,
                numberOfTransactionsToGet,
                getMobileTransactions,
                getStationaryTransactions,
                specificReceiptNumberToGet
            };
            return PostData<List<TransactionJournalEntry>>(parameters, method);
        }

        public JournalTransaction GetJournalTransaction(string storeId, string terminalId, string transactionNumber)
        {
            string method = "GetJournalTransaction";
            var parameters = new
            {
                storeId,
                terminalId,
                transactionNumber
            };
            return PostData<JournalTransaction>(parameters, method);
        }
    }
}
