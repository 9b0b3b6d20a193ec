using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;

namespace MelriVik.Omni.Domain.Services.Pos.TenderTypes
{
    /// <summary>
    /// Every lookup is scoped to a store, and usedTenderType defaults to true wherever it appears.
    /// The foreignCurrency overload narrows a function lookup to foreign or local currency tenders.
    /// </summary>
    public interface ITenderTypeRepository
    {
        /// <summary>
        /// Returns TenderType based on id - if all are loaded in local DB
        /// </summary>
        TenderType GetTenderById(string tenderId, string storeId, bool usedTenderType = true);

        /// <summary>
        /// Returns TenderType based on Function - if all are loaded in local DB
        /// </summary>
        TenderType GetTenderType(TenderTypeFunction function, string storeId, bool usedTenderType = true);

        /// <summary>
        /// Returns TenderType based on Function - if all are loaded in local DB
        /// </summary>
        TenderType GetTenderType(TenderTypeFunction function, bool foreignCurrency, string storeId, bool usedTenderType = true);

        /// <summary>
        /// Returns TenderTypeId based on CurrencyCode
        /// </summary>
        string GetTenderTypeIdByCurrencyCode(string currencyCode, string storeId);
    }
}
