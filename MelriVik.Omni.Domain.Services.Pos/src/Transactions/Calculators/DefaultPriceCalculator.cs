using MelriVik.Omni.Domain.DataModel.Pos.Items;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions.Calculators.Price;

namespace MelriVik.Omni.Domain.Services.Pos.Transactions.Calculators
{
    /// <summary>
    /// Prices a sale line from the local prices: the store's price of the item, variant and unit of measure (no customer discount group, as 007's PriceGetByCodes).
    /// </summary>
    public class DefaultPriceCalculator : IPriceCalculator
    {
        private ILocalTransactionRepository localTransactionRepository;

        public DefaultPriceCalculator(ILocalTransactionRepository localTransactionRepository)
        {
            this.localTransactionRepository = localTransactionRepository;
        }

        /// <summary>
        /// A missing variant or unit of measure is passed as an empty string rather than null, and
        /// a missing terminal or store passes a null store id.
        /// </summary>
        public decimal GetUnitPrice(RetailTransaction transaction, SaleLine line)
        {
            var item = line.Item as RetailItem;
            return localTransactionRepository.GetItemPrice(transaction.Terminal?.Store?.Id, line.Item.Id,
                item?.SelectedVariant?.Id ?? string.Empty, line.Item.UnitOfMeasure?.Id ?? string.Empty,
                string.Empty, string.Empty);
        }
    }
}
