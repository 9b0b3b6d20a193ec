/*
 * Declares the device capabilities a plugin can expose: empty marker interfaces for a barcode
 * reader, a customer signature and a gift card, and a printer contract in which IPrinter hands out
 * an IPrinterService.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.EFT;

namespace MelveDex.Engine.Domain.BarcodeReader
{
    public interface IBarcodeReader
    {
    }
}

namespace MelveDex.Engine.Domain.CustomerSignature
{
    public interface ISignature
    {
    }
}

namespace MelveDex.Engine.Domain.GiftCard
{
    public interface IGiftCard
    {
    }

    public enum GiftCardResultCode
    {
    }

    public enum ResultCode
    {
    }

    public enum GiftCardVerificationMethod
    {
    }
}

namespace MelveDex.Engine.Domain.Printer
{
    /// <summary>
    /// A plugin whose device has a printer hands out its printer service.
    /// </summary>
    public interface IPrinter
    {
        IPrinterService GetPrinterService();
    }

    public interface IPrinterService
    {
        void SetAbsolutePath(string path);
        /// <summary>
        /// Each operation here except SetAbsolutePath returns Task&lt;bool&gt;, so callers await it
        /// and then check the result.
        /// </summary>
        Task<bool> OpenPrinterConnection();
        Task<bool> LineFeed();
        Task<bool> PrintBitmap(object bitmap, BitmapType bitmapType);
        Task<bool> PrintReceipt(List<ReceiptLine> lines);
    }

    public enum BitmapType
    {
        Normal
    }
}
