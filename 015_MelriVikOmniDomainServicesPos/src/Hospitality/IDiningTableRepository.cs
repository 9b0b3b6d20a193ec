using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Pos.DTO.Domain.Hospitality;
using MelriVik.Omni.Domain.DataModel.Pos.Hospitality;

namespace MelriVik.Omni.Domain.Services.Pos.Hospitality
{
    public interface IDiningTableRepository
    {
        HospDiningTable DiningTableChangeAction(DiningTableActionRequest request);
        List<HospDiningTable> GetDiningTablesByHospitalityType(string storeId, string terminalId, string staffId, HospType hospType);
        DiningTableChangeActionResult DiningTableChangeAction(string storeId, string terminalId, string staffId, string hospTypeId, string actionCode,
                                                              int coverNumber, string diningTableId, string mainStatusId, string receiptNumber);
    }
}
