namespace MelriVik.Omni.Domain.Services.Pos.Items
{
    /// <summary>Base of the local and remote item repositories.</summary>
    public interface IItemRepository
    {
    }
}
