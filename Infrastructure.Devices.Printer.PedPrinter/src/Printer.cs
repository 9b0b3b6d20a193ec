/*
 * Text is collected as receipt lines and sent to a printer service in one batch whenever a line
 * feed, bitmap, barcode or receipt end forces a flush. Connect obtains that service from the
 * accessory manager only when the manager also implements the printer interface. Print calls only
 * add to the buffer, so nothing reaches paper until a flush. Bitmaps and barcodes flush pending
 * text first, so output keeps its order, and barcodes are drawn locally into a bitmap and printed
 * as an image.
 */
using System.Collections.Generic;
using Android.Graphics;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.Printer;
using Infrastructure.Devices.Printer.Base;
using Infrastructure.Devices.Printer.Base.Utils;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using System.Threading.Tasks;
using System;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace Infrastructure.Devices.Printer.PedPrinter
{
    public class Printer : PrinterBase
    {
        public override PrinterConnectionTypes ConnectionType => PrinterConnectionTypes.AudioJack;

        private IEAManagement eaManagement;
        /// <summary>
        /// Holds lines not yet sent, where null or empty means there is nothing to flush. It is
        /// reset to null after every send attempt, whether the send succeeds or throws.
        /// </summary>
        private List<ReceiptLine> printBuffer;
        private IPrinterService printerService;

        public Printer(IEAManagement eaManagement)
        {
            this.eaManagement = eaManagement;
        }

        public override Task<bool> IsConnected()
        {
            // This is true once Connect has obtained a service, and nothing here sets it back to
            // null.
            return Task.FromResult(printerService != null);
        }

        public override async Task<bool> Connect(string connectionString)
        {
            if (eaManagement is MelveDex.Engine.Domain.Printer.IPrinter printer)
            {
                printerService = printer.GetPrinterService();
                printerService.SetAbsolutePath(connectionString);
                await printerService.OpenPrinterConnection();
            }

            // If the manager is not a printer, the service field keeps its earlier value, which is
            // null on a first call, so false is returned.
            return printerService != null;
        }

        public override Task<bool> Disconnect()
        {
            // The service is kept, so IsConnected still reports true after this call.
            return Task.FromResult(true);
        }

        public override Task<bool> Print(string text, FontType fontType, FontSize fontSize)
        {
            if (printBuffer == null)
            {
                printBuffer = new List<ReceiptLine>();
            }

            printBuffer.Add(new ReceiptLine
            {
                Line = text,
                TextWeight = MapFontType(fontType),
                TextSize = MapFontSize(fontSize, fontType)
            });

            return Task.FromResult(true);
        }
        public override async Task<bool> PrintLineFeed()
        {
            // Pending text must reach the printer before the feed. If that flush returns false,
            // the feed is skipped and false is returned.
            bool clearBuffer = await PrintBuffer();
            if (clearBuffer)
            {
                return await printerService.LineFeed();
            }

            return false;
        }

        public override Task<bool> Print(string text)
        {
            return Print(text, FontType.Normal, FontSize.Normal);
        }

        public override async Task<bool> PrintBitmap(Bitmap bitmap)
        {
            bool success = false;
            bool clearBuffer = await PrintBuffer();
            if (clearBuffer)
            {
                success = await printerService.PrintBitmap(bitmap, BitmapType.Normal);
            }

            return success;
        }

        public override Task<bool> LoadImageToPrinter(Bitmap bitmap, int width, int level, int keyCode)
        {
            return Task.FromResult(true);
        }

        public override async Task<bool> PrintBarCode(string data, BarcodeSystem barcodeSystem, int width, int height, int characterPosition)
        {
            var writer = new ZXing.MultiFormatWriter();
            ZXing.BarcodeFormat format;

            try
            {
                if (barcodeSystem == BarcodeSystem.Code128)
                {
                    format = ZXing.BarcodeFormat.CODE_128;
                }
                else if (barcodeSystem == BarcodeSystem.Code39)
                {
                    format = ZXing.BarcodeFormat.CODE_39;
                }
                else
                {
                    // Only Code128 and Code39 are mapped. Any other system throws here, and the
                    // catch below does not handle this exception, so it reaches the caller.
                    throw new BarcodeInvalidException(barcodeSystem.ToString());
                }

                // The matrix is encoded at 400 by 50 and copied one pixel per cell, with set cells
                // black and the rest white.
                var barcodeMatrix = writer.encode(data, format, 400, 50);
                var barcodeBitmap = Bitmap.CreateBitmap(barcodeMatrix.Width, barcodeMatrix.Height, Bitmap.Config.Rgb565);

                for (int x = 0; x < barcodeMatrix.Width; x++)
                {
                    for (int y = 0; y < barcodeMatrix.Height; y++)
                    {
                        barcodeBitmap.SetPixel(x, y, barcodeMatrix[x, y] ? Color.Black : Color.White);
                    }
                }

                return await PrintBitmap(barcodeBitmap);
            }
            catch (ZXing.WriterException)
            {
                return false;
            }
        }
        public override async Task<bool> PrintReceipt(List<PrintLine> receipt, bool allowDisconnect = true)
        {
            // Whatever the base pass leaves in the buffer is flushed afterwards, so the result
            // reflects that final send.
            await base.PrintReceipt(receipt, allowDisconnect: true);

            return await PrintBuffer();
        }

        private async Task<bool> PrintBuffer()
        {
            // An empty buffer counts as success, so line feeds and bitmaps go ahead when no text
            // is pending.
            if (printBuffer == null || printBuffer.Count == 0)
            {
                return true;
            }

            bool success = false;
            // When the manager is not a printer, nothing is sent, false is returned and the buffer
            // is left intact.
            if (eaManagement is MelveDex.Engine.Domain.Printer.IPrinter printer)
            {
                try
                {
                    success = await printerService.PrintReceipt(printBuffer);
                    printBuffer = null;
                }
                catch (Exception)
                {
                    // A failed batch is dropped before rethrowing, so the next flush does not
                    // resend it.
                    printBuffer = null;
                    throw;
                }
            }

            return success;
        }

        private TextSize MapFontSize(FontSize fontSize, FontType fontType)
        {
            // Normal type always maps to Huge whatever the size, so Print(text) gives Huge. For
            // other types, Large gives Large, Small gives Small and anything else gives Medium, so
            // Bold with Large gives Large.
            if(fontType == FontType.Normal)
            {
                return TextSize.Huge;
            }

            switch (fontSize)
            {
                case FontSize.Large:
                    return TextSize.Large;
                case FontSize.Small:
                    return TextSize.Small;
                default:
                    return TextSize.Medium;
            }
        }
        private TextWeight MapFontType(FontType fontType)
        {
            // Only Bold gives bold weight, and every other font type prints at normal weight.
            switch (fontType)
            {
                case FontType.Bold:
                    return TextWeight.Bold;
                default:
                    return TextWeight.Normal;
            }
        }
    }
}
