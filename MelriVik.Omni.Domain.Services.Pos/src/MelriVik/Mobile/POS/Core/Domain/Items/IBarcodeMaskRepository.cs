/*
 * Supplies the barcode masks that ItemService loads once for barcode parsing.
 */
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using System.Collections.Generic;

namespace MelriVik.Mobile.POS.Core.Domain.Items
{
    public interface IBarcodeMaskRepository
    {
        List<BarcodeMask> GetAll();
    }
}
