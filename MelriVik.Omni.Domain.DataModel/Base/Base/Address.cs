/*
 * Holds a postal address and two phone numbers as plain strings, with no checks or formatting; any
 * field left unset stays null.
 */
namespace MelriVik.Omni.Domain.DataModel.Base.Base
{
    public class Address
    {
        public string Address1 { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
        public string StateProvinceRegion { get; set; }
        public string Country { get; set; }
        public string PhoneNumber { get; set; }
        public string CellPhoneNumber { get; set; }
    }
}
