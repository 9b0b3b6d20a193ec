namespace MelriVik.Omni.Domain.DataModel.Pos.Currencies.SpecialCase
{
    /// <summary>An exchange rate that is not in the local data.</summary>
    public class UnknownCurrencyExchRate : CurrencyExchRate
    {
        public UnknownCurrencyExchRate(string currencyCode) : base(currencyCode)
        {
        }
    }
}
