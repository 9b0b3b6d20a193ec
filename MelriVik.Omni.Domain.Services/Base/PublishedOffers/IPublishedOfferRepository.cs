using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Retail;

namespace MelriVik.Omni.Domain.Services.Base.PublishedOffers
{
    public interface IPublishedOfferRepository
    {
        List<PublishedOffer> GetPublishedOffers(string cardId, string itemId, string storeId);
    }
}
