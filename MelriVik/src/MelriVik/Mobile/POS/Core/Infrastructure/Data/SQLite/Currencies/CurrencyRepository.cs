using System.Collections.Generic;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Pos.Currencies;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies
{
    // ICurrencyRepository as 015 declares it, on the store's one-argument look-ups.
    public partial class CurrencyRepository
    {
        /// <summary>The rate kept for the currency (CURRENCYEXCHRATE holds one factor per currency code).</summary>
        public CurrencyExchRate GetCurrencyExchRate(string currencyCode, string storeCurrencyCode)
        {
            // storeCurrencyCode plays no part in the look-up.
            return GetCurrencyExchRate(currencyCode);
        }

        public List<StoreTenderTypeCurrency> GetStoreTenderTypeCurrencies(string storeId)
        {
            // Uses an ordinal, case-sensitive comparison. StoreId comes from ToString and so is
            // never null, which means a null storeId matches nothing.
            return GetStoreTenderTypeCurrencies().Where(currency => currency.StoreId == storeId).ToList();
        }
    }
}
