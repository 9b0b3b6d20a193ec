/*
 * Finds one replicated price by store, sales type, item, currency, variant, unit and validity
 * date.
 */
using System;
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces
{
    public interface ICalcPriceRepository
    {
        ReplPrice PriceGetByCodes(string storeId, int salesType, string itemId, string curId, string varId, string uomId, DateTime dateValid);
    }
}
