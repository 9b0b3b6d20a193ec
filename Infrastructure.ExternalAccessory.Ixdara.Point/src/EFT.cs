/*
 * Drives a payment terminal over an XML request/response protocol to take payments, refunds and
 * voids, read back the last transaction and cancel an operation in progress. Each public request
 * checks its input and then runs one session. A START session request is sent, then the command,
 * then a FINISH request in a finally block. Every message built here carries the next value of the
 * shared counter and a MAC value derived from that counter, so each message consumes one counter
 * value. Replies are parsed from a RESPONSE element into the response types, with RESULT_CODE
 * mapped onto an AuthorizationStatus.
 */
using Infrastructure.ExternalAccessory.EFT;
using Infrastructure.ExternalAccessory.ExternalAccessoryManagement;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;


namespace Infrastructure.ExternalAccessory.Ixdara.Point
{
    /// <summary>
    /// Implements IEFT for one terminal type; all device traffic goes through
    /// eaManagement.VPDal.SendAsync with eaManagement.IxdaraPoint as the target.
    /// </summary>
    public class EFT : IEFT
    {
        /// <summary>
        /// Holds the concrete management object because the counter, MAC, MacLabel and VPDal
        /// members used below are reached through it; it is set once in the constructor.
        /// </summary>
        private EAManagement eaManagement;

        /// <summary>
        /// Only a concrete EAManagement is accepted, because the methods below need its IxdaraPoint
        /// and VPDal members. Any other IEAManagement implementation, including null, fails the
        /// type test and throws EAException with UnknownEAManagent, so no instance exists without a
        /// usable eaManagement.
        /// </summary>
        public EFT(IEAManagement eaManagement)
        {
            if (eaManagement is EAManagement)
            {
                this.eaManagement = eaManagement as EAManagement;
            }
            else
            {
                throw new EAException(EAException.EAStatusCode.UnknownEAManagent, null);
            }
        }

        /// <summary>
        /// Checks the currency, then delegates to CreditAsync, which runs the session and sends a
        /// CREDIT command.
        /// </summary>
        public async Task<RefundResponse> RequestRefundAsync(RefundRequest refundRequest, Action<string> progressCallback)
        {
            // Any currency other than exactly "USD" is rejected before the terminal is contacted.
            // The check is case-sensitive, so "usd" is also rejected. The result has status
            // Unknown, the request's own amount, and a message naming the currency.
            if (refundRequest.CurrencyCode != "USD")
            {
                EFTPaymentInfo eftPaymentInfo = new EFTPaymentInfo();
                eftPaymentInfo.eftMessage = string.Format("Currency ({0}) not supported for this terminal", refundRequest.CurrencyCode);
                return new RefundResponse
                {
                    AuthorizationStatus = AuthorizationStatus.Unknown,
                    AmountBreakdown = refundRequest.AmountBreakdown,
                    EftPaymentInfo = eftPaymentInfo
                };
            }

            // Unlike payments, a refund is not rejected for an empty TransactionId at this point.
            // StartSessionAsync sends whatever is left after trimming it.
            return await CreditAsync(refundRequest, progressCallback);
        }

        /// <summary>
        /// Validates currency and TransactionId, then hands off to CaptureAsync for the session and
        /// the CAPTURE command.
        /// </summary>
        public async Task<PaymentResponse> RequestPaymentAsync(PaymentRequest paymentRequest, Action<string> progressCallback)
        {
            // A non-"USD" currency returns Unknown with the request amount echoed back, and no
            // message is sent to the terminal.
            if (paymentRequest.CurrencyCode != "USD")
            {
                EFTPaymentInfo eftPaymentInfo = new EFTPaymentInfo();
                eftPaymentInfo.eftMessage = string.Format("Currency ({0}) not supported for this terminal", paymentRequest.CurrencyCode);
                return new PaymentResponse
                {
                    AuthorizationStatus = AuthorizationStatus.Unknown,
                    AmountBreakdown = paymentRequest.AmountBreakdown,
                    EftPaymentInfo = eftPaymentInfo
                };
            }

            // A null, empty or all-whitespace TransactionId is refused here, because CaptureAsync
            // uses it as the session invoice.
            if (string.IsNullOrWhiteSpace(paymentRequest.TransactionId))
            {
                EFTPaymentInfo eftPaymentInfo = new EFTPaymentInfo();
                eftPaymentInfo.eftMessage = "TransactionID cant be empty";
                return new PaymentResponse
                {
                    AuthorizationStatus = AuthorizationStatus.Unknown,
                    AmountBreakdown = paymentRequest.AmountBreakdown,
                    EftPaymentInfo = eftPaymentInfo
                };
            }

            // From here any exception raised while sending the capture propagates to the caller,
            // after the session has been finished.
            return await CaptureAsync(paymentRequest, progressCallback);
        }

        public async Task<VoidResponse> RequestVoidAsync(VoidRequest voidRequest, Action<string> progressCallback)
        {
            // Unpacks the request into VoidAsync. The session is opened with
            // EftTransactionIdentifier, and the same value is sent as CTROUTD to select the
            // transaction to void.
            return await this.VoidAsync(voidRequest.Amount, voidRequest.TransactionId, voidRequest.EftTransactionIdentifier, voidRequest.PaymentType, progressCallback);
        }

        /// <summary>
        /// Returns whatever the terminal reports as its most recent transaction.
        /// LastTransactionAsync is called with its default, so one session-finish-and-retry is
        /// allowed.
        /// </summary>
        public async Task<GetTransactionResponse> TransactionGetPreviousPaymentAsync(string eftTransactionId = "")
        {
            return await this.LastTransactionAsync();
        }

