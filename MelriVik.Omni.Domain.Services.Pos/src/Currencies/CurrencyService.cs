/*
 * Passes currency lookups straight through to the repository given at construction: a currency by
 * code, the exchange rate between a currency and a store currency, and a store's tender-type
 * currencies. Nothing is cached, checked or changed here, so results and failures come from the
 * repository.
 */
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Pos.Currencies;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.Currencies
{
    public class CurrencyService
    {
        private ICurrencyRepository iCurrencyRepository;

        public CurrencyService(ICurrencyRepository iCurrencyRepository)
        {
            this.iCurrencyRepository = iCurrencyRepository;
        }

        public Currency GetCurrency(string currencyCode)
        {
            return iCurrencyRepository.GetCurrency(currencyCode);
        }

        public CurrencyExchRate GetCurrencyExchRate(string currencyCode, string storeCurrencyCode)
        {
            return iCurrencyRepository.GetCurrencyExchRate(currencyCode, storeCurrencyCode);
        }

        public List<StoreTenderTypeCurrency> GetStoreTenderTypeCurrencies(string storeId)
        {
            return iCurrencyRepository.GetStoreTenderTypeCurrencies(storeId);
        }
    }
}
