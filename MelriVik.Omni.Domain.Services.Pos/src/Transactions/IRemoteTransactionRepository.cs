/*
 * Defines the remote side of transaction handling on top of ITransactionRepository: posting and
 * calculating sales, suspending and recalling them, refunds, receipt lookup, printing, email,
 * shift changes and journal queries. The posting, calculation, refund and suspended-fetch calls
 * receive an ILocalTransactionRepository from the caller, so the local store is handed in per
 * call. Results come back as RetailTransactionActionResult, strings, booleans or PrintLine lists.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.TenderTypes;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions
{
    public interface IRemoteTransactionRepository : ITransactionRepository
    {
        RetailTransactionActionResult PostRetailTransaction(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository);
        /// <summary>
        /// Of the calculation calls, only the pre-post step also receives an ITenderTypeRepository.
        /// </summary>
        RetailTransactionActionResult TransactionPostPreCalc(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository, ITenderTypeRepository tenderTypeRepository);
        RetailTransactionActionResult RetailTransactionCalc(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository);


        /// <summary>
        /// A suspended transaction is stored under a caller-chosen identifier, listed per store as
        /// SuspendedTransaction entries, and fetched back as a full RetailTransaction by id.
        /// </summary>
        RetailTransaction GetSuspendedRetailTransaction(string id, ILocalTransactionRepository localTransactionRepository);
        List<SuspendedTransaction> GetAllSuspendedTransactions(string storeId);
        void SuspendRetailTransaction(RetailTransaction retailTransaction, string identifier);

        RetailTransaction GetTransactionByReceiptNumber(string storeId, string terminalId, string receiptNumber);

        RetailTransactionActionResult CalculateRefundTransaction(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository);

        /// <summary>
        /// The two copy flags choose whether customer and merchant payment receipt copies are
        /// included; the receipt comes back as a single string.
        /// </summary>
        string PrintReceipt(string storeId, string terminalId, string transactionNumber, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy);
        /// <summary>
        /// Returns a list of PrintLine lists rather than one flat list.
        /// </summary>
        List<List<PrintLine>> PrintBuffer(string storeId, string terminalId, string transactionNumber);
        List<PrintLine> PrintXZReport(string storeId, string terminalId, string staffId, bool isXreport);
        /// <summary>
        /// One call covers both kinds of entry, told apart by isFloatEntry, with the amount tied to
        /// a single tender type; success is reported as a boolean.
        /// </summary>
        bool ShiftChange(string storeId, string terminalId, string staffId, decimal amount, bool isFloatEntry, TenderTypeName tendertype);

        bool EmailReceipt(string storeId, string terminalId, string transactionId, string eMail);

        string PrintTenderReceipt(PaymentLine tenderLine, bool printAsCopy,  
            bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy);

        /// <summary>
        /// The count limits how many entries are returned, the two flags choose mobile and
        /// stationary transactions, and the receipt number parameter is optional.
        /// </summary>
        List<TransactionJournalEntry> GetLatestTransactions(string storeId, string terminalId,
            int numberOfTransactionsToGet,
            bool getMobileTransactions, bool getStationaryTransactions,
            string specificReceiptNumberToGet = "");

        JournalTransaction GetJournalTransaction(string storeId, string terminalId, string transactionNumber);

        /// <summary>
        /// Settlement printing returns nothing; extra receipt details are passed as string
        /// key-value pairs.
        /// </summary>
        void PrintSettlement(string storeId, string terminalId, string staffId, Dictionary<string, string> receiptInfo);
    }
}
