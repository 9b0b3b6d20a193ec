namespace MelriVik.Omni.Domain.DataModel.Base.Retail.SpecialCase
{
    /// <summary>A customer that is not in the local data.</summary>
    public class UnknownCustomer : Customer
    {
        public UnknownCustomer(string id) : base(id)
        {
        }
    }
}
