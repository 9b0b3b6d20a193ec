using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Menu;
using MelriVik.Omni.Domain.DataModel.Pos.Hospitality;

namespace MelriVik.Omni.Domain.Services.Pos.Hospitality
{
    public interface IHospitalityRepository
    {
        string GetDefaultHospTypeIdByStaffAndStore(string staffId, string storeId);
        HospGuiStatus GetHospGuiStatus(string colorSetId, string guiStatusNo);
        HospMainStatus GetHospMainStatus(string actionSetId, string mainStatusNo);
        HospType GetHospTypeById(string hospitalityTypeId, string storeId);
        List<HospType> GetHospTypes(string storeId, string filterString);
        List<RestaurantMenuType> GetRestaurantMenuTypesByStoreId(string storeId);
        RestaurantMenuType GetRestaurantMenuTypeByIds(string storeId, string orderId);
        List<HospStandardText> GetStandardTexts();
    }
}
