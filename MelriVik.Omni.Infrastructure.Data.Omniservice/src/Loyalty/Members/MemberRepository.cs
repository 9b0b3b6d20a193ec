using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Loyalty.Members
{
    /// <summary>
    /// Base of the loyalty member repositories (LoyaltyContactRepository); posts to the Omni web service through BaseRepository.
    /// </summary>
    public class MemberRepository : BaseRepository
    {
    }
}
