/*
 * Declares the currency lookups that CurrencyService forwards: a currency by code, an exchange
 * rate between two currency codes, and tender-type currencies per store.
 */
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Currencies;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.Currencies
{
    public interface ICurrencyRepository
    {
        Currency GetCurrency(string currencyCode);
        CurrencyExchRate GetCurrencyExchRate(string currencyCode, string storeCurrencyCode);
        List<StoreTenderTypeCurrency> GetStoreTenderTypeCurrencies(string storeId);
    }
}
