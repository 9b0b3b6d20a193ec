/*
 * Holds one staff permission: its entry id, the kind of value it takes, and the value boxed as
 * object. Readers must cast the value according to Type.
 */
namespace MelriVik.Omni.Domain.DataModel.Base.Setup
{
    public enum PermissionType
    {
        Boolean = 0,
        Integer = 1,
        Decimal = 2,
        String = 3,
    }

    public enum PermissionEntry
    {
    }

    public class StaffPermission
    {
        public StaffPermission(PermissionEntry id)
        {
            Id = id;
        }

        public PermissionEntry Id { get; set; }
        public PermissionType Type { get; set; }
        public object Value { get; set; }
    }
}
