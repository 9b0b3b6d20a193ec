namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    /// <summary>An offer published to loyalty members.</summary>
    public class PublishedOffer
    {
        public string Id { get; set; }
    }
}
