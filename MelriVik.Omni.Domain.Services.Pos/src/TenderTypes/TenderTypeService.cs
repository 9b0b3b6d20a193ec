/*
 * Passes tender type lookups on to the ITenderTypeRepository given at construction, either by
 * tender id and store or by a TenderTypeName mapped to a TenderTypeFunction.
 */
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;

namespace MelriVik.Omni.Domain.Services.Pos.TenderTypes
{
    public class TenderTypeService
    {
        private ITenderTypeRepository tenderTypeRepository;

        public TenderTypeService(ITenderTypeRepository tenderTypeRepository)
        {
            this.tenderTypeRepository = tenderTypeRepository;
        }

        public TenderType GetTenderById(string tenderId, string storeId)
        {
            return tenderTypeRepository.GetTenderById(tenderId, storeId);
        }

        /// <summary>The store's tender type of the function the name stands for (Card: card, Cash: normal).</summary>
        public TenderType GetTenderTypeByName(TenderTypeName tenderTypeName, string storeId)
        {
            // Only Card maps to the card function; every other name, not just Cash, falls back to
            // Normal.
            var function = tenderTypeName == TenderTypeName.Card ? TenderTypeFunction.Card : TenderTypeFunction.Normal;
            return tenderTypeRepository.GetTenderType(function, storeId);
        }
    }
}
