/*
 * Exceptions that refuse transaction actions. RetailTransaction throws SuspendTransactionException
 * from its remote-suspend check and PaymentNotAllowedException from its payment check, each with a
 * message giving the reason.
 */
using System;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions.Exceptions
{
    public class SuspendNullTransactionException : Exception
    {
        public SuspendNullTransactionException()
            : base("There is no transaction to suspend")
        {
        }
    }

    public class SuspendTransactionException : Exception
    {
        public SuspendTransactionException(string message)
            : base(message)
        {
        }
    }

    public class PaymentNotAllowedException : Exception
    {
        public PaymentNotAllowedException(string message)
            : base(message)
        {
        }
    }
}
