namespace MelriVik.Omni.Domain.Services.Pos.Transactions
{
    /// <summary>Base of the local and remote transaction repositories.</summary>
    public interface ITransactionRepository
    {
    }
}
