/*
 * Signals a failed login with an exception that always carries the same fixed message.
 */
using System;

namespace MelriVik.Omni.Domain.DataModel.Base.Setup.Exceptions
{
    public class InvalidUsernamePasswordException : Exception
    {
        public InvalidUsernamePasswordException()
            : base("Invalid user name or password")
        {
        }
    }
}
