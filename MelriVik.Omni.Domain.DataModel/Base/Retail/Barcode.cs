/*
 * Describes a barcode that points to an item, and optionally to a variant and unit of measure,
 * with a flag to block it. The parameterless constructor leaves every property unset.
 */
namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    public class Barcode
    {
        public Barcode()
        {
        }

        public Barcode(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Description { get; set; }
        public string ItemId { get; set; }
        public string VariantId { get; set; }
        public string UnitOfMeasureId { get; set; }
        public bool Blocked { get; set; }
    }
}
