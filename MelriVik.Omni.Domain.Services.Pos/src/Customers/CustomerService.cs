using MelriVik.Omni.Domain.DataModel.Base.Retail;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MelriVik.Omni.Domain.Services.Pos.Customers
{
    /// <summary>
    /// Every method forwards to the repository with arguments unchanged; nothing is validated or
    /// cached here.
    /// </summary>
    public class CustomerService
    {
        private ICustomerRepository iCustomerRepository;

        public CustomerService(ICustomerRepository iCustomerRepository)
        {
            this.iCustomerRepository = iCustomerRepository;
        }

        /// <summary>
        /// Gets Customer based on id
        /// </summary>
        public Customer CustomerGetById(string customerId)
        {
            return iCustomerRepository.CustomerGetByCustomerId(customerId);
        }

        /// <summary>
        /// Search for customers based in email
        /// </summary>
        public List<Customer> CustomerSearchByEmail(string email)
        {
            return iCustomerRepository.CustomerSearchByEmail(email);
        }

        /// <summary>
        /// Search for customers based on name
        /// </summary>
        public List<Customer> CustomerSearchByName(string name)
        {
            return iCustomerRepository.CustomerSearchByName(name);
        }

        /// <summary>
        /// Search for customers based on phone number
        /// </summary>
        public List<Customer> CustomerSearchByPhoneNumber(string phoneNumber)
        {
            return iCustomerRepository.CustomerSearchByPhoneNumber(phoneNumber);
        }

        /// <summary>
        /// Search for customers based on search type
        /// </summary>
        public List<Customer> CustomerSearch(CustomerSearchType searchType, string searchString, int maxNumberOfRowsReturned = 500)
        {
            // The 500-row default matches the repository's own default, so a caller that omits the
            // limit gets the same value through either layer.
            return iCustomerRepository.CustomerSearch(searchType, searchString, maxNumberOfRowsReturned);
        }

        #region async

        /// <summary>
        /// Gets Customer based on id
        /// </summary>
        public async Task<Customer> CustomerGetByIdAsync(string customerId)
        {
            // Runs the synchronous lookup on the thread pool with Task.Run so the caller's thread
            // does not wait; repository exceptions are rethrown when the task is awaited.
            return await Task.Run(() => CustomerGetById(customerId));
        }

        /// <summary>
        /// Search for customers based on search type
        /// </summary>
        public async Task<List<Customer>> CustomerSearchAsync(CustomerSearchType searchType, string searchString, int maxNumberOfRowsReturned = 500)
        {
            // Passes maxNumberOfRowsReturned through, keeping the 500 default of the synchronous
            // search.
            return await Task.Run(() => CustomerSearch(searchType, searchString, maxNumberOfRowsReturned));
        }

        #endregion
    }
}
