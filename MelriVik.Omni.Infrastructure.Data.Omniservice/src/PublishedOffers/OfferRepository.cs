/*
 * Fetches published offers for a card, item and store by posting them via the inherited PostData
 * to a fixed endpoint name, returning the reply as a list.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.Services.Base.PublishedOffers;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.PublishedOffers
{
    public class OfferRepository : BaseRepository, IPublishedOfferRepository
    {
        public List<PublishedOffer> GetPublishedOffers(string cardId, string itemId, string storeId)
        {
            string url = "POSPublishedOffersGetByCardId";
            // Unlike the dining-table calls, these values are top-level members named after the
            // parameters, not wrapped under request.
            var request = new
            {
                cardId,
                itemId,
                storeId
            };

            return PostData<List<PublishedOffer>>(request, url, 0);
        }
    }
}
