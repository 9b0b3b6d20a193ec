/*
 * Holds a store's id, description, address, culture name, currency and tax group. The constructor
 * creates an empty Address, so Address is not null after construction, but Currency is.
 */
using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Base.Setup
{
    public class Store
    {
        public Store(string id)
        {
            Id = id;
            Address = new Address();
        }

        public string Id { get; set; }
        public string Description { get; set; }
        public Address Address { get; set; }
        public string CultureName { get; set; }
        public Currency Currency { get; set; }
        /// <summary>Business tax (VAT) group of the store.</summary>
        public string TaxGroupId { get; set; }
    }
}
