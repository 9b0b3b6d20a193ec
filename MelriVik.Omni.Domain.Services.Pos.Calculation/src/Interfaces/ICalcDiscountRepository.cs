/*
 * Reads replicated discounts for a store and item, and the validation rules for an offer id.
 */
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.Calculation.Interfaces
{
    public interface ICalcDiscountRepository
    {
        List<ReplDiscount> DiscountsGetByStore(string storeid, string itemid);
        ReplDiscountValidation GetDiscountValidationByOfferId(string offerId);
    }
}
