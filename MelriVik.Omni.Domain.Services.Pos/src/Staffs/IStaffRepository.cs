using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Omni.Domain.Services.Pos.Staffs
{
    /// <summary>
    /// Only LoginUser takes a password, so GetUser cannot serve as a credential check.
    /// </summary>
    public interface IStaffRepository
    {
        /// <summary>
        /// Get Staff by id
        /// </summary>
        Staff GetUser(string userId);

        /// <summary>
        /// Log in Staff
        /// </summary>        
        Staff LoginUser(string userId, string password);
    }
}
