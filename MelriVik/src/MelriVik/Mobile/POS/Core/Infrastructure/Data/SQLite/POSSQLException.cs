/*
 * Exception that carries an SQLStatusCode for SQLite failures; the two-argument constructor builds
 * the message from the code's name and can wrap the underlying exception.
 */
using System;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite
{
    public class POSSQLException : Exception
    {
        public SQLStatusCode StatusCode { get; set; }

        public POSSQLException()
        {
        }

        public POSSQLException(SQLStatusCode statusCode, Exception innerException = null)
            : base(string.Format("SQLException, code {0}", statusCode.ToString()), innerException)
        {
            StatusCode = statusCode;
        }
    }
}
