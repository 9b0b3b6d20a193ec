namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Price
{
    /// <summary>
    /// Gives a sale line its unit price (including tax). Implemented in the services (DefaultPriceCalculator, over the local prices).
    /// </summary>
    public interface IPriceCalculator
    {
        decimal GetUnitPrice(RetailTransaction transaction, SaleLine line);
    }
}
