namespace MelriVik.Omni.Domain.DataModel.Loyalty.Members.SpecialCase
{
    /// <summary>A member contact known only by its card, not yet fetched from the server.</summary>
    public class UnknownMemberContact : MemberContact
    {
        public UnknownMemberContact(string id) : base(id)
        {
        }
    }
}
