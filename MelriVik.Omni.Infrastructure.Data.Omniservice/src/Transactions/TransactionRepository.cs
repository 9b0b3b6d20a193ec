/*
 * Turns point-of-sale transaction, suspend, print, shift and email requests into calls to the base
 * class PostData, each made with an anonymous parameter object and a method name string. The
 * calculate, refund, post and suspended-fetch calls hand their result to RecoverRetailTransaction.
 * It copies fields that exist only on the local side from the transaction that was sent, reloads
 * or reuses customer and loyalty contact data, and lets the local repository restore state before
 * recalculating. The calculate and refund paths take the tender lines off the transaction before
 * sending it and put them back afterwards, even when the call throws. The print paths turn service
 * buffer lines into grouped PrintLine lists and fill logo lines from a static base64 cache that
 * every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.TenderTypes;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Customers;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.LoyaltyContacts;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Images;

using Newtonsoft.Json;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members.SpecialCase;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Transactions
{
    public partial class TransactionRepository : BaseRepository, IRemoteTransactionRepository
    {
        /// <summary>
        /// Static, so one cached logo image is shared by every repository instance. It is filled
        /// from the store logo lookup in AddStoreLogoToReceipt or from the media ID lookup in
        /// PrintBuffer.
        /// </summary>
        static string base64Logo;
        /// <summary>
        /// Media ID that base64Logo was last loaded for in PrintBuffer. When a print job names a
        /// different ID, the image is fetched again.
        /// </summary>
        static string logoMediaId;
      
        //**********************
        //Transaction
        //**********************

        public RetailTransactionActionResult CalculateRefundTransaction(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository)
        {
            // The tender lines are copied aside and cleared so the refund request goes out without
            // them. They are added back to the returned transaction, or to the original one if the
            // call throws.
            List<PaymentLine> overridepaylines = new List<PaymentLine>();
            overridepaylines.AddRange(retailTransaction.TenderLines);
            retailTransaction.TenderLines.Clear();

            string method = "TransactionRefund";
            var parameters = new
            {
                retailTransaction
            };
            var actionResult = PostDataKeepingTenderLines(parameters, method, retailTransaction, overridepaylines);

            RetailTransactionActionResult retailTransactionFound = RecoverRetailTransaction(actionResult, retailTransaction, localTransactionRepository);
            // RecoverRetailTransaction has already called Calculate without the tender lines.
            // Calculate runs again so the totals include the payments that were re-attached.
            retailTransactionFound.Transaction.TenderLines.AddRange(overridepaylines);
            retailTransactionFound.Transaction.Calculate();

            return retailTransactionFound;
        }

        public RetailTransactionActionResult RetailTransactionCalc(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository)
        {
            // Same tender line round trip as in CalculateRefundTransaction: lines sent to
            // TransactionCalc are stripped and put back afterwards.
            List<PaymentLine> overridepaylines = new List<PaymentLine>();
            overridepaylines.AddRange(retailTransaction.TenderLines);
            retailTransaction.TenderLines.Clear();

            // The receipt number is saved before the call and written onto the returned
            // transaction. The rest of its fields come from the service response.
            string receiptNumber = retailTransaction.ReceiptNumber;

            string method = "TransactionCalc";
            var parameters = new
            {
                retailTransaction
            };
            var actionResult = PostDataKeepingTenderLines(parameters, method, retailTransaction, overridepaylines);

            RetailTransactionActionResult retailTransactionFound = RecoverRetailTransaction(actionResult, retailTransaction, localTransactionRepository);
            retailTransactionFound.Transaction.ReceiptNumber = receiptNumber;
            retailTransactionFound.Transaction.TenderLines.AddRange(overridepaylines);
            retailTransactionFound.Transaction.Calculate();

            return retailTransactionFound;
        }

        /// <summary>
        /// Restores the removed tender lines onto the original transaction before rethrowing. A
        /// failed PostData therefore leaves the caller's transaction with its payments intact,
        /// although they are now at the end of the list. On success nothing is restored here; the
        /// callers re-attach the lines to the returned transaction instead.
        /// </summary>
        private RetailTransactionActionResult PostDataKeepingTenderLines(object parameters, string method, RetailTransaction retailTransaction, List<PaymentLine> overridepaylines)
        {
            try
            {
                return PostData<RetailTransactionActionResult>(parameters, method);
            }
            catch
            {
                retailTransaction.TenderLines.AddRange(overridepaylines);
                throw;
            }
        }

        public RetailTransactionActionResult PostRetailTransaction(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository)
        {
            string method = "TransactionPost";
            var parameters = new
            {
                retailTransaction
            };
            var actionResult = PostData<RetailTransactionActionResult>(parameters, method);
            // Unlike the calculate paths, tender lines are sent along with the transaction and
            // nothing is re-attached afterwards.
            return RecoverRetailTransaction(actionResult, retailTransaction, localTransactionRepository);
        }

        public RetailTransactionActionResult TransactionPostPreCalc(RetailTransaction retailTransaction, ILocalTransactionRepository localTransactionRepository, ITenderTypeRepository tenderTypeRepository)
        {
            string method = "TransactionPostPreCalc";
            var parameters = new
            {
                retailTransaction
            };
            var actionResult = PostData<RetailTransactionActionResult>(parameters, method);
            return RecoverRetailTransaction(actionResult, retailTransaction, localTransactionRepository);
        }


        /// <summary>
        /// Saves or updates a suspended transaction in the Omni WS
        /// </summary>
        /// <param name="retailTransaction"></param>		
        public void SuspendRetailTransaction(RetailTransaction retailTransaction, string identifier)
        {
            string method = "TransactionSuspend";
            var parameters = new
            {
                retailTransaction,
                identifier
            };
            // The returned action result is discarded; only an exception from PostData tells the
            // caller that the call failed.
            PostData<RetailTransactionActionResult>(parameters, method);
        }

        /// <summary>
        /// Retrieves all suspended transactions for a store
        /// </summary>
        /// <returns>a list of all suspended transactions</returns>
        public List<SuspendedTransaction> GetAllSuspendedTransactions(string storeId)
        {
            string method = "SuspendedTransactionsByStoreId";
            var parameters = new
            {
                storeId
            };
            return PostData<List<SuspendedTransaction>>(parameters, method);
        }

        /// <summary>
        /// Retrieves a specific suspended transaction
        /// </summary>
        /// <param name="id">the id of the suspended transaction</param>
        /// <returns>the suspended transaction</returns>
        public RetailTransaction GetSuspendedRetailTransaction(string id, ILocalTransactionRepository localTransactionRepository)
        {
            string method = "TransactionGetSuspended";
            var parameters = new
            {
                id
            };
            var actionResult = PostData<RetailTransactionActionResult>(parameters, method);
            // No transaction was sent, so null is passed as the old transaction.
            // RecoverRetailTransaction then strips braces from the ID and fetches the customer or
            // loyalty contact again instead of reusing one.
            return RecoverRetailTransaction(actionResult, null, localTransactionRepository).Transaction;
        }

        public RetailTransaction GetTransactionByReceiptNumber(string storeId, string terminalId, string receiptNumber)
        {
            string method = "TransactionByReceiptNumber";
            var parameters = new
            {
                storeId,
                terminalId,
                receiptNumber
            };
            // The result is returned as deserialized, without going through
            // RecoverRetailTransaction.
            return PostData<RetailTransaction>(parameters, method);
        }

        /// <summary>
        /// Only the first LogoLine in the list is considered. It is filled only when its image is
        /// empty or the text "0", so an image already set, for example by PrintBuffer, is never
        /// overwritten.
        /// </summary>
        void AddStoreLogoToReceipt(List<PrintLine> receiptLines, string storeId)
        {
            PrintLine logoLine = receiptLines.FirstOrDefault(x => x.LineType == PrintLineType.LogoLine);

            if (logoLine != null && (string.IsNullOrEmpty(logoLine.Base64Image)  || logoLine.Base64Image == "0"))
            {
                // If the cache is empty, the store logo is fetched at 500x500 and cached only when
                // the lookup returns something. Once the cache is filled, it is used whatever
                // storeId is passed.
                if(string.IsNullOrEmpty(base64Logo))
                {
                    ImageView logo = new ImagePosRepository().ImagePrinterLogoGetByStoreId(storeId, new ImageSize(500, 500));
                    if (logo != null)
                    {
                        base64Logo = logo.Image;
                        logoLine.Base64Image = logo.Image;
                    }
                }
                else
                {
                    logoLine.Base64Image = base64Logo;
                }
            }
        }

        //**********************
        //Operational
        //**********************		

        public string PrintReceipt(string storeId, string terminalId, string transactionNumber, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy)
        {
            var request = new PrinterRequest
            {
                StoreNo = storeId,
                TerminalNo = terminalId,
                TransactionNo = transactionNumber,
            };

            string method = "PrintReceipt";
            var parameters = new
            {
                 request
            };
            return PostData<string>(parameters, method);
        }

        public List<PrintLine> PrintXZReport(string storeId, string terminalId, string staffId, bool isXreport)
        {
            string method = "EodReport";
            var request = new EodReportRequest { StoreNo = storeId, TerminalNo = terminalId, StaffId= staffId, IsXReport = isXreport };            
            var parameters = new
            {
                request
            };

            // Each EodReportRepsonse line is copied field by field into a NavPrintBuffer so that
            // the shared converter can group it into receipts. This mapping does not set
            // SetBackPrinting, unlike the one in PrintBuffer.
            List<EodReportRepsonse> serviceResponse = base.PostData<List<EodReportRepsonse>>(parameters, method);

            List<NavPrintBuffer> buffer = new List<NavPrintBuffer>();
            foreach (var bufferLine in serviceResponse)
            {
                buffer.Add(new NavPrintBuffer()
                {
                    Text = bufferLine.Text,
                    LineType = bufferLine.LineType,
                    Width = bufferLine.Width,
                    Height = bufferLine.Height,
                    BCPos = bufferLine.BCPos,
                    BCType = bufferLine.BCType,
                    BufferIndex = bufferLine.BufferIndex,
                    HostID = bufferLine.HostId,
                    LineNo = bufferLine.PrintedLineNo,
                    PageNo = bufferLine.PageNo,
                    ProfileID = bufferLine.ProfileId,
                    StationNo = bufferLine.StationNo,
                    TransactionNo = bufferLine.TransactionNo,
                    TransactionType = bufferLine.TransactionType
                });
            }

            // Only the first converted receipt group is returned, with its logo filled. When the
            // converter yields no groups, an empty list is returned instead.
            List<List<PrintLine>> printLines = PrintLine.ConvertNavToBaseReceipt(buffer, "");
            if (printLines.Any())
            {
                AddStoreLogoToReceipt(printLines[0], storeId);
                return printLines[0];
            }
            else
                return new List<PrintLine>();
        }

        public bool ShiftChange(string storeId, string terminalId, string staffId, decimal amount, bool IsFloatEntry, TenderTypeName tenderTypeName)
        {
            string method = "ShiftEntry";
            var request = new ShiftRequest
            {
                StoreNo = storeId,
                TerminalNo = terminalId,
                StaffId = staffId,
                Amount = amount,
                ShiftAction = IsFloatEntry ? ShiftAction.FloatEntry : ShiftAction.PayOut,
                TenderTypeId = tenderTypeName,
            };
            var parameters = new
            {
                request
            };
            return PostData<bool>(parameters, method);
        }

        public List<List<PrintLine>> PrintBuffer(string storeId, string terminalId, string transactionNumber)
        {
            string method = "PrintBuffer";

            var parameters = new
            {
                storeId,
                terminalId,
                transactionNumber
            };

            List<PrintBufferResponse> serviceResponse = PostData<List<PrintBufferResponse>>(parameters, method);

            List<List<PrintLine>> printlines;

            // The response comes in two shapes. One is a single line of type
            // ReceiptPrintBufferString whose Text holds a JSON NavPrintJob with its own buffer and
            // printer settings. The other is a list of plain buffer lines, handled in the else
            // branch.
            if (serviceResponse.Count == 1 && serviceResponse[0].LineType == (int)BufferLineType.ReceiptPrintBufferString)
            {
                NavPrintJob buffer = JsonConvert.DeserializeObject<NavPrintJob>(serviceResponse[0].Text);
                printlines = PrintLine.ConvertNavToBaseReceipt(buffer.PrintBuffer, "");

                //check if logo is included
                if (!string.IsNullOrEmpty(buffer.PrinterSettings.Logo))
                {
                    // The logo ID is the text between the first '{' and the first '}'. For
                    // "{ABC}", start = 0 + 1 = 1 and end = 4 - 1 = 3, so Substring(1, 3) gives
                    // "ABC". For "{}" or "{A}", end is not greater than start, so no ID is
                    // extracted.
                    int start = buffer.PrinterSettings.Logo.IndexOf('{') + 1;
                    int end = buffer.PrinterSettings.Logo.IndexOf('}') - 1;
                    if (end > start)
                    {
                        string base64EncodedLogoId = buffer.PrinterSettings.Logo.Substring(start, end - start + 1);
                        //Look if Logo already in base64 string
                        if (string.IsNullOrEmpty(base64Logo) || logoMediaId != base64EncodedLogoId)
                        {
                            ImageView logo = new ImagePosRepository().ImageGetByMediaId(base64EncodedLogoId, new ImageSize(500, 500));
                            base64Logo = logo?.Image;
                            logoMediaId = base64EncodedLogoId;
                        }

                        //Add Logo
                        if (!string.IsNullOrEmpty(base64Logo))
                        {
                            // Fills the first logo line of every receipt group with the media
                            // logo. The store-logo pass further down skips those lines, because
                            // they are no longer empty.
                            foreach (List<PrintLine> printlineloop in printlines)
                            {
                                var logoLine = printlineloop.FirstOrDefault(x => x.LineType == PrintLineType.LogoLine);
                                if (logoLine != null)
                                {
                                    logoLine.Base64Image = base64Logo;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                List<NavPrintBuffer> buffer = new List<NavPrintBuffer>();

                foreach (var bufferLine in serviceResponse)
                {
                    buffer.Add(new NavPrintBuffer()
                    {
                        Text = bufferLine.Text,
                        LineType = bufferLine.LineType,
                        Width = bufferLine.Width,
                        Height = bufferLine.Height,
                        BCPos = bufferLine.BCPos,
                        BCType = bufferLine.BCType,
                        BufferIndex = bufferLine.BufferIndex,
                        HostID = bufferLine.HostId,
                        LineNo = bufferLine.PrintedLineNo,
                        PageNo = bufferLine.PageNo,
                        ProfileID = bufferLine.ProfileId,
                        SetBackPrinting = bufferLine.SetBackPrinting >=1,
                        StationNo = bufferLine.StationNo,
                        TransactionNo = bufferLine.TransactionNo,
                        TransactionType = bufferLine.TransactionType
                    });
                }
                printlines = PrintLine.ConvertNavToBaseReceipt(buffer, "");
            }

            // Runs for both response shapes. It fills logo lines still left empty or "0", using
            // the store logo, for example when the media lookup returned nothing or no logo ID was
            // present.
            foreach(List<PrintLine> printline in printlines)
            {
                AddStoreLogoToReceipt(printline, storeId);
            }

            return printlines;
        }

        public bool EmailReceipt(string storeId, string terminalId, string transactionId, string eMail)
        {
            string method = "EmailReceipt";
            var parameters = new
            {
                storeId,
                terminalId,
                transactionId,
                eMail
            };
            return PostData<bool>(parameters, method);
        }

        public string PrintTenderReceipt(PaymentLine tenderLine, bool printAsCopy, bool printCustomerPaymentReceiptCopy, bool printMerchantPaymentReceiptCopy)
        {
            PrintTenderRequest newTenderLine = new PrintTenderRequest
            {
                TerminalId = tenderLine.Payment.TerminalId,
                StoreId = tenderLine.Payment.StoreId,
                StaffId = tenderLine.Payment.StaffId,
                PrintMethod = PrintMethod.GetData,
                PrintAsCopy = printAsCopy
            };

            // Two flags map to one of four codes: both set gives Both, only customer gives
            // Customer, only merchant gives Merchant, neither gives None.
            if (printCustomerPaymentReceiptCopy && printMerchantPaymentReceiptCopy)
            {
                newTenderLine.PrintPaymentReceiptCode = PrintPaymentReceiptCode.Both;
            }
            else if(printCustomerPaymentReceiptCopy)
            {
                newTenderLine.PrintPaymentReceiptCode = PrintPaymentReceiptCode.Customer;
            }
            else if (printMerchantPaymentReceiptCopy)
            {
                newTenderLine.PrintPaymentReceiptCode = PrintPaymentReceiptCode.Merchant;
            }
            else
            {
                newTenderLine.PrintPaymentReceiptCode = PrintPaymentReceiptCode.None;
            }

            // PayIn tenders are always printed as authorized pay-ins. PayLater tenders take their
            // status and direction from the payment. Tenders with any other function leave
            // PrintTenderStatus and TransactionType unset here.
            if (tenderLine.Payment.TenderType.Function == TenderTypeFunction.PayIn)
            {
                newTenderLine.PrintTenderStatus = PrintTenderStatus.Authorized;
                newTenderLine.TransactionType = TenderTransactionType.PayIn;
            }
            else if (tenderLine.Payment.TenderType.Function == TenderTypeFunction.PayLater)
            {
                switch (tenderLine.Payment.AuthorizationStatus)
                {
                    case AuthorizationStatus.Authorized:
                        newTenderLine.PrintTenderStatus = PrintTenderStatus.Authorized;
                        break;
                    case AuthorizationStatus.NotAuthorized:
                        newTenderLine.PrintTenderStatus = PrintTenderStatus.NotAuthorized;
                        break;
                    case AuthorizationStatus.OnHold:
                        newTenderLine.PrintTenderStatus = PrintTenderStatus.OnHold;
                        break;
                    default:
                        newTenderLine.PrintTenderStatus = PrintTenderStatus.None;
                        break;
                }

                // Purchase maps to PayIn, Refund to PayOut and Void to Void. Any other payment
                // transaction type falls back to PayIn.
                switch (tenderLine.Payment.TransactionType)
                {
                    case PaymentTransactionType.Purchase:
                        newTenderLine.TransactionType = TenderTransactionType.PayIn;
                        break;
                    case PaymentTransactionType.Refund:
                        newTenderLine.TransactionType = TenderTransactionType.PayOut;
                        break;
                    case PaymentTransactionType.Void:
                        newTenderLine.TransactionType = TenderTransactionType.Void;
                        break;
                    default:
                        newTenderLine.TransactionType = TenderTransactionType.PayIn;
                        break;
                }
            }

            string method = "PrintTender";
            var parameters = new
            {
                request = newTenderLine
            };

            return PostData<string>(parameters, method);
        }

        public void PrintSettlement(string storeId, string terminalId, string staffId, Dictionary<string, string> receiptInfo)
        {
            PrintSettlementRequest newTenderLine = new PrintSettlementRequest();
            newTenderLine.Email = string.Empty;
            newTenderLine.Id = string.Empty;
            newTenderLine.PrinterName = string.Empty;
            newTenderLine.PrintMethod = PrintMethod.GetData;
            newTenderLine.StaffId = staffId;
            newTenderLine.StoreId = storeId;
            newTenderLine.TerminalId = terminalId;


            // Each dictionary entry becomes one key/value ReceiptInfo on the request.
            foreach (var item in receiptInfo.Keys)
            {
                newTenderLine.ReceiptInfo.Add(new ReceiptInfo(item,receiptInfo[item]));
            }
            string method = "PrintSettlement";
            var parameters = new
            {
                request = newTenderLine
            };

            // The string the service returns is discarded.
            PostData<string>(parameters, method);
        }

        /// <summary>
        /// Merges a transaction returned by the service with the one that was sent. The recovered
        /// object is the service's own instance, which is changed in place, and it is also
        /// returned. Customer data is chosen before loyalty contact data: the contact is looked at
        /// only when there is no customer.
        /// </summary>
        RetailTransaction RecoverRetailTransaction(RetailTransaction transaction, RetailTransaction oldTransaction, ILocalTransactionRepository localTransactionRepository)
        {
            if (oldTransaction != null)
            {
                // These fields are taken from the transaction that was sent. The service response
                // is not used for them.
                transaction.Id = oldTransaction.Id;
                transaction.CouldHaveLostPaymentData = oldTransaction.CouldHaveLostPaymentData;
                transaction.ReturnNextSaleLine = oldTransaction.ReturnNextSaleLine;
                transaction.BeginDateTime = oldTransaction.BeginDateTime;
                transaction.EndDateTime = oldTransaction.EndDateTime;
                // Sale lines from the response are kept when present, because a calculation may
                // have changed items in them. The old lines are used only when the response
                // carries none.
                if (transaction.SaleLines == null) //calc sends them and might change item in the salesline.
                {
                    transaction.SaleLines = oldTransaction.SaleLines;
                }
            }
            else
            {
                // With no old transaction, surrounding braces are stripped from the ID, for
                // example "{123}" becomes "123".
                transaction.Id = transaction.Id.Trim(new[] { '{', '}' });
            }

            if (transaction.Customer != null)
            {
                if (oldTransaction == null)  //get the whole customer, to bring local cached disount codes over.
                {
                    // On a fresh load the full customer is fetched by ID so that cached discount
                    // codes come with it. Otherwise the old transaction's customer object replaces
                    // the returned one; if the old transaction had none, the result is null.
                    transaction.Customer = new CustomerRepository().CustomerGetByCustomerId(transaction.Customer.Id);
                }
                else
                {
                    transaction.Customer = oldTransaction?.Customer; //get the whole customer, to ease local caching. just use the same
                }
            }
            else if (transaction.LoyaltyContact != null)
            {
                // The contact is fetched by card ID when there is no old transaction or the old
                // contact was an UnknownMemberContact. In every other case the old contact object
                // is reused.
                if (oldTransaction == null || oldTransaction.LoyaltyContact is UnknownMemberContact)  //get the whole customer, to bring local cached disount codes over.
                {
                    transaction.LoyaltyContact = new LoyaltyContactRepository().ContactGetByCardId(transaction.LoyaltyContact.Id, 0);
                }
                else
                {
                    transaction.LoyaltyContact = oldTransaction?.LoyaltyContact; //get the whole customer, to ease local caching. just use the same
                }
            }

            // The local repository gets the merged transaction before Calculate runs, so the
            // totals reflect whatever it restores.
            localTransactionRepository.RecoverRetailTransaction(transaction);

            transaction.Calculate();
            return transaction;
        }


        RetailTransactionActionResult RecoverRetailTransaction(
                                            RetailTransactionActionResult transactionActionResult,
                                            RetailTransaction oldTransaction,
                                            ILocalTransactionRepository localTransactionRepository
            )
        {
            // Recovers the transaction inside the action result in place, then returns the same
            // action result object.
            RecoverRetailTransaction(transactionActionResult.Transaction, oldTransaction, localTransactionRepository);
            return transactionActionResult;
        }
    }
}
