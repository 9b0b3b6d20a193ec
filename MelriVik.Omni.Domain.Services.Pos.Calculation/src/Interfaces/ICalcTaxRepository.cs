/*
 * Returns a VAT rate, which Calculation treats as a percentage, for two tax codes.
 */
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces
{
    public interface ICalcTaxRepository
    {
        decimal VATGet(string busCode, string vatCode);
    }
}
