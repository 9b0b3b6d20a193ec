namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    /// <summary>
    /// What a sale line sells: a retail item, or a hospitality menu deal, recipe or product.
    /// </summary>
    public class Item
    {
        public Item(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Description { get; set; }
        public UnitOfMeasure UnitOfMeasure { get; set; }
    }
}
