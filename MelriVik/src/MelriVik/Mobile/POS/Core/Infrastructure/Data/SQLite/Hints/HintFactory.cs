/*
 * Turns the current row of an IDataReader into a Hint, so the caller must call Read before calling
 * BuildEntity.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hints
{
    using MelriVik.Omni.Domain.DataModel.Pos.Hints;
    using System.Data;

    public class HintFactory
    {
        internal static class FieldNames
        {
            public const string STAFFID = "STAFFID";
            public const string HINTTYPE = "HINTTYPE";
            public const string SHOWCOUNTLEFT = "SHOWCOUNTLEFT";
        }

        public Hint BuildEntity(IDataReader reader)
        {
            // StaffId goes through ToString and so accepts any column type, but GetInt32 requires
            // both other columns to hold integers. The cast to HintTypes does not check that the
            // number is a defined member.
            return new Hint
            {
                StaffId = reader[FieldNames.STAFFID].ToString(),
                HintType = (Hint.HintTypes)reader.GetInt32(reader.GetOrdinal(FieldNames.HINTTYPE)),
                ShowCountLeft = reader.GetInt32(reader.GetOrdinal(FieldNames.SHOWCOUNTLEFT))
            };
        }
    }
}
