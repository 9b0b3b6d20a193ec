/*
 * Flat records of a transaction as sent to the server: a header, its lines and its discount lines.
 * Each record takes only its id in the constructor; all other fields are plain properties that the
 * code building the record fills in. Types and statuses are raw integers rather than the domain
 * enums, and amounts are plain decimals rather than Money, so the records carry no currency
 * objects and no rounding rules.
 */
using System;

namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    /// <summary>A transaction header as sent to the server.</summary>
    public class ReplicateTransaction
    {
        public ReplicateTransaction(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string StoreId { get; set; }
        public string TerminalId { get; set; }
        public string StaffId { get; set; }
        public int TransactionNo { get; set; }
        /// <summary>
        /// A raw integer; nothing here maps it to PaymentTransactionType or any other enum, so any
        /// value passes through unchecked.
        /// </summary>
        public int TransactionType { get; set; }
        public string ReceiptNo { get; set; }
        public DateTime TransDate { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// A double here but a decimal on ReplicateTransactionLine, so copying a factor between the
        /// two needs an explicit conversion.
        /// </summary>
        public double CurrencyFactor { get; set; }
        public string BusinessTaxCode { get; set; }
        public string PriceGroupCode { get; set; }
        public string CustomerId { get; set; }
        public string CustDiscGroup { get; set; }
        public string MemberCardNo { get; set; }
        public string MemberPriceGroupCode { get; set; }
        public decimal ManualTotalAmount { get; set; }
        public decimal ManualTotalDiscPercent { get; set; }
        public bool IsConcluded { get; set; }
    }

    /// <summary>
    /// One line of a replicated transaction, with prices, tax, currency and discounts flattened
    /// into decimals and codes.
    /// </summary>
    public class ReplicateTransactionLine
    {
        public ReplicateTransactionLine(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public int LineNo { get; set; }
        /// <summary>
        /// LineType and EntryStatus are raw integers, with no enum or range check applied here.
        /// </summary>
        public int LineType { get; set; }
        public int EntryStatus { get; set; }
        public string Number { get; set; }
        public string Barcode { get; set; }
        public string VariantCode { get; set; }
        public string UnitOfMeasureCode { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal NetPrice { get; set; }
        public decimal ManualPrice { get; set; }
        public decimal NetAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public string TaxBusinessCode { get; set; }
        public string TaxProductCode { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// A decimal here, unlike the header's double CurrencyFactor.
        /// </summary>
        public decimal CurrencyFactor { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal ManualDiscountAmount { get; set; }
        public decimal ManualDiscountPercent { get; set; }
        public string DiscountInfoLine { get; set; }
        public string TotalDiscountInfoLine { get; set; }
        public string CardOrCustomerNo { get; set; }
        public string EFTNo { get; set; }
        public bool IsReturnLine { get; set; }
    }

    /// <summary>
    /// One discount on a replicated line; DiscountType and PeriodicDiscType are raw integers like
    /// the other type fields.
    /// </summary>
    public class ReplicateTransactionDiscountLine
    {
        public ReplicateTransactionDiscountLine(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public int LineNo { get; set; }
        public int No { get; set; }
        public int DiscountType { get; set; }
        public int PeriodicDiscType { get; set; }
        public string PeriodicDiscGroup { get; set; }
        public string Description { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountAmonut { get; set; }
    }
}
