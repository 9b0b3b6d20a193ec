/*
 * Sends every print call as one complete ZPL label (^XA…^XZ) through SendLabel, sized by
 * printWidth and a height given by each call. Subclasses supply Connection and
 * CheckDeviceConnection. CheckPrinterResolution must run before printing, because printWidth stays
 * 0 until it does. Bitmaps become hex ^GF data through Graphic, and the SGD calls read or change
 * printer settings.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Android.Graphics;
using Infrastructure.Devices.Printer.Base;
using Infrastructure.Devices.Printer.Base.Utils;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using Zebra.Sdk.Comm;
using Zebra.Sdk.Printer;

namespace Infrastructure.Devices.Printer.LinkOS
{
    // A Zebra Link-OS printer: each print call is sent as a ZPL label over the Link-OS connection.
    public abstract class Printer : PrinterBase
    {
        /// <summary>
        /// Height in dots of one text line; the large font doubles it.
        /// </summary>
        private const int LineHeight = 30;
        private readonly int paperSizeInMillimeters;
        /// <summary>
        /// Stays 0 until CheckPrinterResolution runs, then holds the paper width in dots.
        /// </summary>
        private int printWidth;

        protected Connection Connection { get; set; }

        protected Printer(int paperSizeInMillimeters)
        {
            this.paperSizeInMillimeters = paperSizeInMillimeters;
        }

        protected abstract void CheckDeviceConnection();

        protected void CheckPrinterLanguage(Connection connection)
        {
            // Every label here is ZPL, so zpl is set when the printer's languages do not include
            // it.
            if (!SGD.GET("device.languages", connection).Contains("zpl"))
            {
                SGD.SET("device.languages", "zpl", connection);
            }
        }

        protected void PreCheckPrinterStatus(Connection connection)
        {
            string media = SGD.GET("media.status", connection);
            string head = SGD.GET("head.latch", connection);
            // Any value other than ok, for example media out or head open, throws with both values
            // in the message.
            if (media != "ok" || head != "ok")
            {
                throw new Exception($"Printer not ready: media {media}, head {head}.");
            }
        }

        protected void CheckPrinterResolution()
        {
            int dpi = int.Parse(SGD.GET("head.resolution.in_dpi", Connection));
            // For example, 58 mm at 203 dpi gives 58*203 = 11774, and 11774/25.4 = 463.5,
            // truncated to 463 dots. int.Parse throws if the answer is not a number.
            printWidth = (int)(paperSizeInMillimeters * dpi / 25.4);
        }

        public override Task<bool> IsConnected()
        {
            return Task.FromResult(Connection != null && Connection.Connected);
        }

        public override Task<bool> Print(string text)
        {
            return Print(text, FontType.Normal, FontSize.Normal);
        }

        public override Task<bool> Print(string text, FontType fontType, FontSize fontSize)
        {
            // Large gives 60 dots; Small prints the same as Normal.
            int height = fontSize == FontSize.Large ? LineHeight * 2 : LineHeight;
            // Only the reversed types change the output; Bold prints the same as Normal.
            string reverse = fontType == FontType.Reversed || fontType == FontType.ReversedBold ? "^FR" : "";
            return SendLabel($"^FO0,0{reverse}^A0N,{height},{height}^FD{text}^FS", height);
        }

        public override Task<bool> PrintLineFeed()
        {
            // An empty label one line high just advances the paper.
            return SendLabel("", LineHeight);
        }

        public override Task<bool> PrintBarCode(string data, BarcodeSystem barcodeSystem, int width, int height, int characterPosition)
        {
            // A characterPosition of 0 hides the human-readable line; any other value, such as
            // PrinterBase's 2, prints it.
            string interpretation = characterPosition == 0 ? "N" : "Y";
            string command;
            switch (barcodeSystem)
            {
                case BarcodeSystem.Code128: command = $"^BCN,{height},{interpretation}"; break;
                case BarcodeSystem.Code39: command = $"^B3N,N,{height},{interpretation}"; break;
                case BarcodeSystem.Code93: command = $"^BAN,{height},{interpretation}"; break;
                case BarcodeSystem.Ean13: command = $"^BEN,{height},{interpretation}"; break;
                case BarcodeSystem.UpcA: command = $"^BUN,{height},{interpretation}"; break;
                // QR takes no height, and its data needs a prefix giving the error-correction
                // level and input mode.
                case BarcodeSystem.QrCode: command = "^BQN,2,4"; data = "QA," + data; break;
                // PDF417 takes a row height: a height of 50 gives 5 dots per row.
                case BarcodeSystem.Pdf417: command = $"^B7N,{height / 10},2"; break;
                default: throw new BarcodeTypeNotSupportedException();
            }
            // Module width is at least 1. The label adds one text line below the bars, so a height
            // of 50 gives 80 dots.
            return SendLabel($"^FO0,0^BY{Math.Max(width, 1)}{command}^FD{data}^FS", height + LineHeight);
        }

        public override Task<bool> PrintBitmap(Bitmap bitmap)
        {
            if (bitmap == null)
            {
                throw new BitmapInvalidException("No bitmap.");
            }
            // A bitmap wider than the paper is cropped on the right, not scaled.
            string graphic = Graphic(bitmap, Math.Min(bitmap.Width, printWidth), out int total);
            // ^GFA takes the byte count twice, then the bytes per row and the hex data that
            // Graphic returns together.
            return SendLabel($"^FO0,0^GFA,{total},{total},{graphic}^FS", bitmap.Height);
        }

        public override Task<bool> LoadImageToPrinter(Bitmap bitmap, int width, int level, int keyCode)
        {
            if (bitmap == null)
            {
                throw new BitmapInvalidException("Could not Load Image.");
            }
            CheckDeviceConnection();
            // A positive width limits the stored width; otherwise printWidth does.
            string graphic = Graphic(bitmap, Math.Min(bitmap.Width, width > 0 ? width : printWidth), out int total);
            // ~DG stores the graphic in printer memory instead of printing it; keyCode 3, for
            // example, gives R:IMG3.GRF.
            Connection.Write(Encoding.UTF8.GetBytes($"~DGR:IMG{keyCode}.GRF,{total},{graphic}"));
            return Task.FromResult(true);
        }

        // The bitmap as ZPL graphic data: one bit per dot, dark pixels black.
        private static string Graphic(Bitmap bitmap, int width, out int total)
        {
            // Rows are padded to whole bytes: a width of 100 gives 13 bytes, with the last 4 bits
            // blank.
            int bytesPerRow = (width + 7) / 8;
            var hex = new StringBuilder();
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int b = 0; b < bytesPerRow; b++)
                {
                    int value = 0;
                    for (int bit = 0; bit < 8; bit++)
                    {
                        int x = b * 8 + bit;
                        if (x < width && IsDark(bitmap.GetPixel(x, y)))
                        {
                            // The leftmost pixel of each byte is its highest bit.
                            value |= 0x80 >> bit;
                        }
                    }
                    // Writes two hex digits per byte, so the text is twice total in length.
                    hex.Append(value.ToString("X2"));
                }
            }
            total = bytesPerRow * bitmap.Height;
            return $"{bytesPerRow},{hex}";
        }

        private static bool IsDark(int color)
        {
            int alpha = (color >> 24) & 0xFF, red = (color >> 16) & 0xFF, green = (color >> 8) & 0xFF, blue = color & 0xFF;
            // Transparent pixels print white; among opaque ones, a channel average of 127 prints
            // black and 128 prints white.
            return alpha > 127 && (red + green + blue) / 3 < 128;
        }

        private Task<bool> SendLabel(string fields, int height)
        {
            try
            {
                CheckDeviceConnection();
                // ^PW sets the print width and ^LL the label length in dots.
                Connection.Write(Encoding.UTF8.GetBytes($"^XA^PW{printWidth}^LL{height}{fields}^XZ"));
                return Task.FromResult(true);
            }
            catch (ConnectionException)
            {
                return Task.FromResult(false);
            }
        }
    }
}
