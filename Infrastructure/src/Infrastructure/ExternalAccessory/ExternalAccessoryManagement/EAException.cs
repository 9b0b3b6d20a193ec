/*
 * Exception for accessory management failures that carries a status code and derives its message
 * text from it.
 */
using System;
namespace Infrastructure.ExternalAccessory.ExternalAccessoryManagement
{
    public class EAException : Exception
    {
        public enum EAStatusCode
        {
            Unknown = 0,
            DeviceIsBusy,
            UnknownEAManagent,
        }

        public EAStatusCode StatusCode { get; set; }

        /// <summary>
        /// For DeviceIsBusy the message reads "EAException, code DeviceIsBusy".
        /// </summary>
        public EAException(EAStatusCode statusCode, Exception innerException = null)
            : base(string.Format("EAException, code {0}", statusCode.ToString()), innerException)
        {
            StatusCode = statusCode;
        }
    }
}