        /// <summary>
        /// The bool from CancelAsync is discarded, so callers learn nothing about whether the
        /// cancel was accepted. Failures there are caught inside CancelAsync.
        /// </summary>
        public async Task CancelTransactionAsync()
        {
            await this.CancelAsync();
        }

        /// <summary>
        /// Fixed device type reported for this implementation.
        /// </summary>
        public DeviceType DeviceType
        {
            get
            {
                return DeviceType.IxdaraPoint;
            }
        }

        /// <summary>
        /// This terminal reports no journal screen.
        /// </summary>
        public bool HasJournalScreen
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Runs one payment: start a session keyed on the transaction id, send CAPTURE with the
        /// formatted amount, always finish the session, then map the reply. If the session cannot
        /// start, it returns Unknown with the request amount and "Could not start session: " plus
        /// the reason, and does not send FINISH.
        /// </summary>
        private async Task<PaymentResponse> CaptureAsync(PaymentRequest paymentRequest, Action<string> progressCallback)
        {
            String errorMessage = null;

            // progressCallback is invoked without a null check, so callers must always pass a
            // delegate.
            progressCallback("Starting session ...");

            // Start Session
            SessionResponse startSessionResponse = await this.StartSessionAsync(paymentRequest.TransactionId);
            // success is true only when START returned RESULT_CODE "-1", possibly after
            // StartSessionAsync closed a stale session and retried.
            if (!startSessionResponse.success)
            {
                return new PaymentResponse
                {
                    TransactionId = paymentRequest.TransactionId,
                    AuthorizationStatus = AuthorizationStatus.Unknown,
                    AmountBreakdown = paymentRequest.AmountBreakdown,
                    EftPaymentInfo = new EFTPaymentInfo
                    {
                        eftMessage = (string.Format("Could not start session: " + startSessionResponse.errorMessage))
                    }
                };
            }

            // Capture Payment
            string requestAmount = this.FormatAmountString(paymentRequest.AmountBreakdown.TotalAmount.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Increments the terminal's shared counter and takes the new value; the MAC below is
            // computed for this exact value, so the two must stay paired in the request.
            string nextCounter = this.eaManagement.IxdaraPoint
                .IncrAndReturnCounter()
                .ToString();

            // Derives the base64 MAC field from the terminal's stored MAC bytes and this request's
            // counter string.
            string base64Mac = this.eaManagement.IxdaraPoint
                .PrintMacAsBase64(
                this.eaManagement.IxdaraPoint.GetBytes(this.eaManagement.IxdaraPoint.MAC), nextCounter);

            XDocument responseXml = null;
            // The element order is FUNCTION_TYPE, COMMAND, MAC_LABEL, COUNTER, MAC, TRANS_AMOUNT.
            // The amount has already passed through FormatAmountString, so 12.5 is sent as
            // "12.50".
            XDocument requestXml = new XDocument(
                new XElement(
                "TRANSACTION",
                new XElement("FUNCTION_TYPE", FunctionTypes.PAYMENT.ToString()),
                new XElement("COMMAND", CommandTypes.CAPTURE.ToString()),
                new XElement("MAC_LABEL", this.eaManagement.IxdaraPoint.MacLabel),
                new XElement("COUNTER", nextCounter),
                new XElement("MAC", base64Mac),
                new XElement("TRANS_AMOUNT", requestAmount)));

            // The finally block sends FINISH whether the send succeeded or threw. That FINISH
            // consumes one more counter value, and its result is not checked.
            try
            {
                progressCallback("Getting card payment ...");
                // The third argument is false here, as in every other call except CancelAsync.
                responseXml = await this.eaManagement.VPDal.SendAsync(
                    this.eaManagement.IxdaraPoint,
                    requestXml, false);

                 progressCallback("Processing response ...");
            }
            catch (Exception ex)
            {
                errorMessage = "MelveDexIxdaRaPoint Capture Function "
                    + string.Format("POINT exception: \r\n {0}", ex);
                // Rethrown after the finally block has finished the session. The caller sees the
                // original exception, and no PaymentResponse is built.
                throw;
            }
            finally
            {
                //End Session

                SessionResponse finishSessionResponse = await this.FinishSessionAsync();
            }

            // A null result code means there was no reply, no RESPONSE element, or no RESULT_CODE
            // element; each of these takes the error branch below.
            string resultCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;

            // With a result code present, every field is read with a fallback to String.Empty, so
            // a partial RESPONSE still yields a PaymentResponse.
            if (resultCode != null)
            {
                string responseText = responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ?? String.Empty;
                string amountString = responseXml?.Element("RESPONSE")?.Element("APPROVED_AMOUNT")?.Value ?? String.Empty;

                AmountBreakdown amount;
                decimal responseAmount;
                // APPROVED_AMOUNT is parsed with the invariant culture. "10.00" gives 10.00, while
                // a missing or non-numeric value gives a TotalAmount of 0 rather than a null
                // breakdown.
                if (decimal.TryParse(amountString, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out responseAmount))
                    amount = new AmountBreakdown { TotalAmount = responseAmount };
                else
                    amount = new AmountBreakdown { TotalAmount = 0 };

                // CTROUTD is stored as eftTransactionId; a later void sends it back as CTROUTD.
                EFTPaymentInfo eftPaymentInfo = new EFTPaymentInfo();
                eftPaymentInfo.eftTransactionId = responseXml?.Element("RESPONSE")?.Element("CTROUTD")?.Value ?? String.Empty;
                eftPaymentInfo.authCode = responseXml?.Element("RESPONSE")?.Element("AUTH_CODE")?.Value ?? String.Empty;
                eftPaymentInfo.cardNumber = responseXml?.Element("RESPONSE")?.Element("ACCT_NUM")?.Value ?? String.Empty;
                eftPaymentInfo.cardType = responseXml?.Element("RESPONSE")?.Element("PAYMENT_TYPE")?.Value ?? String.Empty;
                eftPaymentInfo.eftMessage = responseText;
                eftPaymentInfo.eftVerificationMethod = EFTVerificationMethod.NotApplicable;

                AuthorizationStatus authStatus = AuthorizationStatus.Unknown;
                // For a capture, "4" means Approved, "6" means TimeOut and "59001" means
                // Cancelled. Any other code, such as a decline, stays Unknown, and RESPONSE_TEXT
                // is still returned as the message.
                switch (resultCode)
                {
                    case "4":
                        authStatus = AuthorizationStatus.Approved;
                        break;

                    case "6":
                        authStatus = AuthorizationStatus.TimeOut;
                        break;

                    case "59001":
                        authStatus = AuthorizationStatus.Cancelled;
                        break;
                }

                List<string> merchantReceipt;
                List<string> customerReceipt;
                // The first RECEIPT element becomes the merchant receipt and the second the
                // customer receipt; both lists are empty when there is no receipt data.
                ParseReceipts(responseXml, out merchantReceipt, out customerReceipt);

                return new PaymentResponse
                {
                    TransactionId = paymentRequest.TransactionId,
                    AuthorizationStatus = authStatus,
                    AmountBreakdown = amount,
                    EftPaymentInfo = eftPaymentInfo,
                    MerchantReceipt = merchantReceipt,
                    CustomerReceipt = customerReceipt
                };
            }
            else
            {
                // The message falls back in this order: exception text, Error/Message from the
                // reply, RESPONSE/RESPONSE_TEXT, then a fixed text. Only the last applies when no
                // reply arrived at all.
                errorMessage = errorMessage ?? responseXml?.Element("Error")?.Element("Message")?.Value ??
                                responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ??
                                "MelveDexIxdaRaPoint RegisterDevice POINT response was NULL or malformed";

            }

            // The error result has no AmountBreakdown and no receipts, only the TransactionId,
            // status Unknown and the message.
            return new PaymentResponse
            {
                TransactionId = paymentRequest.TransactionId,
                AuthorizationStatus = AuthorizationStatus.Unknown,
                EftPaymentInfo = new EFTPaymentInfo
                {
                    eftMessage = errorMessage
                }
            };
        }

        /// <summary>
        /// Builds new lists each call and never returns null lists. Each TEXTLINE of a receipt
        /// becomes one entry.
        /// </summary>
        private static void ParseReceipts(XDocument responseXml, out List<string> merchantReceipt, out List<string> customerReceipt)
        {
            merchantReceipt = new List<string>();
            customerReceipt = new List<string>();
            // Null propagation means a null document, or a missing RESPONSE or RECEIPT_DATA
            // element, all leave receiptTextElements null and both lists empty.
            IEnumerable<XElement> receiptTextElements = responseXml?.Element("RESPONSE")?.Element("RECEIPT_DATA")?.Elements("RECEIPT"); ;
            if (receiptTextElements != null)
            {
                int ix = 0;
                foreach (XElement file in receiptTextElements)
                {
                    ix++;
                    // ix counts receipts from 1. With three RECEIPT elements, the first two are
                    // read and the loop stops at the third before reading any of its lines.
                    if (ix > 2)
                    {
                        // there can be more than 2 recepits but we only need the first 2
                        // the other being recipt for tip signature
                        break;
                    }

                    foreach (XElement line in file.Elements("TEXTLINE"))
                    {
                        // A receipt's lines go only to the list matching its position, so receipt
                        // 1 never mixes with receipt 2.
                        if (ix == 1)
                            merchantReceipt.Add(line.Value);

                        if (ix == 2)
                            customerReceipt.Add(line.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Refund version of CaptureAsync, sending COMMAND CREDIT. Unlike capture, exceptions from
        /// the send are caught and turned into an Unknown response, and a failed session start
        /// sends FINISH before returning.
        /// </summary>
        private async Task<RefundResponse> CreditAsync(RefundRequest refundRequest, Action<string> progressCallback)
        {
            String errorMessage = null;


            progressCallback("Starting session ...");
            // Start Session
            SessionResponse startSessionResponse = await this.StartSessionAsync(refundRequest.TransactionId);
            // On a failed start, FINISH is sent anyway, and its outcome is ignored.
            if (!startSessionResponse.success)
            {
                progressCallback("Finishing session ...");
                await this.FinishSessionAsync();

                return new RefundResponse
                {
                    TransactionId = refundRequest.TransactionId,
                    AuthorizationStatus = AuthorizationStatus.Unknown,
                    AmountBreakdown = refundRequest.AmountBreakdown,
                    EftPaymentInfo = new EFTPaymentInfo
                    {
                        eftMessage = (string.Format("Could not start session: " + startSessionResponse.errorMessage))
                    }
                };
            }

            // Same amount formatting, counter step and MAC derivation as CaptureAsync; the counter
            // must be taken before the MAC is computed.
            string requestAmount = this.FormatAmountString(refundRequest.AmountBreakdown.TotalAmount.ToString(System.Globalization.CultureInfo.InvariantCulture));
            string nextCounter = this.eaManagement.IxdaraPoint
                .IncrAndReturnCounter()
                .ToString();

            string base64Mac = this.eaManagement.IxdaraPoint
                .PrintMacAsBase64(
                this.eaManagement.IxdaraPoint.GetBytes(this.eaManagement.IxdaraPoint.MAC), nextCounter);

            XDocument responseXml = null;
            XDocument requestXml = new XDocument(
                new XElement(
                "TRANSACTION",
                new XElement("FUNCTION_TYPE", FunctionTypes.PAYMENT.ToString()),
                new XElement("COMMAND", CommandTypes.CREDIT.ToString()),
                new XElement("MAC_LABEL", this.eaManagement.IxdaraPoint.MacLabel),
                new XElement("COUNTER", nextCounter),
                new XElement("MAC", base64Mac),
                new XElement("TRANS_AMOUNT", requestAmount)));

            try
            {

                progressCallback("Getting card refund ...");
                // The send runs inside try/catch with no rethrow, so a transport failure returns
                // normally with responseXml still null.
                responseXml = await this.eaManagement.VPDal.SendAsync(
                    this.eaManagement.IxdaraPoint,
                    requestXml, false);

                progressCallback("Processing response ...");

            }
            catch (Exception ex)
            {
                // This text wins over any reply-based message in the fallback chain below, because
                // responseXml is null when it is set.
                errorMessage = "MelveDexIxdaRaPoint Capture Function "
                    + string.Format("POINT exception: \r\n {0}", ex);
            }
            finally
            {
                //End Session

                SessionResponse finishSessionResponse = await this.FinishSessionAsync();
            }

            // A null code covers both an exception and a reply without RESPONSE/RESULT_CODE.
            string resultCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;

            if (resultCode != null)
            {
                string responseText = responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ?? String.Empty;
                string amountString = responseXml?.Element("RESPONSE")?.Element("APPROVED_AMOUNT")?.Value;

                AmountBreakdown amount = null;
                decimal responseAmount;
                // Unlike capture, an unparsable or missing APPROVED_AMOUNT leaves AmountBreakdown
                // null rather than 0.
                if (decimal.TryParse(amountString, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out responseAmount))
                    amount = new AmountBreakdown { TotalAmount = responseAmount };

                EFTPaymentInfo eftPaymentInfo = new EFTPaymentInfo();
                eftPaymentInfo.eftTransactionId = responseXml?.Element("RESPONSE")?.Element("CTROUTD")?.Value ?? String.Empty;
                eftPaymentInfo.authCode = responseXml?.Element("RESPONSE")?.Element("AUTH_CODE")?.Value ?? String.Empty;
                eftPaymentInfo.cardNumber = responseXml?.Element("RESPONSE")?.Element("ACCT_NUM")?.Value ?? String.Empty;
                eftPaymentInfo.cardType = responseXml?.Element("RESPONSE")?.Element("PAYMENT_TYPE")?.Value ?? String.Empty;
                eftPaymentInfo.eftMessage = responseText;
                eftPaymentInfo.eftVerificationMethod = EFTVerificationMethod.NotApplicable;

                AuthorizationStatus authStatus = AuthorizationStatus.Unknown;
                // Refunds use the same code mapping as capture: "4" is Approved, "6" is TimeOut
                // and "59001" is Cancelled.
                switch (resultCode)
                {
                    case "4":
                        authStatus = AuthorizationStatus.Approved;
                        break;

                    case "6":
                        authStatus = AuthorizationStatus.TimeOut;
                        break;

                    case "59001":
                        authStatus = AuthorizationStatus.Cancelled;
                        break;
                }

                List<string> merchantReceipt;
                List<string> customerReceipt;
                ParseReceipts(responseXml, out merchantReceipt, out customerReceipt);

                // The refund response carries the caller's TransactionId, not the terminal's
                // CTROUTD, which is in EftPaymentInfo.
                return new RefundResponse
                {
                    TransactionId = refundRequest.TransactionId,
                    AuthorizationStatus = authStatus,
                    AmountBreakdown = amount,
                    EftPaymentInfo = eftPaymentInfo,
                    MerchantReceipt = merchantReceipt,
                    CustomerReceipt = customerReceipt
                };
            }
            else
            {
                // Same fallback chain as capture; here the first step can hold the caught
                // exception text.
                errorMessage = errorMessage ?? responseXml?.Element("Error")?.Element("Message")?.Value ??
                                responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ??
                                "MelveDexIxdaRaPoint RegisterDevice POINT response was NULL or malformed";

            }

            // Returned both when the send threw and when the reply lacked a result code.
            return new RefundResponse
            {
                TransactionId = refundRequest.TransactionId,
                AuthorizationStatus = AuthorizationStatus.Unknown,
                EftPaymentInfo = new EFTPaymentInfo
                {
                    eftMessage = errorMessage
                }
            };
        }


        /// <summary>
        /// Voids a prior transaction on the terminal. The session invoice and the CTROUTD element
        /// both come from eftTransactionId, and amount is used for the amount string and the
        /// early-failure response. Send exceptions are rethrown after the session is finished.
        /// </summary>
        private async Task<VoidResponse> VoidAsync(decimal amount, string invoiceID, string eftTransactionId, string paymentType, Action<string> progressCallback)
        {
            String errorMessage = null;


            progressCallback("Starting session ...");
            // Start Session
            SessionResponse sessionResponse = await this.StartSessionAsync(eftTransactionId);
            // A failed start returns Unknown with the passed amount and does not send FINISH.
            // TransactionId in the result is the EFT id, not invoiceID.
            if (!sessionResponse.success)
            {
                return new VoidResponse
                {
                    TransactionId = eftTransactionId,
                    AuthorizationStatus = AuthorizationStatus.Unknown,
                    AmountBreakdown = new AmountBreakdown
                    {
                        TotalAmount = amount
                    },
                    EftPaymentInfo = new EFTPaymentInfo
                    {
                        eftMessage = (string.Format("Could not start session: " + sessionResponse.errorMessage))
                    }
                };
            }

            // The amount is formatted here, but only the counter and MAC are written into the void
            // request below.
            string requestAmount = this.FormatAmountString(amount.ToString(System.Globalization.CultureInfo.InvariantCulture));

            string nextCounter = this.eaManagement.IxdaraPoint
                .IncrAndReturnCounter()
                .ToString();

            string base64Mac = this.eaManagement.IxdaraPoint
                .PrintMacAsBase64(
                this.eaManagement.IxdaraPoint.GetBytes(this.eaManagement.IxdaraPoint.MAC), nextCounter);

            // Built with an XmlWriter because PAYMENT_TYPE and CTROUTD are conditional; the
            // document is filled in when the using block disposes the writer.
            XDocument voidRequest = new XDocument();
            using (XmlWriter writer = voidRequest.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");

                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.PAYMENT.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.VOID.ToString());
                writer.WriteElementString("MAC_LABEL", this.eaManagement.IxdaraPoint.MacLabel);
                writer.WriteElementString("COUNTER", nextCounter);
                writer.WriteElementString("MAC", base64Mac);

                // Only an exact empty string falls back to "CREDIT". A null paymentType does not
                // match "", so it goes to the first branch.
                if (paymentType != "")
                { 
                writer.WriteElementString("PAYMENT_TYPE", paymentType);
                }
                else
                {
                    writer.WriteElementString("PAYMENT_TYPE", "CREDIT");
                }
                // CTROUTD is left out when the EFT id is null or empty, so the request then names
                // no prior transaction.
                if (!string.IsNullOrEmpty(eftTransactionId))
                {
                    writer.WriteElementString("CTROUTD", eftTransactionId);
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
            };
            XDocument responseXml = null;
            // The finally block sends FINISH after both success and failure, consuming one more
            // counter value.
            try
            {

                progressCallback("Processing void request ...");
                responseXml = await this.eaManagement.VPDal.SendAsync(
                    this.eaManagement.IxdaraPoint,
                    voidRequest, false);

                progressCallback("Processing response ...");
            }
            catch (Exception ex)
            {
                errorMessage = "MelveDexIxdaRaPoint Capture Function "
                    + string.Format("POINT exception: \r\n {0}", ex);
                // Rethrown like capture, so callers get the exception instead of a VoidResponse.
                throw;
            }
            finally
            {
                //End Session


                SessionResponse finishSessionResponse = await this.FinishSessionAsync();
            }
            // Same null-propagating read as the other commands; no RESPONSE means the error path.
            string resultCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;

            if (resultCode != null)
            {
                string responseText = responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ?? String.Empty;
                // A missing or unparsable APPROVED_AMOUNT leaves amountBreakdown null.
                string amountString = responseXml?.Element("RESPONSE")?.Element("APPROVED_AMOUNT")?.Value;

                AmountBreakdown amountBreakdown = null;
                decimal responseAmount;
                if (decimal.TryParse(amountString, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out responseAmount))
                    amountBreakdown = new AmountBreakdown { TotalAmount = responseAmount };

                EFTPaymentInfo eftPaymentInfo = new EFTPaymentInfo();
                eftPaymentInfo.eftTransactionId = responseXml?.Element("RESPONSE")?.Element("CTROUTD")?.Value ?? String.Empty;
                eftPaymentInfo.authCode = responseXml?.Element("RESPONSE")?.Element("AUTH_CODE")?.Value ?? String.Empty;
                eftPaymentInfo.cardNumber = responseXml?.Element("RESPONSE")?.Element("ACCT_NUM")?.Value ?? String.Empty;
                eftPaymentInfo.cardType = responseXml?.Element("RESPONSE")?.Element("PAYMENT_TYPE")?.Value ?? String.Empty;
                eftPaymentInfo.eftMessage = responseText;
                eftPaymentInfo.eftVerificationMethod = EFTVerificationMethod.NotApplicable;

                AuthorizationStatus authStatus = AuthorizationStatus.Unknown;
                // For a void, "7" means Approved instead of "4"; "6" and "59001" map as in
                // capture, and anything else stays Unknown.
                switch (resultCode)
                {
                    case "7":
                        authStatus = AuthorizationStatus.Approved;
                        break;

                    case "6":
                        authStatus = AuthorizationStatus.TimeOut;
                        break;

                    case "59001":
                        authStatus = AuthorizationStatus.Cancelled;
                        break;
                }

                List<string> merchantReceipt;
                List<string> customerReceipt;
                // Receipts are parsed the same way: first is merchant, second is customer.
                ParseReceipts(responseXml, out merchantReceipt, out customerReceipt);

                return new VoidResponse
                {
                    TransactionId = eftTransactionId,
                    AuthorizationStatus = authStatus,
                    AmountBreakdown = amountBreakdown,
                    EftPaymentInfo = eftPaymentInfo,
                    MerchantReceipt = merchantReceipt,
                    CustomerReceipt = customerReceipt
                };
            }
            else
            {
                errorMessage = errorMessage ?? responseXml?.Element("Error")?.Element("Message")?.Value ??
                                responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ??
                                "MelveDexIxdaRaPoint RegisterDevice POINT response was NULL or malformed";

            }

            // The error result carries the EFT id and the fallback message, and has no amount.
            return new VoidResponse
            {
                TransactionId = eftTransactionId,
                AuthorizationStatus = AuthorizationStatus.Unknown,
                EftPaymentInfo = new EFTPaymentInfo
                {
                    eftMessage = errorMessage
                }
            };
        }

        /// <summary>
        /// Result of START or FINISH: success is true only for RESULT_CODE "-1", and errorMessage
        /// is empty in that case.
        /// </summary>
        private class SessionResponse
        {
            public bool success { get; set; }
            public string errorMessage { get; set; }

        }
        /// <summary>
        /// Sends REPORT/LAST_TRAN without opening a session and maps STATUS_CODE onto type, status
        /// and settlement. If the terminal answers "59003", it finishes the session and tries once
        /// more with finishSessionIfNeeded false, so recursion stops after one retry.
        /// </summary>
        private async Task<GetTransactionResponse> LastTransactionAsync(bool finishSessionIfNeeded = true)
        {
            // Initialize out params
            var paymentTransactionType = PaymentTransactionType.Unknown;
            // Starts as Approved, but any collected error turns the final result into Unknown.
            var authorizationStatus = AuthorizationStatus.Approved;
            var settled = false;
            AmountBreakdown approvedAmount = new AmountBreakdown();
            EFTPaymentInfo eftPaymentInfo = new EFTPaymentInfo();
            List<string> eftReceiptInfo = new List<string>();
            List<string> paymentErrors = new List<string>();
            XDocument lastTranrequest = new XDocument();
            // Counter and MAC are taken before the request is written, as for every other message.
            string nextCounter = this.eaManagement.IxdaraPoint.IncrAndReturnCounter().ToString();
            string base64Mac = this.eaManagement.IxdaraPoint.PrintMacAsBase64(this.eaManagement.IxdaraPoint.GetBytes(this.eaManagement.IxdaraPoint.MAC), nextCounter);
            // The writer fills lastTranrequest when it is disposed at the end of the using block.
            using (XmlWriter writer = lastTranrequest.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");

                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.REPORT.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.LAST_TRAN.ToString());
                writer.WriteElementString("MAC_LABEL", this.eaManagement.IxdaraPoint.MacLabel);
                writer.WriteElementString("COUNTER", nextCounter);
                writer.WriteElementString("MAC", base64Mac);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            try
            {
                // A send exception is caught only to be rethrown below.
                XDocument responseXml = await this.eaManagement.VPDal.SendAsync(this.eaManagement.IxdaraPoint, lastTranrequest, false);
                if (responseXml != null)
                {
                    // An Error element takes priority, and its Message becomes "POINT ERROR: "
                    // plus its text. Without a Message child nothing is recorded, so an empty
                    // Error element still reaches the success return.
                    XElement error = responseXml.Element("Error");
                    if (error != null)
                    {

                        XElement message = error.Element("Message");
                        if (message != null)
                            paymentErrors.Add("POINT ERROR: " + message.Value);
                    }
                    else
                    {
                        XElement response = responseXml.Element("RESPONSE");
                        if (response != null)
                        {
                            string statusCodeText = string.Empty;
                            XElement statusCodeElement = response.Element("STATUS_CODE");

                            if (statusCodeElement != null)
                            {
                                statusCodeText = statusCodeElement.Value;
                            }

                            // A missing STATUS_CODE gives an empty string, which matches no case
                            // and falls to the error branch.
                            switch (statusCodeText)
                            {
                                // "2" is the only code that sets Settled to true; "4" and "5" are
                                // Approved but not settled.
                                case "2":
                                    paymentTransactionType = PaymentTransactionType.Unknown;
                                    authorizationStatus = AuthorizationStatus.Approved;
                                    settled = true;
                                    break;

                                case "4":
                                case "5":
                                    paymentTransactionType = PaymentTransactionType.Unknown;
                                    authorizationStatus = AuthorizationStatus.Approved;
                                    break;

                                // "6" changes only the status to TimeOut, leaving the transaction
                                // type Unknown.
                                case "6":
                                    authorizationStatus = AuthorizationStatus.TimeOut;
                                    break;

                                case "7":
                                    paymentTransactionType = PaymentTransactionType.Void;
                                    authorizationStatus = AuthorizationStatus.Approved;
                                    break;
                            }


                            // Covers every code the switch handles, so the details are read only
                            // for recognised statuses.
                            if (statusCodeText == "2" || statusCodeText == "4" || statusCodeText == "5" || statusCodeText == "6" || statusCodeText == "7")
                            {
                                string transactionAmount = string.Empty;
                                XElement transactionAmountElement = response.Element("TRANS_AMOUNT");
                        
                                if (transactionAmountElement != null)
                                {
                                    transactionAmount = transactionAmountElement.Value;
                                }
                                decimal appAmountDec = 0;
                                decimal.TryParse(transactionAmount, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out appAmountDec);
                                // A zero or unparsable TRANS_AMOUNT leaves TotalAmount at its
                                // default. For example, "0.00" and "abc" both skip the assignment.
                                if (appAmountDec != 0)
                                {
                                    approvedAmount.TotalAmount = appAmountDec;
                                }

                                string eftTransactionId = string.Empty;
                                XElement responseEftTransactionIdElement = response.Element("CTROUTD");
                        
                                if (responseEftTransactionIdElement != null)
                                {
                                    eftTransactionId = responseEftTransactionIdElement.Value;
                                }

                                string authCode = string.Empty;
                                XElement authCodeElement = response.Element("AUTH_CODE");
                        
                                if (authCodeElement != null)
                                {
                                    authCode = authCodeElement.Value;
                                }

                                string cardNumber = string.Empty;
                                XElement cardNumberElement = response.Element("ACCT_NUM");
                        
                                if (cardNumberElement != null)
                                {
                                    cardNumber = cardNumberElement.Value;
                                }

                                string cardType = string.Empty;
                                XElement cardTypeElement = response.Element("PAYMENT_TYPE");
                        
                                if (cardTypeElement != null)
                                {
                                    cardType = cardTypeElement.Value;
                                }

                                
                                eftPaymentInfo.eftTransactionId = eftTransactionId;
                                eftPaymentInfo.authCode = authCode;
                                eftPaymentInfo.cardNumber = cardNumber;
                                eftPaymentInfo.cardType = cardType;
                                eftPaymentInfo.eftVerificationMethod = EFTVerificationMethod.NotApplicable;
                            }
                            else
                            {
                                // "59003" is the same code StartSessionAsync treats as a session
                                // still open. Closing it and retrying once lets the report go
                                // through.
                                if (finishSessionIfNeeded && statusCodeText == "59003")
                                {
                                    SessionResponse finishSessionResponse = await this.FinishSessionAsync();
                                    // The FINISH result is ignored, and the retry passes false so
                                    // a second "59003" adds an error instead of recursing.
                                    return await this.LastTransactionAsync(false);
                                }

                                // Unrecognised status codes add an empty entry. That only forces
                                // the Unknown result, with an empty eftMessage.
                                paymentErrors.Add("");
                            }
                        }
                    }
                }
                else
                {
                    // A null reply is recorded the same way: Unknown with an empty message.
                    paymentErrors.Add(string.Empty);
                }
            }
            catch (Exception)
            {
                paymentErrors.Add(string.Empty);
                // Rethrown after recording, so the entry above is never used for a result.
                throw;
            }

            // Only the first error becomes eftMessage. The error result omits Settled and
            // TransactionType, and returns any amount or details read so far.
            if (paymentErrors.Count > 0)
            {
                eftPaymentInfo.eftMessage = paymentErrors[0];
                return new GetTransactionResponse
                {
                    AuthorizationStatus = AuthorizationStatus.Unknown,
                    AmountBreakdown = approvedAmount,
                    EftPaymentInfo = eftPaymentInfo
                };
            }
            else
            {
                // The success path returns the values set by the STATUS_CODE switch and the detail
                // fields read for that code.
                return new GetTransactionResponse
                {
                    Settled = settled,
                    AuthorizationStatus = authorizationStatus,
                    TransactionType = paymentTransactionType,
                    AmountBreakdown = approvedAmount,
                    EftPaymentInfo = eftPaymentInfo
                };
            }
        }

        /// <summary>
        /// Sends SECONDARYPORT/CANCEL outside any session and returns true only when RESULT_CODE is
        /// "-1". Send exceptions are swallowed, so a failure or an empty reply yields false.
        /// </summary>
        private async Task<bool> CancelAsync()
        {
            String errorMessage = null;

            // Cancel also consumes a counter value, so it advances the same sequence as the
            // session it interrupts.
            string nextCounter = this.eaManagement.IxdaraPoint
                .IncrAndReturnCounter()
                .ToString();

            string base64Mac = this.eaManagement.IxdaraPoint
                .PrintMacAsBase64(
                this.eaManagement.IxdaraPoint.GetBytes(this.eaManagement.IxdaraPoint.MAC), nextCounter);

            XDocument responseXml = null;
            XDocument requestXml = new XDocument(
                new XElement(
                "TRANSACTION",
                new XElement("FUNCTION_TYPE", FunctionTypes.SECONDARYPORT.ToString()),
                new XElement("COMMAND", CommandTypes.CANCEL.ToString()),
                new XElement("MAC_LABEL", this.eaManagement.IxdaraPoint.MacLabel),
                new XElement("COUNTER", nextCounter),
                new XElement("MAC", base64Mac)));

            try
            {
                // This is the only send here that passes true as the third argument.
                responseXml = await this.eaManagement.VPDal.SendAsync(
                    this.eaManagement.IxdaraPoint,
                    requestXml, true);
            }
            catch (Exception ex)
            {
                errorMessage = "MelveDexIxdaRaPoint Capture Function "
                    + string.Format("POINT exception: \r\n {0}", ex);
            }

            string resultCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            if (resultCode != null)
            {
                string responseText = responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ?? String.Empty;
            }

            // The message is computed but not returned; only the boolean result reaches the
            // caller.
            errorMessage = errorMessage ?? responseXml?.Element("Error")?.Element("Message")?.Value ??
                            responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ??
                            "MelveDexIxdaRaPoint RegisterDevice POINT response was NULL or malformed";

            // A reply with any other code, or no reply, gives false.
            return resultCode == "-1";
        }

        /// <summary>
        /// Opens a terminal session whose INVOICE is the last six characters of transId. On "59003"
        /// it finishes the existing session and retries once with tryCloseOldSessionIfNeeded false;
        /// any other outcome returns success false with a message.
        /// </summary>
        private async Task<SessionResponse> StartSessionAsync(string transId, bool tryCloseOldSessionIfNeeded = true)
        {
            // Ids of six or more characters are cut to their last six, for example "INV0012345"
            // becomes "012345". Shorter ids, such as "12345", pass unchanged, and null is left as
            // null.
            if (transId != null && transId.Length >= 6)
                transId = transId.Substring(transId.Length - 6);

            // Each START, including the retry, takes its own counter value.
            string nextCounter = this.eaManagement.IxdaraPoint
                .IncrAndReturnCounter()
                .ToString();

            string base64Mac = this.eaManagement.IxdaraPoint
                .PrintMacAsBase64(
                this.eaManagement.IxdaraPoint.GetBytes(this.eaManagement.IxdaraPoint.MAC), nextCounter);

            XDocument requestXml = new XDocument(
                new XElement(
                "TRANSACTION",
                new XElement("FUNCTION_TYPE", FunctionTypes.SESSION.ToString()),
                new XElement("COMMAND", CommandTypes.START.ToString()),
                new XElement("MAC_LABEL", this.eaManagement.IxdaraPoint.MacLabel),
                new XElement("COUNTER", nextCounter),
                new XElement("MAC", base64Mac),
                new XElement("INVOICE", transId)));

            String errorMessage = null;
            XDocument responseXml = null;

            try
            {
                responseXml = await this.eaManagement.VPDal.SendAsync(
                    this.eaManagement.IxdaraPoint,
                    requestXml, false);
            }
            catch (Exception ex)
            {
                errorMessage = "MelveDexIxdaRaPoint Start Session Function "
                    + string.Format("POINT exception: \r\n {0}", ex);
            }

            // A missing reply or RESULT_CODE falls through to the failure message below.
            string resultCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;

            if (resultCode != null)
            {
                // "-1" is the success code for session commands; every other code is a failure,
                // except "59003" on the first try.
                if (resultCode == "-1")
                {
                    return new SessionResponse { success = true, errorMessage = string.Empty };
                }
                // The retry happens only if FINISH itself reported success. Otherwise the "59003"
                // reply's own RESPONSE_TEXT, if present, becomes the error message.
                if (resultCode == "59003" & tryCloseOldSessionIfNeeded)
                {
                    SessionResponse finishSessionResult = await this.FinishSessionAsync();
                    if (finishSessionResult.success)
                    {
                        // transId is already trimmed, so the retry trims nothing further. Passing
                        // false stops any further retry.
                        return await this.StartSessionAsync(transId, false);
                    }
                }
            }


            // The message falls back from the exception text to Error/Message, then RESPONSE_TEXT,
            // then a fixed text.
            errorMessage = errorMessage ?? responseXml?.Element("Error")?.Element("Message")?.Value ??
                            responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ??
                            "MelveDexIxdaRaPoint RegisterDevice POINT response was NULL or malformed";

            return new SessionResponse { success = false, errorMessage = errorMessage };
        }

        /// <summary>
        /// Sends SESSION/FINISH and reports success only for RESULT_CODE "-1". Exceptions are
        /// caught and returned as a failure message, so the callers' finally blocks never see a
        /// throw from here.
        /// </summary>
        private async Task<SessionResponse> FinishSessionAsync()
        {
            string nextCounter = this.eaManagement.IxdaraPoint
                .IncrAndReturnCounter()
                .ToString();

            string base64Mac = this.eaManagement.IxdaraPoint
                .PrintMacAsBase64(
                this.eaManagement.IxdaraPoint.GetBytes(this.eaManagement.IxdaraPoint.MAC), nextCounter);

            XDocument requestXml = new XDocument(
                new XElement(
                "TRANSACTION",
                new XElement("FUNCTION_TYPE", FunctionTypes.SESSION.ToString()),
                new XElement("COMMAND", CommandTypes.FINISH.ToString()),
                new XElement("MAC_LABEL", this.eaManagement.IxdaraPoint.MacLabel),
                new XElement("COUNTER", nextCounter),
                new XElement("MAC", base64Mac)));

            String errorMessage = null;
            XDocument responseXml = null;

            try
            {
                responseXml = await this.eaManagement.VPDal.SendAsync(
                    this.eaManagement.IxdaraPoint,
                    requestXml, false);
            }
            catch (Exception ex)
            {
                errorMessage = "MelveDexIxdaRaPoint Start Session Function "
                    + string.Format("POINT exception: \r\n {0}", ex);
            }

            // There is no retry path here. Any code other than "-1", or no reply, is a failure.
            string resultCode = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;

            if (resultCode != null)
            {
                if (resultCode == "-1")
                {
                    return new SessionResponse { success = true, errorMessage = string.Empty };
                }
            }


            errorMessage = errorMessage ?? responseXml?.Element("Error")?.Element("Message")?.Value ??
                            responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ??
                            "MelveDexIxdaRaPoint RegisterDevice POINT response was NULL or malformed";

            return new SessionResponse { success = false, errorMessage = errorMessage };
        }

        /// <summary>
        /// Pads an invariant-culture amount string to at least two decimals. "12" becomes "12.00"
        /// and "12.5" becomes "12.50"; "12.50" and "12.345" are returned unchanged.
        /// </summary>
        private string FormatAmountString(string amount)
        {
            string retAmount = amount;
            // Without a decimal point, ".00" is appended.
            if (!amount.Contains("."))
            {
                retAmount = amount + ".00";
            }
            else if (amount.Substring(amount.IndexOf(".") + 1).Length == 1)
            {
                // With one digit after the point, a single "0" is appended. Two or more digits are
                // left as they are, with no rounding.
                retAmount = amount + "0";
            }

            return retAmount;
        }
    }
}
