using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.SalesEntries;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.LoyaltyContacts
{
    /// <summary>
    /// Adds POS contact, offer and sales entry lookups to the member contact repository it extends.
    /// </summary>
    public interface ILoyaltyContactRepository : Loyalty.MemberContacts.IMemberContactRepository
    {
        /// <summary>
        /// numberOfTransReturned sets how many transactions come back with the contact.
        /// ContactSearch below defaults to 500 rows, like the customer search.
        /// </summary>
        MemberContact ContactGetByCardId(string cardId, int numberOfTransReturned);

        /// <summary>
        /// Returns result of contact seach, using a LS Central web service
        /// </summary>
        List<MemberContact> ContactSearch(ContactSearchType searchType, string search, int maxNumberOfRowsReturned = 500);


        /// <summary>
        /// Query Loyalty and returns PublishedOffer object - using webservice
        /// </summary>        
        List<PublishedOffer> GetPublishedOffers(string itemId, string cardId);

        /// <summary>
        /// Returns SalesEntries for cardID
        /// </summary>
        List<SalesEntry> GetSalesEntriesByCardId(string cardId, int maxNumberOfEntries);

        /// <summary>
        /// Returns SalesEntries for entryId
        /// </summary>        
        SalesEntry GetSalesEntryById(string entryId, DocumentIdType type);
    }
}
