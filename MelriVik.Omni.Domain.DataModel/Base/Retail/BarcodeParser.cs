using System.Collections.Generic;
using System.Linq;

namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    /// <summary>
    /// Reads a scanned barcode through the barcode masks: the barcode that identifies the item, and the price and quantity
    /// embedded in it (as whole numbers, with the decimals their segments give).
    /// </summary>
    public static class BarcodeParser
    {
        private const char PriceChar = 'P';
        private const char QuantityChar = 'Q';
        private const char CheckDigitChar = 'C';

        public class Result
        {
            public string ItemBarcode { get; set; }
            public decimal Price { get; set; }
            public int PriceDecimals { get; set; }
            public long Quantity { get; set; }
            public int QuantityDecimals { get; set; }
        }

        /// <summary>
        /// Uses the first mask that the barcode fits (same length, prefix and literal digits). The item barcode is the scanned
        /// one with the price and quantity digits set to 0 (and a check digit recomputed); with no fitting mask it is the barcode itself.
        /// </summary>
        public static Result Parse(List<BarcodeMask> masks, string barcode)
        {
            var result = new Result { ItemBarcode = barcode };
            if (masks == null || string.IsNullOrEmpty(barcode))
                return result;

            var mask = masks.FirstOrDefault(m => Fits(m, barcode));
            if (mask == null)
                return result;

            string pattern = Pattern(mask);
            char[] itemBarcode = barcode.ToCharArray();
            string price = string.Empty;
            string quantity = string.Empty;
            int checkDigitPos = -1;

            for (int i = 0; i < pattern.Length; i++)
            {
                char maskChar = char.ToUpperInvariant(pattern[i]);
                if (i < mask.Prefix.Length || char.IsDigit(pattern[i]))
                    continue;
                if (maskChar == PriceChar)
                {
                    price += barcode[i];
                    itemBarcode[i] = '0';
                }
                else if (maskChar == QuantityChar)
                {
                    quantity += barcode[i];
                    itemBarcode[i] = '0';
                }
                else if (maskChar == CheckDigitChar)
                {
                    checkDigitPos = i;
                }
            }

            if (checkDigitPos >= 0 && (price.Length > 0 || quantity.Length > 0))
                itemBarcode[checkDigitPos] = CheckDigit(new string(itemBarcode, 0, checkDigitPos));

            result.ItemBarcode = new string(itemBarcode);
            if (price.Length > 0)
            {
                result.Price = decimal.Parse(price);
                result.PriceDecimals = DecimalsOf(mask, PriceChar);
            }
            if (quantity.Length > 0)
            {
                result.Quantity = long.Parse(quantity);
                result.QuantityDecimals = DecimalsOf(mask, QuantityChar);
            }
            return result;
        }

        /// <summary>The mask's pattern; when it has none, its segments' characters, each repeated for the segment's length.</summary>
        private static string Pattern(BarcodeMask mask)
        {
            if (!string.IsNullOrEmpty(mask.Mask))
                return mask.Mask;
            return string.Concat(mask.Segments.Select(s => new string(string.IsNullOrEmpty(s.Char) ? ' ' : s.Char[0], s.Length)));
        }

        private static bool Fits(BarcodeMask mask, string barcode)
        {
            string pattern = Pattern(mask);
            if (pattern.Length == 0 || pattern.Length != barcode.Length || !barcode.StartsWith(mask.Prefix))
                return false;
            for (int i = 0; i < barcode.Length; i++)
            {
                char maskChar = pattern[i];
                if (char.IsDigit(maskChar) ? maskChar != barcode[i] : !char.IsDigit(barcode[i]))
                    return false;
            }
            return true;
        }

        private static int DecimalsOf(BarcodeMask mask, char maskChar)
        {
            var segment = mask.Segments.FirstOrDefault(s => !string.IsNullOrEmpty(s.Char) && char.ToUpperInvariant(s.Char[0]) == maskChar);
            return segment == null ? 0 : segment.Decimals;
        }

        /// <summary>EAN/UPC check digit: weights 3 and 1 from the right.</summary>
        private static char CheckDigit(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                int digit = digits[digits.Length - 1 - i] - '0';
                sum += (i % 2 == 0) ? digit * 3 : digit;
            }
            return (char)('0' + (10 - sum % 10) % 10);
        }
    }
}
