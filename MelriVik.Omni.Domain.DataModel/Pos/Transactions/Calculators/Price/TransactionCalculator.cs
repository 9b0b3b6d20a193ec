namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Price
{
    /// <summary>
    /// Calculates a whole transaction (prices, tax, discounts, totals); RetailTransaction.Calculate() hands on to it when one is set.
    /// </summary>
    public abstract class TransactionCalculator
    {
        protected TransactionCalculator()
        {
        }

        public abstract TransactionActionResult TransactionCalc(RetailTransaction transRq);
    }
}
