using System;

namespace MelriVik.Omni.Domain.DataModel.Base
{
    /// <summary>Status codes the Omni server answers errors with.</summary>
    public enum Statuses
    {
        Error = 0,
        IllegalArgumentPreviousReceiptNotUsedByTerminalCheckNavSetup = 1,
    }

    /// <summary>An error answered by the Omni server, with its status code.</summary>
    public class DordaViaException : Exception
    {
        public DordaViaException(Statuses statusCode, string message)
            : base(message)
        {
            StatusCode = statusCode;
        }

        public Statuses StatusCode { get; set; }
    }
}
