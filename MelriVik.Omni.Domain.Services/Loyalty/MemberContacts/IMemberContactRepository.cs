namespace MelriVik.Omni.Domain.Services.Loyalty.MemberContacts
{
    /// <summary>Base of the member contact repositories (ILoyaltyContactRepository).</summary>
    public interface IMemberContactRepository
    {
    }
}
