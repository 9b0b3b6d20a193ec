/*
 * Turns one row of the SQLite Customer table into a Customer, including its postal address, phone
 * numbers and receipt settings. The caller positions the reader on a row and BuildEntity reads its
 * columns by the names in FieldNames. The currency is set only as a bare code, which the customer
 * repository later replaces with the full currency record.
 */
using System.Data;
using MelriVik.Omni.Domain.DataModel.Base.Base;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Customers
{
    internal class CustomerFactory
    {
        /// <summary>
        /// Each name must match a column returned by the repository's SELECT * queries on Customer,
        /// since a data reader throws on an unknown column name.
        /// </summary>
        internal static class FieldNames
        {
            public const string AccountNum = "ACCOUNTNUM";
            public const string Name = "NAME";
            public const string Currency = "CURRENCY";
            public const string Blocked = "BLOCKED";
            public const string Street = "STREET";
            public const string City = "CITY";
            public const string ZipCode = "ZIPCODE";
            public const string State = "STATE";
            public const string County = "COUNTY";
            public const string Country = "COUNTRY";
            public const string Url = "URL";
            public const string Email = "EMAIL";
            public const string CellularPhone = "CELLULARPHONE";
            public const string PhoneLocal = "PHONELOCAL";
            public const string InclTax = "INCLTAX";
            public const string TaxGroup = "TAXGROUP";
            public const string FirstName = "FIRSTNAME";
            public const string MiddleName = "MIDDLENAME";
            public const string LastName = "LASTNAME";
            public const string NamePrefix = "NAMEPREFIX";
            public const string NameSuffix = "NAMESUFFIX";
            public const string ReceiptOption = "RECEIPTOPTION";
            public const string ReceiptEmail = "RECEIPTEMAIL";
            public const string IsDeleted = "ISDELETED"; 
           
        }

        public Customer BuildEntity(IDataReader reader)
        {
            // Text columns go through ToString, so a NULL column gives an empty string rather than
            // null. INCLTAX and RECEIPTOPTION are read with GetInt32 and kept as raw integers.
            // STREET maps to Address1, ZIPCODE to PostCode, STATE to StateProvinceRegion and
            // PHONELOCAL to PhoneNumber.
            var cust = new Customer(reader[FieldNames.AccountNum].ToString())
            {
                Name = reader[FieldNames.Name].ToString(),
                FirstName = reader[FieldNames.FirstName].ToString(),
                MiddleName = reader[FieldNames.MiddleName].ToString(),
                LastName = reader[FieldNames.LastName].ToString(),
                NamePrefix = reader[FieldNames.NamePrefix].ToString(),
                NameSuffix = reader[FieldNames.NameSuffix].ToString(),  
                IsBlocked = reader[FieldNames.Blocked].ToBool(),
                Address = new Address
                {                    
                    Address1 = reader[FieldNames.Street].ToString(),
                    City = reader[FieldNames.City].ToString(),
                    StateProvinceRegion = reader[FieldNames.State].ToString(),
                    PostCode = reader[FieldNames.ZipCode].ToString(),
                    Country = reader[FieldNames.Country].ToString(),
                    CellPhoneNumber = reader[FieldNames.CellularPhone].ToString(),
                    PhoneNumber = reader[FieldNames.PhoneLocal].ToString(),
                },
                Url = reader[FieldNames.Url].ToString(),
                Email = reader[FieldNames.Email].ToString(),                                             
                InclTax = reader.GetInt32(reader.GetOrdinal(FieldNames.InclTax)),
                TaxGroup = reader[FieldNames.TaxGroup].ToString(),           
                ReceiptOption = reader.GetInt32(reader.GetOrdinal(FieldNames.ReceiptOption)),
                ReceiptEmail = reader[FieldNames.ReceiptEmail].ToString(),         
            };

            // A NULL or empty CURRENCY column leaves Currency unset; the repository only fetches a
            // full currency when Currency is non-null. For example a row with CURRENCY "EUR" gets
            // a Currency holding just the code "EUR".
            if (!string.IsNullOrEmpty(reader[FieldNames.Currency].ToString()))
            {
                cust.Currency = new Currency(reader[FieldNames.Currency].ToString());
            }

            return cust;
        }

    }
}
