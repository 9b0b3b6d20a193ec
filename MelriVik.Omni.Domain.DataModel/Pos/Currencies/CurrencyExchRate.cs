/*
 * Holds a currency's exchange rate as a factor with a starting date, and a currency that a store's
 * tender type accepts. Both constructors set only the currency code.
 */
using System;

namespace MelriVik.Omni.Domain.DataModel.Pos.Currencies
{
    public class CurrencyExchRate
    {
        public CurrencyExchRate(string currencyCode)
        {
            CurrencyCode = currencyCode;
        }

        public string CurrencyCode { get; set; }
        public decimal CurrencyFactor { get; set; }
        /// <summary>
        /// Not nullable, so an unset starting date reads as DateTime.MinValue.
        /// </summary>
        public DateTime StartingDate { get; set; }
    }

    /// <summary>A currency a tender type of a store accepts.</summary>
    public class StoreTenderTypeCurrency
    {
        public StoreTenderTypeCurrency(string currencyCode)
        {
            CurrencyCode = currencyCode;
        }

        public string CurrencyCode { get; set; }
        public string StoreId { get; set; }
        public string TenderTypeId { get; set; }
        public string Description { get; set; }
    }
}
