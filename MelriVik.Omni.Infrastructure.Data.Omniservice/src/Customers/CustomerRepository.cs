/*
 * Looks up customers through a remote service. Each public search picks a CustomerSearchType and
 * passes its text to CustomerSearch, which wraps the type, the text and a row cap in an anonymous
 * request and posts it to the "CustomerSearch" route through the inherited PostData. The email,
 * name and phone searches cap results at 500 rows, and the ID lookup relies on the same default
 * cap but keeps only the first hit.
 */
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.Services.Pos.Customers;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using System.Collections.Generic;
using System.Linq;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Customers
{
    public class CustomerRepository : BaseRepository, ICustomerRepository
    {
        #region CustomerSearch
        public Customer CustomerGetByCustomerId(string customerId)
        {
            var customers = CustomerSearch(CustomerSearchType.ID, customerId);
            // FirstOrDefault gives null when the returned list is empty, so callers must handle a
            // missing customer.
            return customers.FirstOrDefault();
        }

        public List<Customer> CustomerSearchByEmail(string email)
        {
            int maxNumberOfRowsReturned = 500;
            return CustomerSearch(CustomerSearchType.EMAIL, email, maxNumberOfRowsReturned);
        }

        public List<Customer> CustomerSearchByName(string name)
        {
            int maxNumberOfRowsReturned = 500;
            return CustomerSearch(CustomerSearchType.NAME, name, maxNumberOfRowsReturned);
        }

        public List<Customer> CustomerSearchByPhoneNumber(string phoneNumber)
        {
            int maxNumberOfRowsReturned = 500;
            return CustomerSearch(CustomerSearchType.PHONE, phoneNumber, maxNumberOfRowsReturned);
        }
        #endregion

        #region CustomerSearch
        public List<Customer> CustomerSearch(CustomerSearchType searchType, string searchString, int maxNumberOfRowsReturned = 500)
        {
            const string routeId = "CustomerSearch";
            // The anonymous object's property names come from the local names, so renaming a
            // parameter changes the property names handed to PostData.
            var request = new
            {
                searchType,
                searchString,
                maxNumberOfRowsReturned
            };
            return PostData<List<Customer>>(request, routeId);
        }
        #endregion
    }
}
