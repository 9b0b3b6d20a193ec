/*
 * Describes a POS terminal with the store and staff member it refers to, its type, an automatic
 * log-off time in minutes, and hospitality type settings. The constructor sets only the id.
 */
namespace MelriVik.Omni.Domain.DataModel.Base.Setup
{
    public class Terminal
    {
        public Terminal(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Description { get; set; }
        public Store Store { get; set; }
        public Staff Staff { get; set; }
        public int TerminalType { get; set; }
        public int AutoLogOffAfterMin { get; set; }
        public string DefaultHospType { get; set; }
        public string HospTypeFilter { get; set; }
    }
}
