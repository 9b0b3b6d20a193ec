/*
 * Builds barcode masks and their segments from reader rows. BuildMaskEntity makes a mask with no
 * segments, and BuildMaskSegmentEntity makes one segment. BarcodeMaskRepository calls the two in
 * turn, appending segments to each mask after it is built.
 */
using System;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using System.Data;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items
{
    class BarcodeMaskFactory
    {
        internal static class MaskFieldNames
        {
            public const string Id = "ID";
            public const string Mask = "MASK";
            public const string Prefix = "PREFIX";
            public const string MaskType = "TYPE";
            public const string Description = "DESCRIPTION";
            public const string Symbology = "SYMBOLOGY";
            public const string NumberSeries = "NUMBER_SERIES";
        }

        internal static class MaskSegmentFieldNames
        {
            public const string Id = "Id";
            public const string Number = "Number";
            public const string Length = "LENGTH";
            public const string SegmentType = "TYPE";
            public const string Decimal = "DECIMALS";
            public const string Char = "CHAR";
        }

        public BarcodeMask BuildMaskEntity(IDataReader reader)
        {
            string pattern;
            // Mask and Prefix are cast directly to string, so a database null in either column
            // throws InvalidCastException here instead of becoming empty.
            pattern = (string)reader[MaskFieldNames.Mask];

            // The mask starts with an empty segment array; its segments are read by a separate
            // query and added later through Segments.
            var mask = new BarcodeMask((string)reader[MaskFieldNames.Prefix], pattern, new Segment[0]);
            // Id is read as a 32-bit integer and kept as text; the repository puts it into the
            // Int32 MaskId parameter of the segment query.
            mask.Id = reader.GetInt32(reader.GetOrdinal("ID")).ToString();
            return mask;
        }

        public Segment BuildMaskSegmentEntity(IDataReader reader)
        {
            // Char and Length are read with "as", so a null or differently typed value gives null
            // and the length falls back to 0. Decimals is cast directly and throws if the column
            // is null or not a boxed int.
            var charstr = reader[MaskSegmentFieldNames.Char] as string;
            var length = reader[MaskSegmentFieldNames.Length] as int?;
            return new Segment(charstr, length ?? 0)
            {
                Decimals = (int)reader[MaskSegmentFieldNames.Decimal],
            };
        }
    }
}
