/*
 * Declares one awaitable payment operation that returns a success flag.
 */
using System.Threading.Tasks;


namespace Infrastructure.ExternalAccessory.Payment
{
    public interface IPaymentModel
    {
        Task<bool> MakePaymentAsync();
    }
}
