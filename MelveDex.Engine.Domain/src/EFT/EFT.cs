/*
 * Payment-terminal domain types: an EFTException that carries an error code, the tender and
 * parameter enums, the PED and PIS interfaces, and enums for text size and weight.
 */
using System;

namespace MelveDex.Engine.Domain.EFT
{
    public class EFTException : Exception
    {
        public enum EFTErrorCode
        {
            NO_SESSION_ACTIVE
        }

        /// <summary>
        /// Only the error-code constructor sets ErrorCode; after either of the first two, it keeps
        /// the enum default, NO_SESSION_ACTIVE, whose value is 0.
        /// </summary>
        public EFTException(string message) : base(message)
        {
        }

        public EFTException(string message, Exception inner) : base(message, inner)
        {
        }

        public EFTException(EFTErrorCode errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public EFTErrorCode ErrorCode { get; set; }
    }

    public enum ParamName
    {
    }

    public enum TenderType
    {
    }

    public interface IAdditionalData
    {
    }

    /// <summary>PIN entry device: card payments.</summary>
    public interface IPED
    {
    }

    /// <summary>Payment integration service.</summary>
    public interface IPIS
    {
    }

    public class TransactionResponse
    {
    }

    /// <summary>
    /// Ordered from smallest to largest, so Small is 0 and Huge is 3.
    /// </summary>
    public enum TextSize
    {
        Small,
        Medium,
        Large,
        Huge
    }

    public enum TextWeight
    {
        Normal,
        Bold
    }
}
