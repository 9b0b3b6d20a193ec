using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.Recommendations
{
    /// <summary>
    /// GetRecommendedItemIDList takes a list of item IDs, so several viewed items can be passed at
    /// once; IsActive tells callers whether to ask at all.
    /// </summary>
    public interface IRecommendationsRepository
    {
        /// <summary>
        /// Call service to get a list of Item IDs of items recommended For The User, 
        /// given that the User is currently looking at the item with itemID
        /// </summary>
        List<string> GetRecommendedItemIDList(string userID, string storeID, List<string> itemIDs);

        /// <summary>
        /// return True if Recommendation is in use
        /// </summary>
        bool IsActive();
    }


}
