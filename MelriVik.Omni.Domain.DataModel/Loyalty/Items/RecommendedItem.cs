/*
 * Holds a recommended item as a plain class with only a string Id.
 */
namespace MelriVik.Omni.Domain.DataModel.Loyalty.Items
{
    public class RecommendedItem
    {
        public string Id { get; set; }
    }
}
