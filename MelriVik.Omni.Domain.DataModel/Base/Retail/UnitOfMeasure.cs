/*
 * Describes a unit of measure with its texts and the number of decimals it uses. ItemUnitOfMeasure
 * links a unit id to an item, with a quantity per unit, a sort order and two flags.
 */
namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    public class UnitOfMeasure
    {
        public UnitOfMeasure(string id, string description)
        {
            Id = id;
            Description = description;
        }

        public string Id { get; set; }
        public string Description { get; set; }
        public string ShortDescription { get; set; }
        public int Decimals { get; set; }
    }

    public class ItemUnitOfMeasure
    {
        /// <summary>
        /// Sets only the unit id. ItemId stays null until set, so the entry is not tied to any item
        /// before that.
        /// </summary>
        public ItemUnitOfMeasure(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string ItemId { get; set; }
        public decimal QtyPerUnitOfMeasure { get; set; }
        public int UomOrder { get; set; }
        public bool CountAsOne { get; set; }
        public bool Selection { get; set; }
    }
}
