using System.Globalization;

namespace MelriVik.Omni.Domain.DataModel.Base.Utils
{
    public static class DecimalUtils
    {
        /// <summary>Reads a decimal written with either '.' or ',' as the decimal separator; 0 when the text is no number.</summary>
        public static decimal ParseDecimal(string value)
        {
            decimal result;
            if (string.IsNullOrWhiteSpace(value))
                return decimal.Zero;
            if (decimal.TryParse(value.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                return result;
            return decimal.Zero;
        }
    }
}
