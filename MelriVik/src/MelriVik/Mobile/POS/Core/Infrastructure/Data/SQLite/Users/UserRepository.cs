/*
 * Exposes staff lookup and login to the domain layer. Each call opens its own Connection and
 * disposes it afterwards, and any failure is turned into a POSSQLException tagged with a status
 * code for that call.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Base.Setup;
using MelriVik.Omni.Domain.DataModel.Base.Setup.Exceptions;
using MelriVik.Omni.Domain.DataModel.Base.Setup.SpecialCase;
using MelriVik.Omni.Domain.Services.Pos.Staffs;
using System;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Users
{
    public class UserRepository : IStaffRepository
    {
        public Staff GetUser(string userId)
        {
            try
            {
                using (var connection = new Connection())
                {
                    var entry = new UserProvider();
                    // A missing user comes back as UnknownStaff, not as an exception.
                    return entry.Get(connection, userId);
                }
            }
            catch (Exception x)
            {
                throw new POSSQLException(SQLStatusCode.GetUserError, x);
            }
        }

        public Staff LoginUser(string userId, string password)
        {
            try
            {
                using (var connection = new Connection())
                {
                    var cItemProvider = new UserProvider();
                    var staff = cItemProvider.LoginUser(connection, userId, password);
                    // Turns the provider's not-found placeholder into a login failure, so a wrong
                    // password and an unknown ID look the same to the caller.
                    if (staff is UnknownStaff)
                        throw new InvalidUsernamePasswordException();
                    return staff;
                }
            }
            catch (Exception x)
            {
                if (x is InvalidUsernamePasswordException)
                    throw;

                throw new POSSQLException(SQLStatusCode.LoginUserError, x);
            }
        }
    }
}
