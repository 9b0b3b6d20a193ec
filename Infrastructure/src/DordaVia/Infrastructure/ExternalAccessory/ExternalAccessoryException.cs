/*
 * Pairs an exception with an accessory error category, so handlers can branch on the category
 * rather than on message text.
 */
using System;
using DordaVia.Infrastructure.ExternalAccessory;

namespace DordaVia.Infrastructure.ExternalAccessory
{
    public enum ExternalAccessoryErrorCode
    {
        /// <summary>
        /// Zero value, so a default-initialized error code reads as Unknown.
        /// </summary>
        Unknown = 0,
        NoConnection,
        ConnectionLost,
        PortalNotAvailable,
        Failure
    }

    public class ExternalAccessoryException : Exception
    {
        public ExternalAccessoryErrorCode ErrorCode
        {
            get;
            set;
        }

        public ExternalAccessoryException(string message, Exception innerException, ExternalAccessoryErrorCode errorCode) : base(message, innerException)
        {
            ErrorCode = errorCode;
        }
    }
}
