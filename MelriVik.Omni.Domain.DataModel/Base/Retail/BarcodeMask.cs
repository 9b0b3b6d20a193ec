using System.Collections.Generic;

namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    /// <summary>
    /// A barcode mask, e.g. "22IIIIIPPPPPC": literal digits (the prefix), then one mask character per barcode digit
    /// (without a mask string, the segments in order spell it: each character repeated for its length).
    /// The segments give each mask character its length and decimals.
    /// </summary>
    public class BarcodeMask
    {
        public BarcodeMask(string prefix, string mask, Segment[] segments)
        {
            Prefix = prefix ?? string.Empty;
            Mask = mask ?? string.Empty;
            Segments = new List<Segment>(segments ?? new Segment[0]);
        }

        public string Id { get; set; }
        public string Prefix { get; set; }
        public string Mask { get; set; }
        public List<Segment> Segments { get; private set; }
    }

    /// <summary>
    /// One part of a barcode mask: the mask character (I item, P price, Q quantity, C check digit), its length and its decimals.
    /// </summary>
    public class Segment
    {
        public Segment(string maskChar, int? length)
        {
            Char = maskChar;
            Length = length ?? 0;
        }

        public string Char { get; set; }
        public int Length { get; set; }
        public int Decimals { get; set; }
    }
}
