/*
 * Holds a variant with up to six dimension values and lets a caller read one of them by its
 * 1-based number. ExtendedVariant pairs a dimension number with a chosen value. That number uses
 * the same 1-to-6 numbering GetVariantDimension accepts.
 */
namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    public class VariantRegistration
    {
        public VariantRegistration(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Dimension1 { get; set; }
        public string Dimension2 { get; set; }
        public string Dimension3 { get; set; }
        public string Dimension4 { get; set; }
        public string Dimension5 { get; set; }
        public string Dimension6 { get; set; }

        /// <summary>
        /// The value of dimension 1 to 6; null for any other number.
        /// </summary>
        public string GetVariantDimension(int dimension)
        {
            // For example, 3 returns Dimension3, while 0 or 7 fall to the default and return null.
            // An unset dimension also returns null, so the caller cannot tell the two cases apart.
            switch (dimension)
            {
                case 1: return Dimension1;
                case 2: return Dimension2;
                case 3: return Dimension3;
                case 4: return Dimension4;
                case 5: return Dimension5;
                case 6: return Dimension6;
                default: return null;
            }
        }
    }

    /// <summary>A value chosen for one variant dimension.</summary>
    public class ExtendedVariant
    {
        public int Dimension { get; set; }
        public string Value { get; set; }
    }
}
