namespace MelriVik.Omni.Domain.DataModel.Base.Setup.SpecialCase
{
    /// <summary>A store that is not in the local data.</summary>
    public class UnknownStore : Store
    {
        public UnknownStore(string id) : base(id)
        {
        }
    }

    /// <summary>A terminal that is not in the local data.</summary>
    public class UnknownTerminal : Terminal
    {
        public UnknownTerminal(string id) : base(id)
        {
        }
    }

    /// <summary>A staff member who is not in the local data.</summary>
    public class UnknownStaff : Staff
    {
        public UnknownStaff(string id) : base(id)
        {
        }
    }

    /// <summary>A currency that is not in the local data.</summary>
    public class UnknownCurrency : Currency
    {
        public UnknownCurrency(string id) : base(id)
        {
        }
    }
}
