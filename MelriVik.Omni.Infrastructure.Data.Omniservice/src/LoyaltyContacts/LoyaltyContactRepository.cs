/*
 * Forwards point-of-sale loyalty lookups to the remote service. Each method packs its arguments
 * into an anonymous object and passes it, with a fixed endpoint name, to the PostData method
 * inherited through MemberRepository, then returns the typed result unchanged. The class declares
 * no fields, so calls share no state of their own and can be made in any order.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.SalesEntries;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members;
using MelriVik.Omni.Domain.Services.Loyalty.MemberContacts;
using MelriVik.Omni.Domain.Services.Pos.LoyaltyContacts;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Loyalty.Members;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.LoyaltyContacts
{

    public class LoyaltyContactRepository :  MemberRepository, ILoyaltyContactRepository, IMemberContactRepository
    {
        /// <summary>
        /// Callers that omit the limit ask for at most 500 rows. The value is sent under the
        /// property name numberOfRowsReturned rather than the parameter's name.
        /// </summary>
        public List<MemberContact> ContactSearch(ContactSearchType searchType, string search, int maxNumberOfRowsReturned = 500)
        {
            var API = "MemberContactSearch";

            var input = new
            {
                searchType = searchType,
                search = search,
                numberOfRowsReturned = maxNumberOfRowsReturned
            };

            return PostData<List<MemberContact>>(input, API);
        }

        /// <summary>
        /// numberOfTransReturned is forwarded as given, with no check or clamp.
        /// </summary>
        public MemberContact ContactGetByCardId(string cardId, int numberOfTransReturned)
        {
            var API = "ContactGetByCardId";

            var input = new
            {
                cardId = cardId,
                numberOfTransReturned = numberOfTransReturned
            };

            return PostData<MemberContact>(input, API);
        }

        public List<PublishedOffer> GetPublishedOffers(string itemId, string cardId)
        {
            // The parameters arrive as itemId then cardId. Both are strings, so swapping them at a
            // call site still compiles.
            var API = "POSPublishedOffersGetByCardId";

            var input = new
            {
                cardId = cardId,
                itemId = itemId
            };

            return PostData<List<PublishedOffer>>(input, API);
        }

        public List<SalesEntry> GetSalesEntriesByCardId(string cardId, int maxNumberOfEntries)
        {
            var API = "SalesEntriesGetByCardId";

            var input = new
            {
                cardId = cardId,
                maxNumberOfEntries = maxNumberOfEntries
            };

            return PostData<List<SalesEntry>>(input, API);
        }

        public SalesEntry GetSalesEntryById(string entryId, DocumentIdType type)
        {
            // entryId and type are sent together, and neither is validated here.
            var API = "SalesEntryGet";

            var input = new
            {
                entryId = entryId,
                type = type
            };

            return PostData<SalesEntry>(input, API);
        }
    }
}
