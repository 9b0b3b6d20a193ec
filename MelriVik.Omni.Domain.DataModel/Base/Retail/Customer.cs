/*
 * Holds a customer's id and name, both as one Name and as split parts. It also holds an address,
 * e-mail addresses, a receipt option, a currency, a group code, a tax-inclusion value stored as an
 * int, and a blocked flag. The constructor sets only the id, so every other member starts at null,
 * 0 or false.
 */
using MelriVik.Omni.Domain.DataModel.Base.Base;
using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    public class Customer
    {
        public Customer(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string NamePrefix { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string NameSuffix { get; set; }
        public Address Address { get; set; }
        public string Email { get; set; }
        public string ReceiptEmail { get; set; }
        public int ReceiptOption { get; set; }
        public string Url { get; set; }
        public Currency Currency { get; set; }
        /// <summary>The customer's discount group.</summary>
        public string TaxGroup { get; set; }
        public int InclTax { get; set; }
        public bool IsBlocked { get; set; }
    }

    /// <summary>
    /// Members get the implicit values 0 to 3 in the order declared, so reordering them changes any
    /// stored or sent numeric value.
    /// </summary>
    public enum CustomerSearchType
    {
        ID,
        NAME,
        EMAIL,
        PHONE,
    }
}
