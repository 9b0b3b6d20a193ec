/*
 * Asks the remote service for recommended item IDs for a user and store, and whether
 * recommendations are active. GetRecommendedItemIDList flattens the ID list into one
 * comma-separated string, calls the inherited PostData, and reduces the returned items to their Id
 * values.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Loyalty.Items;
using MelriVik.Omni.Domain.Services.Pos.Recommendations;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Recommendations
{
    public class RecommendationsRepository : BaseRepository, IRecommendationsRepository 
    {
        public List<string> GetRecommendedItemIDList(string userID, string storeID, List<string> itemIDs)
        {
            // A comma is added only once the string is non-empty, so ["A","B"] becomes "A,B" and
            // leading empty IDs leave no comma behind.
            string itemIDsList = string.Empty;
            List<string> ret = new List<string>();
            foreach (string itemID in itemIDs)
            {
                if (itemIDsList != string.Empty)
                {
                    itemIDsList += ",";
                }
                itemIDsList += itemID;
            }
            // An empty list, or one holding only empty strings, returns an empty result without
            // calling the service. A null itemIDs throws in the foreach above.
            if (itemIDsList == string.Empty)
            {
                return ret;
            }
            var API = "RecommendedItemsGet";
            var input = new {
                userID = userID,
                storeID = storeID,
                itemIDs = itemIDsList
            };
            List<RecommendedItem> rpList = PostData<List<RecommendedItem>>(input, API);

            // Keeps the service's order and keeps only each item's Id.
            foreach (RecommendedItem rr in rpList)
            {
                ret.Add(rr.Id);
            }
            return ret;
        }

        public bool IsActive()
        {
            var API = "RecommendedActive";
            var input = new {};
            return PostData<bool>(input, API);
        }
    }
}
