namespace MelriVik.Omni.Domain.DataModel.Pos.TenderTypes.SpecialCase
{
    /// <summary>A tender type that is not in the local data.</summary>
    public class UnknownTenderType : TenderType
    {
        public UnknownTenderType(string id) : base(id)
        {
        }
    }
}
