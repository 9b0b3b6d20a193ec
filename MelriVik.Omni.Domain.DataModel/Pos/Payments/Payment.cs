/*
 * Holds one payment as a tender line records it: the amount, tender type and exchange rate, the
 * store, terminal and staff that took it, and the card or EFT results, with the card's receipt
 * data kept as key/value pairs. A new Payment starts with an empty receipt list and a timestamp
 * from the local clock; every other field is left for the caller to fill.
 */
using System;
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Currencies;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;

namespace MelriVik.Omni.Domain.DataModel.Pos.Payments
{
    public enum PaymentTransactionType
    {
        Purchase = 0,
        Refund = 1,
        Void = 2,
    }

    public enum AuthorizationStatus
    {
        Authorized = 0,
        NotAuthorized = 1,
        OnHold = 2,
    }

    /// <summary>How the card holder was verified.</summary>
    public enum VerificationMethod
    {
    }

    /// <summary>One key/value item of a card payment's receipt data.</summary>
    public class ReceiptInfo
    {
        public ReceiptInfo(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class Payment
    {
        public Payment()
        {
            // Starts as an empty list rather than null, so receipt items can be added without a
            // null check.
            ReceiptInfo = new List<ReceiptInfo>();
            // DateTime.Now is local time, not UTC; a payment rebuilt from storage needs DateTime
            // set again, or it keeps the time it was rebuilt.
            DateTime = DateTime.Now;
        }

        /// <summary>
        /// RetailTransaction.Calculate adds this into PaymentAmount only when it is not null and
        /// the tender line is not voided.
        /// </summary>
        public Money Amount { get; set; }
        public TenderType TenderType { get; set; }
        public CurrencyExchRate CurrencyExchRate { get; set; }
        public DateTime DateTime { get; set; }
        public string StoreId { get; set; }
        public string TerminalId { get; set; }
        public string StaffId { get; set; }
        public string TransactionId { get; set; }
        public PaymentTransactionType TransactionType { get; set; }
        public AuthorizationStatus AuthorizationStatus { get; set; }
        public string AuthenticationCode { get; set; }
        public string CardNumber { get; set; }
        public string CardType { get; set; }
        public VerificationMethod VerificationMethod { get; set; }
        public string EFTTransactionId { get; set; }
        public string EFTMessage { get; set; }
        public List<ReceiptInfo> ReceiptInfo { get; set; }
    }
}
