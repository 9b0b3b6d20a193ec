namespace MelriVik.Omni.Domain.Services.Pos.Terminals
{
    /// <summary>Base of the local and remote terminal repositories.</summary>
    public interface ITerminalRepository
    {
    }
}
