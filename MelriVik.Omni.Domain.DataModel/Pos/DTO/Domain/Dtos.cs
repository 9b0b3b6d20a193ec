/*
 * Carries records of the local tender and transaction history. TenderLineDTO flattens a tender
 * line into plain fields, including card payment details and a receipt-info value kept as a
 * string. TenderHistoryDTO instead links a transaction id to a whole PaymentLine.
 * TransactionHistoryDTO holds a transaction's id, number, store, terminal and time.
 */
using System;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Domain.DataModel.Pos.DTO.Domain
{
    /// <summary>A tender line as saved in the local tender history.</summary>
    public class TenderLineDTO
    {
        /// <summary>
        /// These lower-case names differ from the other properties, and anything that maps fields
        /// by exact name depends on this spelling.
        /// </summary>
        public int lineNo { get; set; }
        public string storeId { get; set; }
        public string terminalId { get; set; }
        public string tenderTypeId { get; set; }
        public decimal amount { get; set; }
        public string currencyCode { get; set; }
        public bool voided { get; set; }
        public PaymentTransactionType TransactionType { get; set; }
        public AuthorizationStatus AuthorizationStatus { get; set; }
        public string EFTAuthCode { get; set; }
        public string EFTCardName { get; set; }
        public string EFTCardNumber { get; set; }
        public string EFTCardType { get; set; }
        public string EFTMessage { get; set; }
        public string EFTTransactionId { get; set; }
        public VerificationMethod EFTVerificationMethod { get; set; }
        /// <summary>
        /// Held as text, so the receipt info must be serialized before saving and read back with
        /// the same format after loading.
        /// </summary>
        public string serializedReceiptInfoDict { get; set; }
    }

    public class TenderHistoryDTO
    {
        public string TransactionId { get; set; }
        public PaymentLine TenderLine { get; set; }
    }

    public class TransactionHistoryDTO
    {
        public string TransactionId { get; set; }
        public string TransactionNumber { get; set; }
        public string StoreId { get; set; }
        public string TerminalId { get; set; }
        public DateTime TransactionDateTime { get; set; }
    }
}
