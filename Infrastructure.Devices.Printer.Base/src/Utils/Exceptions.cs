/*
 * Exception types that printer drivers throw for Bluetooth failures, unusable bitmaps, invalid
 * barcode data and unsupported symbologies; each one carries only a message.
 */
using System;

namespace Infrastructure.Devices.Printer.Base.Utils
{
    public class BluetoothException : Exception
    {
        public BluetoothException(string message) : base(message)
        {
        }
    }

    public class BitmapInvalidException : Exception
    {
        public BitmapInvalidException(string message) : base(message)
        {
        }
    }

    public class BarcodeInvalidException : Exception
    {
        public BarcodeInvalidException(string message) : base(message)
        {
        }
    }

    public class BarcodeTypeNotSupportedException : Exception
    {
        /// <summary>
        /// Has a fixed message; it is thrown when a driver has no command for the requested
        /// BarcodeSystem.
        /// </summary>
        public BarcodeTypeNotSupportedException() : base("Barcode type not supported.")
        {
        }
    }
}
