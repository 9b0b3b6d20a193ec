using System.Collections.Generic;
using System.Globalization;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Tax;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators
{
    /// <summary>
    /// VAT from the local tax setup: the percentage of a business tax group and a product tax group; 0 where none is set up.
    /// </summary>
    public class VATTaxCalculator : ITaxCalculator
    {
        private ILocalTransactionRepository localTransactionRepository;
        private Dictionary<string, string> taxSetup;

        public VATTaxCalculator(ILocalTransactionRepository localTransactionRepository)
        {
            this.localTransactionRepository = localTransactionRepository;
        }

        public decimal GetTaxPercent(string businessTaxGroup, string productTaxGroup)
        {
            // The tax setup is loaded once, on the first call, and kept for the life of this
            // instance; later changes are not seen.
            if (taxSetup == null)
                taxSetup = localTransactionRepository.GetTaxSetup();

            string percent;
            // The key is the business and product group joined with ";", and a missing pair gives
            // 0.
            if (!taxSetup.TryGetValue(businessTaxGroup + ";" + productTaxGroup, out percent))
                return decimal.Zero;

            decimal value;
            // The current culture is tried first, then the invariant culture; if neither parses,
            // decimal.Parse throws.
            if (decimal.TryParse(percent, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                return value;
            return decimal.Parse(percent, CultureInfo.InvariantCulture);
        }
    }
}
