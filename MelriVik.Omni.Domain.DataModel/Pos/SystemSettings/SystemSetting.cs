/*
 * A named setting: an id fixed at construction and its value as a string.
 */
namespace MelriVik.Omni.Domain.DataModel.Pos.SystemSettings
{
    public class SystemSetting
    {
        public SystemSetting(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Value { get; set; }
    }
}
