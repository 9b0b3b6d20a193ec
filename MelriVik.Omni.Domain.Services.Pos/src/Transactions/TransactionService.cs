/*
 * Creates, prices, suspends, posts, prints and looks up point-of-sale retail transactions by
 * forwarding each request to a local or remote repository. Receipt numbers come from
 * GenerateReceiptID, which asks the terminal service for the number after the one kept in the app
 * settings store. Every posting or suspending path assigns that number first and, if the
 * ReceiptIdIsGeneratedOnPos setting is true, saves it back as the previous number once the
 * repository call returns. Transactions can also be queued offline and sent later, restored after
 * an interruption, or kept in a local journal. Most synchronous methods have an async twin that
 * runs them on a background task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Price;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Tax;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Exceptions;
using MelriVik.Omni.Domain.Services.Pos.Terminals;
using MelriVik.Omni.Domain.Services.Pos.TenderTypes;
using MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators;
using Plugin.Settings;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions
{
    /// <summary>
    /// Holds no per-transaction state: besides the injected local repository, its only shared state
    /// is the two settings entries read and written through CrossSettings.Current.
    /// </summary>
    public class TransactionService
    {
        /// <summary>
        /// Settings key for the last receipt number issued on this device, which GenerateReceiptID
        /// passes to the terminal service to get the next one.
        /// </summary>
        public const string PreviousReceiptIDKey = "PreviousReceiptID";
        /// <summary>
        /// Settings key for a boolean that this class only reads, defaulting to false; when it is
        /// true, posting and suspending methods write the receipt number back under
        /// PreviousReceiptIDKey.
        /// </summary>
        public const string ReceiptIdIsGeneratedOnPos = "ReceiptIdIsGeneratedOnPos";

        /// <summary>
        /// Used for local lookups and handed to both calculators and to most remote repository
        /// calls, so remote results can be rebuilt against local data.
        /// </summary>
        private ILocalTransactionRepository localTransactionRepository;

        public TransactionService(ILocalTransactionRepository localTransactionRepository)
        {
            this.localTransactionRepository = localTransactionRepository;
        }

        /// <summary>
        /// Both calculators get this service's local repository, and the receipt number is
        /// requested straight away, so the returned transaction usually carries one before any line
        /// is added.
        /// </summary>
        public RetailTransaction CreateRetailTransaction(Terminal terminal, IRemoteTerminalRepository remoteTerminalRepository, TransactionCalculator transactionCalculator)
        {
            var transaction = new RetailTransaction(terminal,
                new DefaultPriceCalculator(localTransactionRepository), new VATTaxCalculator(localTransactionRepository))
            { TransactionCalculator = transactionCalculator };

            // If the terminal service reports the one status code that GenerateReceiptID swallows,
            // the transaction is still returned, only without a receipt number.
            string receiptIdOnPOS = GenerateReceiptID(transaction, remoteTerminalRepository);

            return transaction;
        }

        /// <summary>
        /// Returns the same instance it was given, so calls can be chained.
        /// </summary>
        public RetailTransaction AddCustomerToRetailTransaction(RetailTransaction transaction, Customer customer)
        {
            transaction.AddCustomer(customer, true);
            return transaction;
        }

        /// <summary>
        /// The defaults of 0, false and null are passed through unchanged to AddSaleLine.
        /// </summary>
        public RetailTransaction AddItemToRetailTransaction(RetailTransaction transaction, RetailItem item, decimal quantity, int originalTransactionLineNo = 0, bool isFromRecommendation = false, SaleLine saleLine = null)
        {
            transaction.AddSaleLine(item, quantity, originalTransactionLineNo, isFromRecommendation, saleLine);
            return transaction;
        }

        public RetailTransaction AddIncomeExpenseToRetailTransaction(RetailTransaction transaction, string accountNumber, decimal amount, string tenderLineReference)
        {
            transaction.AddIncomeExpenseLine(accountNumber, amount, tenderLineReference);
            return transaction;
        }

        /// <summary>
        /// The method itself adds nothing to the transaction and yields true whenever
        /// CheckIfPaymentCanBeAdded returns without throwing; any rejection reaches the caller as
        /// an exception.
        /// </summary>
        public bool ValidateCardTenderCanBeAddedToTransaction(TenderTypeService tenderTypeService, RetailTransaction transaction, Money amount, string storeId)
        {
            var payment = new Payment();
            payment.Amount = amount;
            // The card tender type is looked up per store, so the same amount can pass for one
            // store and fail for another.
            payment.TenderType = tenderTypeService.GetTenderTypeByName(TenderTypeName.Card, storeId);
            transaction.CheckIfPaymentCanBeAdded(payment);

            return true;
        }

        /// <summary>
        /// A null transaction is reported as SuspendNullTransactionException; otherwise any
        /// rejection comes from CanTransactionBeSuspendedRemotely itself.
        /// </summary>
        public void ValidateTransactionCanBeSuspendedRemotely(RetailTransaction transaction)
        {
            if (transaction == null)
                throw new SuspendNullTransactionException();
            else
                transaction.CanTransactionBeSuspendedRemotely();
        }

        /// <summary>
        /// The receipt number is set before the transaction is sent, so the suspended copy stores
        /// it. The previous-number setting is only updated after SuspendRetailTransaction returns,
        /// so a failed suspend leaves the counter where it was.
        /// </summary>
        public void SuspendRetailTransactionRemotely(IRemoteTransactionRepository transactionRepository, IRemoteTerminalRepository terminalRepository, RetailTransaction transaction, string identifier)
        {
            string receiptIdOnPOS = GenerateReceiptID(transaction, terminalRepository);

            transactionRepository.SuspendRetailTransaction(transaction, identifier);

            // Saving the number here makes the next GenerateReceiptID call continue from it.
            if ((CrossSettings.Current.GetValueOrDefault(ReceiptIdIsGeneratedOnPos, false)) && !string.IsNullOrEmpty(transaction.ReceiptNumber))
            {
                CrossSettings.Current.AddOrUpdateValue(PreviousReceiptIDKey, transaction.ReceiptNumber);
            }
        }

        public List<SuspendedTransaction> GetAllSuspendedTransactions(IRemoteTransactionRepository iRepository, string storeId)
        {
            // Sorted newest first by Date.
            return iRepository.GetAllSuspendedTransactions(storeId).OrderByDescending(x => x.Date).ToList();
        }

        /// <summary>
        /// Terminal is set before recalculating so the calculation runs against the terminal now in
        /// use. The method returns the recalculated transaction from the result, not the instance
        /// that was loaded.
        /// </summary>
        public RetailTransaction GetSuspendedRetailTransaction(IRemoteTransactionRepository iRepository, string identifier, Terminal terminal)
        {
            var transaction = iRepository.GetSuspendedRetailTransaction(identifier, localTransactionRepository);
            transaction.Terminal = terminal;
            transaction = CalculateRetailTransactionRemotely(iRepository, transaction).Transaction;
            return transaction;
        }

        /// <summary>
        /// Answered from the local repository only, with no remote call.
        /// </summary>
        public decimal PriceCheck(string storeId, string itemId, string variantId, string uomId, string customerDiscountGroup, string loyaltySchemeCode)
        {
            return localTransactionRepository.GetItemPrice(storeId, itemId, variantId, uomId, customerDiscountGroup, loyaltySchemeCode);
        }

        public RetailTransactionActionResult CalculateRetailTransactionRemotely(IRemoteTransactionRepository iRepository, RetailTransaction transaction)
        {
            // The local repository goes along so the returned transaction can be rebuilt with
            // local data.
            return iRepository.RetailTransactionCalc(transaction, localTransactionRepository);
        }

        /// <summary>
        /// Returns the newly assigned receipt number, or an empty string in two cases: the
        /// transaction already had a number, which is left unchanged, or the terminal service
        /// raised the tolerated status code. Any other DordaViaException, or any other exception,
        /// propagates to the caller.
        /// </summary>
        private string GenerateReceiptID(RetailTransaction transaction, IRemoteTerminalRepository terminalRepository)
        {
            if (!string.IsNullOrEmpty(transaction.ReceiptNumber))
            {
                //if the ReceiptID already has a value GenerateReceiptID will not do anything
                return String.Empty;
            }
            else
            {
                string receiptNumber = String.Empty;

                TerminalService terminalService = new TerminalService();

                // Falls back to an empty string when no receipt has been stored on this device
                // yet.
                string previousReceiptID = CrossSettings.Current.GetValueOrDefault(PreviousReceiptIDKey, String.Empty);

                try
                {
                    // Requires transaction.Terminal to be set, since its Id identifies the
                    // terminal whose sequence is advanced.
                    receiptNumber = terminalService.GetNextReceiptID(terminalRepository, previousReceiptID, transaction.Terminal.Id);
                }
                catch (DordaViaException exc)
                {
                    // Only this one status code is tolerated; receiptNumber then stays empty and
                    // the transaction goes on without a receipt number.
                    if (exc.StatusCode != Statuses.IllegalArgumentPreviousReceiptNotUsedByTerminalCheckNavSetup)
                        throw;
                }

                // Guarding on empty keeps a tolerated failure from overwriting ReceiptNumber with
                // an empty value.
                if (receiptNumber != String.Empty)
                {
                    transaction.ReceiptNumber = receiptNumber;
                }

                return receiptNumber;
            }
        }

        /// <summary>
        /// The order is receipt number, end time, post, then settings update. The stored previous
        /// number only advances once PostRetailTransaction has returned.
        /// </summary>
        public RetailTransactionActionResult PostRetailTransactionRemotely(IRemoteTransactionRepository repository, IRemoteTerminalRepository terminalRepository, RetailTransaction transaction)
        {
            string receiptIdOnPOS = GenerateReceiptID(transaction, terminalRepository);
            // The end time is the device's local clock at the moment of posting, not the time the
            // server accepts it.
            transaction.EndDateTime = DateTime.Now;
            RetailTransactionActionResult result = repository.PostRetailTransaction(transaction, localTransactionRepository);
            if ((CrossSettings.Current.GetValueOrDefault(ReceiptIdIsGeneratedOnPos, false)) && !string.IsNullOrEmpty(transaction.ReceiptNumber))
            {
                CrossSettings.Current.AddOrUpdateValue(PreviousReceiptIDKey, transaction.ReceiptNumber);
            }

            return result;
        }

        /// <summary>
        /// This and the following print, report, shift and email methods pass their arguments
        /// straight to the remote repository and return its result unchanged.
        /// </summary>
        public string PrintReceipt(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string transactionNumber, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy)
        {
            return remoteRepository.PrintReceipt(storeId, terminalId, transactionNumber, printCustomerPaymentReceiptCopy, printMerchantPaymentReceiptCopy);
        }

        public List<List<PrintLine>> PrintBuffer(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string transactionNumber)
        {
            return remoteRepository.PrintBuffer(storeId, terminalId, transactionNumber);
        }

        public List<PrintLine> PrintXZReport(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string staffId, bool isXreport)
        {
            return remoteRepository.PrintXZReport(storeId, terminalId, staffId, isXreport);
        }

        /// <summary>
        /// Keeps its name as it stands and calls the repository's ShiftChange; ShiftChangeAsync
        /// wraps it.
        /// </summary>
        public bool ShiftCanges(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string staffId, decimal amount, bool isFloatEntry, TenderTypeName tendertype)
        {
            return remoteRepository.ShiftChange(storeId, terminalId, staffId, amount, isFloatEntry, tendertype);
        }

        public bool EmailReceipt(IRemoteTransactionRepository iRepository, RetailTransaction retailTransaction, string email)
        {
            // The store and terminal ids are read from the transaction, so its Terminal and
            // Terminal.Store must both be set.
            return iRepository.EmailReceipt(retailTransaction.Terminal.Store.Id, retailTransaction.Terminal.Id, retailTransaction.TransactionNumber, email);
        }

        public string PrintTenderReceipt(IRemoteTransactionRepository remoteRepository, PaymentLine tenderLine, bool printAsCopy, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy)
        {
            return remoteRepository.PrintTenderReceipt(tenderLine, printAsCopy, printCustomerPaymentReceiptCopy, printMerchantPaymentReceiptCopy);
        }

        public void PrintSettlement(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string staffId, Dictionary<string, string> receiptInfo)
        {
            remoteRepository.PrintSettlement(storeId, terminalId, staffId, receiptInfo);
        }

        /// <summary>
        /// An empty specificReceiptNumberToGet is passed as is; what it selects is decided by the
        /// repository.
        /// </summary>
        public List<TransactionJournalEntry> GetLatestTransactions(IRemoteTransactionRepository remoteRepo, string storeId, string terminalId, int numberOfTransactionsToGet,
                                                             bool getMobileTransactions, bool getStationaryTransactions, string specificReceiptNumberToGet = "")
        {
            return remoteRepo.GetLatestTransactions(storeId, terminalId, numberOfTransactionsToGet, getMobileTransactions,
                                                    getStationaryTransactions, specificReceiptNumberToGet);
        }

        public JournalTransaction GetJournalTransaction(IRemoteTransactionRepository remoteRepo, string storeId, string terminalId, string transactionNumber)
        {
            return remoteRepo.GetJournalTransaction(storeId, terminalId, transactionNumber);
        }

        /// <summary>
        /// Each Task.Run wrapper below runs its synchronous twin on the thread pool, and any
        /// exception from the repository surfaces when the task is awaited.
        /// </summary>
        public async Task<JournalTransaction> GetJournalTransactionAsync(IRemoteTransactionRepository remoteRepo, string storeId, string terminalId, string transactionNumber)
        {
            return await Task.Run(() => GetJournalTransaction(remoteRepo, storeId, terminalId, transactionNumber));
        }


        public async Task<List<TransactionJournalEntry>> GetLatestTransactionsAsync(IRemoteTransactionRepository remoteRepo, string storeId, string terminalId, int numberOfTransactionsToGet,
                                                             bool getMobileTransactions, bool getStationaryTransactions, string specificReceiptNumberToGet = "")
        {
            return await Task.Run(() => GetLatestTransactions(remoteRepo, storeId, terminalId, numberOfTransactionsToGet, getMobileTransactions, getStationaryTransactions, specificReceiptNumberToGet));
        }

        public async Task PrintSettlementAsync(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string staffId, Dictionary<string, string> receiptInfo)
        {
            await Task.Run(() => PrintSettlement(remoteRepository, storeId, terminalId, staffId, receiptInfo));
        }

        public async Task<List<List<PrintLine>>> PrintBufferAsync(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string transactionNumber)
        {
            return await Task.Run(() => PrintBuffer(remoteRepository, storeId, terminalId, transactionNumber));
        }

        public async Task<List<PrintLine>> PrintXZReportAsync(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string staffId, bool isXreport)
        {
            return await Task.Run(() => PrintXZReport(remoteRepository, storeId, terminalId, staffId, isXreport));
        }

        private RetailTransaction GetTransactionByReceiptNumber(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string receiptNumber)
        {
            return remoteRepository.GetTransactionByReceiptNumber(storeId, terminalId, receiptNumber);
        }

        public async Task<RetailTransaction> GetTransactionByReceiptNumberAsync(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string receiptNumber)
        {
            return await Task.Run(() => GetTransactionByReceiptNumber(remoteRepository, storeId, terminalId, receiptNumber));
        }

        /// <summary>
        /// The localTransactionRepository parameter shadows the field of the same name, so the
        /// caller's repository is used here, not the one injected in the constructor.
        /// </summary>
        private RetailTransaction CalculateRefundTransaction(ILocalTransactionRepository localTransactionRepository, IRemoteTransactionRepository remoteRepository, RetailTransaction retailTransaction)
        {
            return remoteRepository.CalculateRefundTransaction(retailTransaction, localTransactionRepository).Transaction;
        }

        public async Task<RetailTransaction> CalculateRefundTransactionAsync(ILocalTransactionRepository localTransactionRepository, IRemoteTransactionRepository remoteRepository, RetailTransaction retailTransaction)
        {
            return await Task.Run(() => CalculateRefundTransaction(localTransactionRepository, remoteRepository, retailTransaction));
        }

        /// <summary>
        /// Follows the same receipt-number pattern as PostRetailTransactionRemotely but posts
        /// through TransactionPostPreCalc. It returns the transaction from the result, while the
        /// receipt number saved to settings is read from the transaction that was passed in.
        /// </summary>
        private RetailTransaction PostRefundTransaction(ILocalTransactionRepository localTransactionRepository, IRemoteTransactionRepository remoteRepository, IRemoteTerminalRepository terminalRepository, ITenderTypeRepository tenderTypeRepository, RetailTransaction retailTransaction)
        {
            string receiptIdOnPOS = GenerateReceiptID(retailTransaction, terminalRepository);
            retailTransaction.EndDateTime = DateTime.Now;
            // The tender type repository is passed along with the local one for this call.
            var transaction = remoteRepository.TransactionPostPreCalc(retailTransaction, localTransactionRepository, tenderTypeRepository).Transaction;
            if ((CrossSettings.Current.GetValueOrDefault(ReceiptIdIsGeneratedOnPos, false)) && !string.IsNullOrEmpty(retailTransaction.ReceiptNumber))
            {
                CrossSettings.Current.AddOrUpdateValue(PreviousReceiptIDKey, retailTransaction.ReceiptNumber);
            }
            return transaction;
        }

        public async Task<RetailTransaction> PostRefundTransactionAsync(ILocalTransactionRepository localTransactionRepository, IRemoteTransactionRepository remoteRepository, IRemoteTerminalRepository terminalRepository, ITenderTypeRepository tenderTypeRepository, RetailTransaction retailTransaction)
        {
            return await Task.Run(() => PostRefundTransaction(localTransactionRepository, remoteRepository, terminalRepository, tenderTypeRepository, retailTransaction));
        }

        public async Task<RetailTransaction> GetSuspendedRetailTransactionAsync(IRemoteTransactionRepository iRepository, string identifier, Terminal terminal)
        {
            return await Task.Run(() => GetSuspendedRetailTransaction(iRepository, identifier, terminal));
        }

        public async Task<List<SuspendedTransaction>> GetAllSuspendedTransactionsAsync(IRemoteTransactionRepository iRepository, string storeId)
        {
            return await Task.Run(() => GetAllSuspendedTransactions(iRepository, storeId));
        }

        public async Task SuspendRetailTransactionRemotelyAsync(IRemoteTransactionRepository transactionRepository, IRemoteTerminalRepository terminalRepository, RetailTransaction transaction, string identifier)
        {
            await Task.Run(() => SuspendRetailTransactionRemotely(transactionRepository, terminalRepository, transaction, identifier));
        }

        public async Task<RetailTransactionActionResult> PostRetailTransactionRemotelyAsync(IRemoteTransactionRepository repository, IRemoteTerminalRepository terminalRepository, RetailTransaction transaction)
        {
            return await Task.Run(() => PostRetailTransactionRemotely(repository, terminalRepository, transaction));
        }

        public async Task<RetailTransactionActionResult> CalculateRetailTransactionRemotelyAsync(IRemoteTransactionRepository iRepository, RetailTransaction transaction)
        {
            return await Task.Run(() => CalculateRetailTransactionRemotely(iRepository, transaction));
        }

        /// <summary>
        /// The terminal repository is still needed here because GenerateReceiptID asks the terminal
        /// service for a receipt number even when the transaction is stored locally.
        /// </summary>
        public async Task PostRetailTransactionLocallyAsync(ILocalTransactionRepository repository, IRemoteTerminalRepository terminalRepository, OffLineTransaction transaction)
        {
            await Task.Run(() => PostRetailTransactionLocally(repository, terminalRepository, transaction));
        }

        public async Task<bool> ShiftChangeAsync(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string staffId, decimal amount, bool isFloatEntry, TenderTypeName tendertype)
        {
            return await Task.Run(() => ShiftCanges(remoteRepository, storeId, terminalId, staffId, amount, isFloatEntry, tendertype));
        }

        public async Task<bool> EmailReceiptAsync(IRemoteTransactionRepository iRepository, RetailTransaction retailTransaction, string email)
        {
            return await Task.Run(() => EmailReceipt(iRepository, retailTransaction, email));
        }

        public async Task<string> PrintTenderReceiptAsync(IRemoteTransactionRepository remoteRepository, PaymentLine tenderLine, bool printAsCopy, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy)
        {
            return await Task.Run(() => PrintTenderReceipt(remoteRepository, tenderLine, printAsCopy, printCustomerPaymentReceiptCopy, printMerchantPaymentReceiptCopy));
        }

        public async Task<string> PrintReceiptAsync(IRemoteTransactionRepository remoteRepository, string storeId, string terminalId, string transactionNumber, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy)
        {
            return await Task.Run(() => PrintReceipt(remoteRepository, storeId, terminalId, transactionNumber, printCustomerPaymentReceiptCopy, printMerchantPaymentReceiptCopy));
        }

        #region UnfinishedTransactions

        /// <summary>
        /// Saves the good parts of the transaction to the database. It clears itself of sensitive data.
        /// </summary>
        /// <param name="transaction"></param>
        public void SaveUnfinishedTransaction(RetailTransaction transaction)
        {
            // The repository does the saving; this service adds nothing before or after.
            localTransactionRepository.SaveUnfinishedTransaction(transaction);
        }

        public async Task SaveUnfinishedTransactionAsync(RetailTransaction transaction)
        {
            await Task.Run(() => SaveUnfinishedTransaction(transaction));
        }

        public void DeleteUnfinishedTransaction(string id, ILocalServiceContext context = null)
        {
            localTransactionRepository.DeleteUnfinishedTransaction(id, context);
        }

        public async Task DeleteUnfinishedTransactionAsync(string id, ILocalServiceContext context = null)
        {
            // Task.Factory.StartNew schedules on TaskScheduler.Current rather than always on the
            // thread pool as Task.Run does. When called from the default context both end up on
            // the thread pool.
            await Task.Factory.StartNew(() => DeleteUnfinishedTransaction(id, context));
        }

        /// <summary>
        /// Returns null when nothing is stored, and makes no changes in that case.
        /// </summary>
        public RetailTransaction GetUnfinishedTransaction(ILocalServiceContext context = null)
        {
            var transaction = localTransactionRepository.GetFirstUnfinishedTransaction(context);
            if (transaction != null)
            {
                // A restored transaction is flagged so that callers can treat its payments as
                // possibly incomplete.
                transaction.CouldHaveLostPaymentData = true;

                // The calculators are assigned afresh and bound to this service's repository, so
                // the restored transaction can be priced and taxed again.
                transaction.TaxCalculator = new VATTaxCalculator(localTransactionRepository);
                transaction.PriceCalculator = new DefaultPriceCalculator(localTransactionRepository);

                // Each sale line is pointed at the transaction's own price calculator, so the
                // lines and the transaction share one instance.
                foreach (var line in transaction.SaleLines)
                {
                    line.PriceCalculator = transaction.PriceCalculator;
                }

                // Puts lines back in ascending LineNumber order. For example, stored lines
                // numbered 30, 10 and 20 come back as 10, 20, 30.
                transaction.SaleLines.Sort((line1, line2) =>
                {
                    return line1.LineNumber - line2.LineNumber;
                }
                );
            }
            return transaction;
        }

        public async Task<RetailTransaction> GetUnfinishedTransactionAsync(ILocalServiceContext context = null)
        {
            return await Task.Run(() => GetUnfinishedTransaction(context));
        }
        #endregion // UnfinishedTransactions

        #region OfflineTransactions

        /// <summary>
        /// The recursive flag and the optional context are passed to the repository unchanged, as
        /// in the other offline methods.
        /// </summary>
        public OffLineTransaction GetFirstOffLineTransaction(ILocalTransactionRepository repository, bool recursive, ILocalServiceContext context = null)
        {
            return repository.GetFirstOffLineTransaction(recursive, context);
        }

        public List<OffLineTransaction> GetOffLineTransactions(ILocalTransactionRepository repository, bool recursive, ILocalServiceContext context = null)
        {
            return repository.GetOffLineTransactions(recursive, context);
        }

        public OffLineTransaction GetOffLineTransaction(ILocalTransactionRepository repository, string id, ILocalServiceContext context = null)
        {
            return repository.GetOffLineTransaction(id, context);
        }

        /// <summary>
        /// Runs up to three steps in order: post if Posted is false, email if EmailSent is false
        /// and an address exists, then always delete the local record. An exception in posting or
        /// emailing stops the method before the delete, so the record stays queued.
        /// </summary>
        public void PostOffLineRetailTransactionRemotely(ILocalTransactionRepository localRepository, IRemoteTransactionRepository remoteRepository, ITenderTypeRepository tenderTypeRepository, OffLineTransaction offLineTransaction)
        {
            // Skipping when Posted is true lets a transaction that was already posted go straight
            // to the email and delete steps without being sent again.
            if (!offLineTransaction.Posted)
            {
                RetailTransactionActionResult result = null;
                try
                {
                    // Posting goes through TransactionPostPreCalc, the same call
                    // PostRefundTransaction uses.
                    result = remoteRepository.TransactionPostPreCalc(offLineTransaction.RetailTransaction, localRepository, tenderTypeRepository);
                }
                catch (Exception e)
                {
                    // HANDLES error: The record in table POS Voided Transaction already exists.
                    if (e.Message.Contains("[0099]-The record in table POS Voided Transaction already exists."))
                    {
                        // Matching this message text means the local transaction is used as the
                        // result, so it is marked posted and deleted as if the post had succeeded.
                        // Any other error is rethrown.
                        result = new RetailTransactionActionResult { Transaction = offLineTransaction.RetailTransaction };
                    }

                    else throw;
                }

                //keep id for association with post
                MarkOffLineTransactionAsPosted(localRepository, offLineTransaction.RetailTransaction.Id, result.Transaction.Id, result.Transaction.TransactionNumber);
                // The mark call above runs before these assignments because it needs both the
                // original local id and the id returned by the post. From here on, the email and
                // delete calls use the returned id and transaction number.
                offLineTransaction.RetailTransaction.Id = result.Transaction.Id;
                offLineTransaction.RetailTransaction.TransactionNumber = result.Transaction.TransactionNumber;
            }

            // A null or empty Email skips this step.
            if (!offLineTransaction.EmailSent && !string.IsNullOrEmpty(offLineTransaction.Email))
            {
                EmailReceipt(remoteRepository, offLineTransaction.RetailTransaction, offLineTransaction.Email);
                MarkOffLineTransactionEmailAsSent(localRepository, offLineTransaction.RetailTransaction.Id);
            }


            // Runs whether or not the first two steps ran, with recursive set to true.
            DeleteOffLineTransaction(localRepository, offLineTransaction.RetailTransaction.Id, true);
        }

        /// <summary>
        /// Stores the transaction in the local offline queue, from which
        /// PostOffLineRetailTransactionRemotely can send it later. It is first given a receipt
        /// number and an end time and flagged OfflinePosted.
        /// </summary>
        public void PostRetailTransactionLocally(ILocalTransactionRepository repository, IRemoteTerminalRepository terminalRepository, OffLineTransaction transaction)
        {
            string receiptIdOnPOS = GenerateReceiptID(transaction.RetailTransaction, terminalRepository);
            transaction.RetailTransaction.EndDateTime = DateTime.Now;
            transaction.RetailTransaction.OfflinePosted = true;
            repository.PostOffLineTransaction(transaction);
            // Because the previous receipt number advances here as well, numbers issued while
            // offline continue the same sequence that remote posting uses.
            if ((CrossSettings.Current.GetValueOrDefault(ReceiptIdIsGeneratedOnPos, false)) && !string.IsNullOrEmpty(transaction.RetailTransaction.ReceiptNumber))
            {
                CrossSettings.Current.AddOrUpdateValue(PreviousReceiptIDKey, transaction.RetailTransaction.ReceiptNumber);
            }
        }

        public long GetOffLineTransactonCount(ILocalTransactionRepository repository, ILocalServiceContext context = null)
        {
            return repository.GetOffLineTransactonCount(context);
        }

        public void UpdateTransactionEmail(ILocalTransactionRepository repository, RetailTransaction transaction, string email, ILocalServiceContext context = null)
        {
            repository.UpdateTransactionEmail(transaction, email, context);
        }

        public void MarkOffLineTransactionEmailAsSent(ILocalTransactionRepository repository, string transactionID, ILocalServiceContext context = null)
        {
            repository.MarkOffLineTransactionEmailAsSent(transactionID, context);
        }

        public void MarkOffLineTransactionAsPosted(ILocalTransactionRepository repository, string transactionID, string newID, string newTransactionNumber, ILocalServiceContext context = null)
        {
            repository.MarkOffLineTransactionAsPosted(transactionID, newID, newTransactionNumber, context);
        }

        public void DeleteOffLineTransaction(ILocalTransactionRepository repository, string id, bool recursive, ILocalServiceContext context = null)
        {
            repository.DeleteOffLineTransaction(id, recursive, context);
        }

        /// <summary>
        /// These two return the StartNew task directly instead of awaiting it; an exception is
        /// still captured in the returned task.
        /// </summary>
        public Task<List<OffLineTransaction>> GetOffLineTransactionsAsync(ILocalTransactionRepository repository, bool recursive, ILocalServiceContext context = null)
        {
            return Task.Factory.StartNew(() => GetOffLineTransactions(repository, recursive, context));
        }

        public Task<OffLineTransaction> GetOffLineTransactionAsync(ILocalTransactionRepository repository, string id, ILocalServiceContext context = null)
        {
            return Task.Factory.StartNew(() => GetOffLineTransaction(repository, id, context));
        }

        public async Task PostOffLineRetailTransactionRemotelyAsync(ILocalTransactionRepository localRepository, IRemoteTransactionRepository remoteRepository, ITenderTypeRepository tenderTypeRepository, OffLineTransaction offLineTransaction)
        {
            await Task.Run(() => PostOffLineRetailTransactionRemotely(localRepository, remoteRepository, tenderTypeRepository, offLineTransaction));
        }

        #endregion // OfflineTransactions


        #region TransactionJournal

        private void SaveTransactionToJournal(ILocalTransactionRepository repository, RetailTransaction transaction)
        {
            repository.SaveTransactionToJournal(transaction);
        }

        private List<RetailTransaction> LoadTransactionsFromJournal(ILocalTransactionRepository repository)
        {
            // Sorted newest first, by date and then by time of day. A transaction with no
            // EndDateTime gets null keys, which sort lowest and so come last in descending order.
            // For example, entries ending at 09:00 today, 17:00 yesterday and no end time are
            // returned in that order.
            return repository.LoadTransactionsFromJournal().OrderByDescending(c => c.EndDateTime?.Date).ThenByDescending(c => c.EndDateTime?.TimeOfDay).ToList();
        }

        private RetailTransaction LoadTransactionFromJournal(ILocalTransactionRepository repository, string id)
        {
            return repository.LoadTransactionFromJournal(id);
        }

        public async Task SaveTransactionToJournalAsync(ILocalTransactionRepository repository, RetailTransaction transaction)
        {
            await Task.Factory.StartNew(() => SaveTransactionToJournal(repository, transaction));
        }

        public async Task<List<RetailTransaction>> LoadTransactionsFromJournalAsync(ILocalTransactionRepository repository)
        {
            return await Task.Factory.StartNew(() => LoadTransactionsFromJournal(repository));
        }

        public async Task<RetailTransaction> LoadTransactionFromJournalAsync(ILocalTransactionRepository repository, string id)
        {
            return await Task.Factory.StartNew(() => LoadTransactionFromJournal(repository, id));
        }

        #endregion // TransactionJournal
    }

}
