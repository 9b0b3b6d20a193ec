/*
 * Defines the data exchanged with a card payment terminal and an abstract base that turns blocking
 * terminal operations into awaitable ones. Each request class carries the identifiers and amounts
 * for one operation, and each response returns an authorization status, amounts, card details and
 * receipt lines. EFTBase satisfies IEFT by running each abstract synchronous operation on the
 * thread pool through Task.Run, so subclasses write blocking code while callers await.
 * Cancellation is the exception: subclasses implement it directly as an asynchronous method.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Infrastructure.ExternalAccessory.EFT
{
    /// <summary>
    /// None is the zero member, so an unset device type field reads as None.
    /// </summary>
    public enum DeviceType
    {
        None = 0,
        IxdaraVX600,
        IxdaraPoint,
        SybenoIsmp,
        Swiff,
        HandpointMPED400,
        HandpointPPAD1,
        Valitor
    }

    public enum AuthorizationStatus
    {
        /// <summary>
        /// Approved is the zero member, so a response whose status is never assigned reads as
        /// Approved.
        /// </summary>
        Approved = 0,
        Declined,
        Cancelled,
        Failure,       
        UserRejected,
        Unknown,
        TimeOut
    }

    public enum PaymentTransactionType
    {
        Purchase,
        Void,
        Refund,
        VoidOrRefund,       // used to request a Refund, if void is failed
        LastTransaction,
        Unknown
    }


    public enum EFTVerificationMethod
    {
        None,   // will be received when fe. card status is not valid
        Signature,
        OnlinePIN,
        OfflinePIN,
        OnlinePINAndSignature,
        OfflinePINAndSignature,
        Unknown,  // will be received when exception happened in PAYEX
        NotApplicable
    }

    /// <summary>
    /// Card-side details of one transaction, held in public mutable fields.
    /// </summary>
    public class EFTPaymentInfo
    {
        public string eftTransactionId;

        public string authCode;
        public string cardNumber;
        public string cardType;
        public string eftMessage;
        public EFTVerificationMethod eftVerificationMethod;

        /// <summary>
        /// Starts every string as empty rather than null and the verification method as Unknown, so
        /// readers can use the fields without null checks until a terminal fills them in.
        /// </summary>
        public EFTPaymentInfo()
        {
            eftTransactionId = string.Empty;
            authCode = string.Empty;
            cardNumber = string.Empty;
            cardType = string.Empty;
            eftMessage = string.Empty;
            eftVerificationMethod = Infrastructure.ExternalAccessory.EFT.EFTVerificationMethod.Unknown;
        }
    }

    /// <summary>
    /// Each part is set independently; nothing here ties TotalAmount to the sum of the other
    /// fields.
    /// </summary>
    public class AmountBreakdown
    {
        public decimal TotalAmount;
        public decimal BaseAmount;
        public decimal TaxAmount;
        public decimal CashBackAmount;
        public decimal SurchargeAmount;
        public decimal ExtraAmount;

        public AmountBreakdown() { }
    }


    #region PaymentRequest
    // --------------------------------------------------------------------------------
    // (requirement from EPC) Spec defines an operation through TransactionRequest, which has mandatory input parameter Amount. 
    // We need also input TaxAmount and CashBackAmount. Spec crashes at .NET, if only Amount is defined.
    // TransactionRequest also contains TransactionCurrency, which is read only parameter at EPC

    public class PaymentRequest
    {
        public string TransactionId { get; set; }
        public AmountBreakdown AmountBreakdown { get; set; }
        /// <summary>
        /// Kept as a string; CurrencyCodeService.GetCurrencyCode can map it to the enum, giving XXX
        /// when it is not recognized.
        /// </summary>
        public string CurrencyCode { get; set; }
        public bool OfflinePayment { get; set; }
    }
    #endregion

    #region VoidRequest

    public class VoidRequest
    {
        public string TransactionId { get; set; }
        /// <summary>
        /// A single decimal, unlike the AmountBreakdown carried by payment and refund requests.
        /// </summary>
        public decimal Amount { get; set; }
        public string PaymentType { get; set; }

        // When voiding a card transaction, PAYEX needs the EFT reference from the transaction
        // to be able to do a reversal/void of the transaction
        public string EftTransactionIdentifier { get; set; }
    }

    #endregion

    #region RefundRequest
    public class RefundRequest
    {
        public string TransactionId { get; set; }
        public AmountBreakdown AmountBreakdown { get; set; }
        public string CurrencyCode { get; set; }
    }
    #endregion

    #region PaymentResponse

    /// <summary>
    /// The constructor sets nothing, so AmountBreakdown, EftPaymentInfo and both receipt lists stay
    /// null until assigned.
    /// </summary>
    public class PaymentResponse
    {
        public PaymentResponse() { }

        public string TransactionId { get; set; }

        public AuthorizationStatus AuthorizationStatus { get; set; }

        public AmountBreakdown AmountBreakdown { get; set; }

        public EFTPaymentInfo EftPaymentInfo { get; set; }

        public List<string> CustomerReceipt { get; set; }

        public List<string> MerchantReceipt { get; set; }

    }

    /// <summary>
    /// Same fields as PaymentResponse plus the transaction type and a Settled flag, returned when a
    /// previous transaction is looked up.
    /// </summary>
    public class GetTransactionResponse
    {
        public GetTransactionResponse() { }

        public string TransactionId { get; set; }

        public PaymentTransactionType TransactionType { get; set; }

        public AuthorizationStatus AuthorizationStatus { get; set; }

        public AmountBreakdown AmountBreakdown { get; set; }

        public EFTPaymentInfo EftPaymentInfo { get; set; }

        public List<string> CustomerReceipt { get; set; }

        public List<string> MerchantReceipt { get; set; }

        public bool Settled { get; set; }
    }

    #endregion

    #region VoidResponse
    /// <summary>
    /// The terminal identifier can appear both inside EftPaymentInfo and as EftTransactionId,
    /// alongside a reference to the transaction that was reversed.
    /// </summary>
    public class VoidResponse
    {
        public VoidResponse() { }

        public string TransactionId { get; set; }

        public AuthorizationStatus AuthorizationStatus { get; set; }

        public AmountBreakdown AmountBreakdown { get; set; }

        public EFTPaymentInfo EftPaymentInfo { get; set; }

        public List<string> CustomerReceipt { get; set; }

        public List<string> MerchantReceipt { get; set; }

        public string EftTransactionId { get; set; }

        public string ReversedTransactionReference { get; set; }

    }
    #endregion

    #region RefundResponse
    public class RefundResponse
    {
        public RefundResponse() { }

        public string TransactionId { get; set; }

        public AuthorizationStatus AuthorizationStatus { get; set; }

        public AmountBreakdown AmountBreakdown { get; set; }

        public EFTPaymentInfo EftPaymentInfo { get; set; }

        public List<string> CustomerReceipt { get; set; }

        public List<string> MerchantReceipt { get; set; }
    }
    #endregion

    /// <summary>
    /// Every operation here returns a task; each request method also takes a progress callback,
    /// while the lookup takes only an optional identifier.
    /// </summary>
    public interface IEFT
    {
        bool HasJournalScreen { get; }

        Task<PaymentResponse> RequestPaymentAsync(PaymentRequest paymentRequest, Action<string> progressCallback);

        Task<VoidResponse> RequestVoidAsync(VoidRequest voidRequest, Action<string> progressCallback);

        Task<RefundResponse> RequestRefundAsync(RefundRequest refundRequest, Action<string> progressCallback);

        Task<GetTransactionResponse> TransactionGetPreviousPaymentAsync(string eftTransactionId = "");

        // Cancels a previously started card transaction
        Task CancelTransactionAsync();
    }

    public abstract class EFTBase : IEFT
    {
        /// <summary>
        /// Task.Run moves the blocking open onto the thread pool; awaiting it unwraps the bool that
        /// OpenConnection returns.
        /// </summary>
        public async Task<bool> OpenConnectionAsync() => await Task.Run(() => OpenConnection());
        public async Task<bool> CloseConnectionAsync() => await Task.Run(() => CloseConnection());
        public abstract bool OpenConnection();
        public abstract bool CloseConnection();

        public abstract bool HasJournalScreen { get; }

        /// <summary>
        /// Runs the abstract RequestPayment on a thread pool thread, so an exception it throws
        /// surfaces when the returned task is awaited.
        /// </summary>
        public async Task<PaymentResponse> RequestPaymentAsync(PaymentRequest paymentRequest, Action<string> progressCallback) => 
            await Task.Run(() => RequestPayment(paymentRequest));
        public abstract PaymentResponse RequestPayment(PaymentRequest paymentRequest);

        /// <summary>
        /// Same thread pool wrapping as payment, around the abstract RequestVoid.
        /// </summary>
        public async Task<VoidResponse> RequestVoidAsync(VoidRequest voidRequest, Action<string> progressCallback) =>
            await Task.Run(() => RequestVoid(voidRequest));
        public abstract VoidResponse RequestVoid(VoidRequest voidRequest);

        /// <summary>
        /// Same thread pool wrapping as payment, around the abstract RequestRefund.
        /// </summary>
        public async Task<RefundResponse> RequestRefundAsync(RefundRequest refundRequest, Action<string> progressCallback) =>
            await Task.Run(() => RequestRefund(refundRequest));
        public abstract RefundResponse RequestRefund(RefundRequest refundRequest);

        /// <summary>
        /// Passes the identifier through unchanged, including the default when the caller gives
        /// none.
        /// </summary>
        public async Task<GetTransactionResponse> TransactionGetPreviousPaymentAsync(string eftTransactionId = "") => 
            await Task.Run(() => TransactionGetPreviousPayment(eftTransactionId));
        public abstract GetTransactionResponse TransactionGetPreviousPayment(string eftTransactionId = "");

        /// <summary>
        /// Left abstract and already asynchronous, so each subclass decides how to interrupt an
        /// operation that may be running on a thread pool thread.
        /// </summary>
        public abstract Task CancelTransactionAsync();
    }
}
