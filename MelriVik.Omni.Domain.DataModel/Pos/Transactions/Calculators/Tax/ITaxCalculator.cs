namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Tax
{
    /// <summary>
    /// Gives the tax percentage of a business (store) tax group and a product (item) tax group. Implemented in the services (VATTaxCalculator).
    /// </summary>
    public interface ITaxCalculator
    {
        decimal GetTaxPercent(string businessTaxGroup, string productTaxGroup);
    }
}
