/*
 * Defines the contract every printer driver fills in: connecting, plain printing, bitmaps,
 * barcodes and line feeds. PrintReceipt is built only from those calls, sending each PrintLine to
 * one of them by its line type. The Print overloads chain downward, from the config overload to
 * the font overload to Print(string). As a result, a driver that overrides only Print(string)
 * still accepts font and config calls and simply ignores those settings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Graphics;
using MelriVik.Omni.Domain.DataModel.Base.Printer;

namespace Infrastructure.Devices.Printer.Base
{
    public abstract class PrinterBase : Java.Lang.Object
    {
        // A receipt's barcode lines carry no size: module width and height in dots, human-readable text below.
        private const int BarcodeModuleWidth = 2;
        private const int BarcodeHeight = 50;
        private const int BarcodeTextBelow = 2;

        /// <summary>
        /// Returns a new empty list on each read, so callers that change it affect nothing; drivers
        /// override it with their own values.
        /// </summary>
        public virtual List<PrinterModels> PrinterModels => new List<PrinterModels>();

        public virtual List<PrinterLanguages> PrinterLanguages => new List<PrinterLanguages>();

        public abstract PrinterConnectionTypes ConnectionType { get; }

        public abstract Task<bool> Connect(string connectionString);

        public abstract Task<bool> IsConnected();

        public abstract Task<bool> Disconnect();

        public abstract Task<bool> Print(string text);

        public virtual Task<bool> Print(string text, FontType fontType, FontSize fontSize)
        {
            return Print(text);
        }

        public virtual Task<bool> Print(PrinterConfig printerConfig, string text, FontType fontType, FontSize fontSize)
        {
            return Print(text, fontType, fontSize);
        }

        public abstract Task<bool> PrintBitmap(Bitmap bitmap);

        public abstract Task<bool> LoadImageToPrinter(Bitmap bitmap, int width, int level, int keyCode);

        public abstract Task<bool> PrintBarCode(string data, BarcodeSystem barcodeSystem, int width, int height, int characterPosition);

        public abstract Task<bool> PrintLineFeed();

        public virtual Task<bool> PrintReceipt(List<PrintLine> receipt, bool allowDisconnect = true)
        {
            // Passes a null config to the full overload.
            return PrintReceipt(receipt, allowDisconnect, null);
        }

        // Prints each line through the driver's own calls, then disconnects when allowed.
        public virtual async Task<bool> PrintReceipt(List<PrintLine> receipt, bool allowDisconnect = true, PrinterConfig printerConfig = null)
        {
            // Starts true and is ANDed with every step, so one failed line makes the result false
            // while the remaining lines still print.
            bool success = true;
            foreach (PrintLine line in receipt)
            {
                switch (line.LineType)
                {
                    case PrintLineType.LogoLine:
                        // the logo is an encoded image; "0" or empty means the store has none (see 006's TransactionRepository)
                        if (!string.IsNullOrEmpty(line.Base64Image) && line.Base64Image != "0")
                        {
                            // Text that is not valid base64 throws here, which ends the loop
                            // before Disconnect is reached.
                            byte[] logo = System.Convert.FromBase64String(line.Base64Image);
                            // DecodeByteArray yields null for bytes it cannot decode, and the
                            // driver then receives a null bitmap.
                            success &= await PrintBitmap(BitmapFactory.DecodeByteArray(logo, 0, logo.Length));
                        }
                        break;
                    case PrintLineType.Barcode:
                        success &= await PrintBarCode(line.Text, line.BarcodeSystem, BarcodeModuleWidth, BarcodeHeight, BarcodeTextBelow);
                        break;
                    case PrintLineType.Cut:
                        // A cut line only feeds paper; no cut command is sent.
                        success &= await PrintLineFeed();
                        break;
                    default:
                        // Text lines and any line type not listed above take the config overload,
                        // so drivers can read printerConfig.
                        success &= await Print(printerConfig, line.Text, line.FontType, line.FontSize);
                        break;
                }
            }

            if (allowDisconnect)
            {
                // Disconnect's own result does not affect the returned success.
                await Disconnect();
            }
            return success;
        }
    }
}
