using MelriVik.Omni.Domain.DataModel.Base.Retail;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.Customers
{
    /// <summary>
    /// CustomerService passes every call here unchanged. Both layers default
    /// maxNumberOfRowsReturned to 500, so changing one default without the other makes results
    /// differ by entry point.
    /// </summary>
    public interface ICustomerRepository
    {
        /// <summary>
        /// Returns a customer object based on customerId, using a LS Central web service
        /// </summary>
        Customer CustomerGetByCustomerId(string customerId);
             
        /// <summary>
        /// Returns a list of customer based on email, using a LS Central web service
        /// </summary>
        List<Customer> CustomerSearchByEmail(string email);

        /// <summary>
        /// Returns a list of customer based on name, using a LS Central web service
        /// </summary>
        List<Customer> CustomerSearchByName(string name);

        /// <summary>
        /// Returns a list of customer based on phone number, using a LS Central web service
        /// </summary>
        List<Customer> CustomerSearchByPhoneNumber(string phoneNumber);

        /// <summary>
        /// Returns a list of customers based on search type and search string, using a LS Central web service
        /// </summary>
        List<Customer> CustomerSearch(CustomerSearchType searchType, string searchString, int maxNumberOfRowsReturned = 500);
    }
}
