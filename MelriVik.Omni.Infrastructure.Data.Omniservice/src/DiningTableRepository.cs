/*
 * Sends dining-table lookups and table actions through the inherited PostData helper, passing a
 * fixed endpoint name and 0 on every call. Each method builds a request from its arguments and
 * wraps it in an anonymous object whose single member is named request. Both
 * DiningTableChangeAction overloads use one endpoint but read the reply as different types.
 */
using System;
using MelriVik.Omni.Domain.DataModel.Pos.Hospitality;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.DTO.Domain.Hospitality;
using MelriVik.Omni.Domain.Services.Pos.Hospitality;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using System.Collections.Generic;


namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos
{
    public class DiningTableRepository : BaseRepository, IDiningTableRepository
    {
        public DiningTableRepository() : base()
        {
        }

        public HospDiningTable DiningTableChangeAction(DiningTableActionRequest request)
        {
            string url = "DiningTableChangeAction";
            
            // The caller's request goes out unchanged, and the reply is read as a HospDiningTable
            // rather than a DiningTableChangeActionResult.
            return PostData<HospDiningTable>(new { request }, url, 0);
        }

        public List<HospDiningTable> GetDiningTablesByHospitalityType(string storeId, string terminalId, string staffId, HospType hospType)
        {
            // Only hospType.Id is read, so a null hospType throws before anything is posted.
            var request = new DiningTableRequest()
            {
                StoreId = storeId,
                TerminalId = terminalId,
                StaffId = staffId,
                SaleType = hospType.Id
            };

            string url = "DiningTablesGetById";

            return PostData<List<HospDiningTable>>(new { request }, url, 0);
        }

        public DiningTableChangeActionResult DiningTableChangeAction(string storeId, string terminalId, string staffId, string hospTypeId, string actionCode, int coverNumber, string diningTableId, string mainStatusId, string receiptNumber)
        {
            var request = new DiningTableActionRequest()
            {
                StoreId = storeId,
                TerminalId = terminalId,
                StaffId = staffId,
                SaleType = hospTypeId,
                ActionCode = actionCode,
                CoverNumber = coverNumber,
                DiningTableId = Convert.ToInt32(diningTableId),
                MainStatus = Convert.ToInt32(mainStatusId),
                ReceiptNumber = receiptNumber
            };

            string url = "DiningTableChangeAction";

            return PostData<DiningTableChangeActionResult>(new { request }, url, 0);
        }
    }
}
