namespace MelriVik.Omni.Domain.DataModel.Pos.Hints
{
    /// <summary>A hint shown to a staff member, ShowCountLeft more times.</summary>
    public class Hint
    {
        public enum HintTypes
        {
            CustomerScreen = 0,
            PluMenu = 1,
            PrintBarcode = 2,
        }

        public string StaffId { get; set; }
        public HintTypes HintType { get; set; }
        public int ShowCountLeft { get; set; }
    }
}
