/*
 * Drives an Epson ePOS printer from Android by building a command buffer and sending it as one job
 * per receipt. The constructor maps the domain model and language to SDK integers and registers
 * this object for SDK callbacks. Connect also asks for a printer setting, so OnGetPrinterSetting
 * can later fill paperWidth, which GetPrintWidth uses to scale bitmaps. PrintReceipt clears the
 * buffer, lets the base class add content through the Print, PrintBitmap, PrintBarCode and
 * PrintLineFeed overrides, then sends the buffer and waits on tcs. OnPtrReceive ends the
 * transaction, disconnects if disconnectAfterPrint is set, and completes tcs with the job result.
 */
using Android.Content;
using Android.Graphics;
using Com.Epson.Epos2;
using Com.Epson.Epos2.Printer;
using Infrastructure.Devices.Printer.Base;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Infrastructure.Devices.Printer.EpsonEpos
{
    public abstract class EposPrinter : PrinterBase, IReceiveListener, IPrinterSettingListener
    {
        private readonly PrinterModels printerModel;
        /// <summary>
        /// Created in PrintReceipt just before SendData and completed by OnPtrReceive, so at most
        /// one receipt can be awaited at a time.
        /// </summary>
        private TaskCompletionSource<bool> tcs;

        protected Com.Epson.Epos2.Printer.Printer printer;        

        //Supported printer models
        public override List<PrinterModels> PrinterModels => new List<PrinterModels> {
            Base.PrinterModels.TmM10,
            Base.PrinterModels.TmM30,
            Base.PrinterModels.TmP20,
            Base.PrinterModels.TmP60,
            Base.PrinterModels.TmP60II,
            Base.PrinterModels.TmP80,
            Base.PrinterModels.TmT20,
            Base.PrinterModels.TmT60,
            Base.PrinterModels.TmT70,
            Base.PrinterModels.TmT81,
            Base.PrinterModels.TmT82,
            Base.PrinterModels.TmT83,
            Base.PrinterModels.TmT83III,
            Base.PrinterModels.TmT88,
            Base.PrinterModels.TmT90,
            Base.PrinterModels.TmT100,
            Base.PrinterModels.TmL90,
            Base.PrinterModels.TmH6000,
        };

        //Supported printer languages
        public override List<PrinterLanguages> PrinterLanguages => new List<PrinterLanguages> {
            Base.PrinterLanguages.AUTO,
            Base.PrinterLanguages.ESC_POS,
            Base.PrinterLanguages.ST_BAR_CODE,
            Base.PrinterLanguages.ST_SLIP,
            Base.PrinterLanguages.ST_HTML,
            Base.PrinterLanguages.ST_PASS_THROUGH
        };

        protected EposPrinter(Context context, PrinterModels printerModel, PrinterLanguages printerLanguages) : base()
        {
            this.printerModel = printerModel;
            printer = new Com.Epson.Epos2.Printer.Printer(PrinterModelToEposPrinter(printerModel), PrinterLanguageToEposPrinterLanguage(printerLanguages), context);
            // Registering here routes each finished job to OnPtrReceive, which PrintReceipt
            // depends on to complete its await.
            printer.SetReceiveEventListener(this);
        }

        /// <summary>
        /// Any model without a case, such as TmT90KP, falls to the default and gets the same value
        /// as TmP20.
        /// </summary>
        private int PrinterModelToEposPrinter(PrinterModels printerModel)
        {
            switch (printerModel)
            {
                case Base.PrinterModels.TmH6000:
                    return 18;
                case Base.PrinterModels.TmL90:
                    return 17;
                case Base.PrinterModels.TmM10:
                    return 0;
                case Base.PrinterModels.TmM30:
                    return 1;
                case Base.PrinterModels.TmP20:
                    return 2;
                case Base.PrinterModels.TmP60:
                    return 3;
                case Base.PrinterModels.TmP60II:
                    return 4;
                case Base.PrinterModels.TmP80:
                    return 5;
                case Base.PrinterModels.TmT100:
                    return 20;
                case Base.PrinterModels.TmT20:
                    return 6;
                case Base.PrinterModels.TmT60:
                    return 7;
                case Base.PrinterModels.TmT70:
                    return 8;
                case Base.PrinterModels.TmT81:
                    return 9;
                case Base.PrinterModels.TmT82:
                    return 10;
                case Base.PrinterModels.TmT83:
                    return 11;
                case Base.PrinterModels.TmT83III:
                    return 19;
                case Base.PrinterModels.TmT88:
                    return 12;
                case Base.PrinterModels.TmU220:
                    return 15;
                case Base.PrinterModels.TmU330:
                    return 16;
                case Base.PrinterModels.TmT90:
                    return 13;
                default:
                    return 2;
            }
        }

        /// <summary>
        /// AUTO and any unlisted language both map to 0.
        /// </summary>
        private int PrinterLanguageToEposPrinterLanguage(PrinterLanguages printerLanguage)
        {
            switch (printerLanguage)
            {
                case Base.PrinterLanguages.ESC_POS:
                    return 2;
                case Base.PrinterLanguages.ST_SLIP:
                    return 4;
                case Base.PrinterLanguages.ST_HTML:
                    return 5;
                case Base.PrinterLanguages.ST_PASS_THROUGH:
                    return 6;
                case Base.PrinterLanguages.ST_BAR_CODE:
                    return 3;
                case Base.PrinterLanguages.AUTO:
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns true as soon as the connection succeeds, without waiting for the setting
        /// request. Until OnGetPrinterSetting runs, paperWidth stays 0 and GetPrintWidth takes its
        /// non-80, non-60 branches. Any exception from either call is swallowed and reported as
        /// false.
        /// </summary>
        public override Task<bool> Connect(string connectionString)
        {
            try
            {
                printer.Connect(connectionString, -2);
                printer.GetPrinterSetting(5000, 0, this);
                return Task.FromResult(true);
            }
            catch(Exception)
            { }
            return Task.FromResult(false);
        }

        public override Task<bool> IsConnected()
        {
            // Uses the same Connection == 1 test that PrintReceipt applies before sending.
            return Task.FromResult(printer.Status.Connection == 1);
        }

        public override async Task<bool> Disconnect()
        {
            try
            {
                // Disconnect runs on a worker thread, and any exception it throws comes back
                // through the await, so the catch below turns it into false.
                await Task.Run(() =>
                {
                    printer.Disconnect();
                });
                return true;
            }
            catch(Exception)
            {
                return false;
            }            
        }

        /// <summary>
        /// The config, font type and size are not applied. The text is only appended to the command
        /// buffer with a trailing newline and is not sent until PrintReceipt calls SendData.
        /// </summary>
        public override Task<bool> Print(PrinterConfig printerConfig, string text, FontType fontType, FontSize fontSize)
        {
            printer.AddText(text + "\n");
            return Task.FromResult(true);
        }

        public override Task<bool> Print(string text)
        {
            printer.AddText(text + "\n");
            return Task.FromResult(true);
        }

        public override Task<bool> PrintBitmap(Android.Graphics.Bitmap bitmap)
        {
            // The height is scaled so the aspect ratio is kept, with integer division truncating.
            // For example, an 800x600 bitmap on a TmT88 with 80 paper gives width 512 and height
            // 600*512/800 = 384. A bitmap of width 0 throws DivideByZeroException.
            var width = GetPrintWidth();
            var height = (bitmap.Height * width) / bitmap.Width;

            printer.AddImage(Bitmap.CreateScaledBitmap(bitmap, width,height,false), 0, 0, width, height, -2, -2, -2, -2d, -2);
            return Task.FromResult(true);
        }
        
        public override Task<bool> LoadImageToPrinter(Bitmap bitmap, int width, int level, int keyCode)
        {
            return Task.FromResult(true);
        }

        public override Task<bool> PrintBarCode(string data, BarcodeSystem barcodeSystem, int width, int height, int characterPosition)
        {
            int type;
            // Barcode systems without a case return false and add nothing to the buffer.
            switch (barcodeSystem)
            {
                case BarcodeSystem.Code128:
                    type = Com.Epson.Epos2.Printer.Printer.BARCODE_CODE128;
                    break;
                case BarcodeSystem.Code39:
                    type = Com.Epson.Epos2.Printer.Printer.BARCODE_CODE39;
                    break;
                case BarcodeSystem.Code93:
                    type = Com.Epson.Epos2.Printer.Printer.BARCODE_CODE93;
                    break;
                case BarcodeSystem.Ean13:
                    type = Com.Epson.Epos2.Printer.Printer.BARCODE_EAN13;
                    break;
                case BarcodeSystem.UpcA:
                    type = Com.Epson.Epos2.Printer.Printer.BARCODE_UPC_A;
                    break;
                default:
                    return Task.FromResult(false);
            }
            printer.AddBarcode(data, type, characterPosition, -2, width, height);
            return Task.FromResult(true);
        }
        public override Task<bool> PrintLineFeed()
        {
            // Only adds two feed lines to the buffer, and nothing is sent here.
            printer.AddFeedLine(2);
            return Task.FromResult(true);
        }

        public override async Task<bool> PrintReceipt(List<PrintLine> receipt, bool allowDisconnect = true, PrinterConfig printerConfig = null)
        {
            // The caller's choice is kept for OnPtrReceive, which runs after the job finishes,
            // while the base call below is given false instead.
            disconnectAfterPrint = allowDisconnect;
            // Clearing first drops any commands left in the buffer from an earlier call, so the
            // receipt holds only the lines added from here on.
            printer.ClearCommandBuffer();
            printer.AddTextAlign(1);

            // The overrides that the base class calls only append commands, so the whole receipt
            // stays in the buffer until SendData.
            await base.PrintReceipt(receipt, false, printerConfig);

            printer.BeginTransaction();
            try
            {
                var status = printer.Status;
                // The job is sent only when both Connection and Online read 1. Otherwise the
                // transaction is closed and false is returned without sending.
                if (status.Connection == 1 && status.Online == 1)
                {
                    printer.AddCut(-2);
                    // tcs must exist before SendData, because the callback may arrive as soon as
                    // the data is sent.
                    tcs = new TaskCompletionSource<bool>();
                    printer.SendData(-2);
                }
                else
                {
                    printer.EndTransaction();
                    return false;
                }
            }
            catch (Exception)
            {
                // EndTransaction is attempted on failure so the printer is not left inside an open
                // transaction, and its own exception is ignored because false is returned anyway.
                try
                {
                    printer.EndTransaction();
                }
                catch (Exception)
                { }
                return false;
            }
            // Completes only when OnPtrReceive sets a result, so if no callback arrives this await
            // does not finish.
            return await tcs.Task;
        }

        private int paperWidth;
        bool disconnectAfterPrint;

        /// <summary>
        /// Uses the printer passed by the SDK rather than the field. Cleanup and the optional
        /// Disconnect run on a worker thread, and only after that is tcs completed, with true only
        /// when code is 0. A failure during cleanup completes tcs with false instead.
        /// </summary>
        public async void OnPtrReceive(Com.Epson.Epos2.Printer.Printer printer, int code, PrinterStatusInfo status, string printJobId)
        {
            printer.ClearCommandBuffer();
            try
            {
                await Task.Run(async () =>
                {
                    printer.ClearCommandBuffer();
                    printer.EndTransaction();
                    if (disconnectAfterPrint)
                    {
                        await Disconnect();
                    }
                });
                tcs.TrySetResult(code == 0);
            }
            catch (Exception)
            {
                tcs.TrySetResult(false);
            }
        }
        
        /// <summary>
        /// Only a successful reply (code 0) for setting type 0 changes paperWidth. Values 2, 3 and
        /// 6 map to 58, 60 and 80, and any other value leaves the previous width in place.
        /// </summary>
        public void OnGetPrinterSetting(int code, int type, int value)
        {
            if (code == 0)
            {
                if (type == 0)
                {
                    switch (value)
                    {
                        case 2:
                            paperWidth = 58;
                            break;

                        case 3:
                            paperWidth = 60;
                            break;

                        case 6:
                            paperWidth = 80;
                            break;

                        default:
                            break;
                    }
                }

            }
        }
        
        public void OnSetPrinterSetting(int p0)
        {
        }

        /// <summary>
        /// Gives the pixel width that PrintBitmap scales images to. Some models depend on
        /// paperWidth: a TmT90 gives 576 for 80, 384 for 60, and 420 otherwise, including 58 or 0
        /// before the setting arrives. Models with no return of their own, including TmT90KP,
        /// TmU220, TmU330 and any unlisted model, fall through to 420.
        /// </summary>
        private int GetPrintWidth()
        {
            switch (printerModel)
            {
                case Base.PrinterModels.TmH6000:
                    return 512;
                case Base.PrinterModels.TmL90:
                    return 576;
                case Base.PrinterModels.TmM10:
                    return 402;
                case Base.PrinterModels.TmM30:
                    return paperWidth == 80 ? 576 : 420;
                case Base.PrinterModels.TmP20:
                    return 384;
                case Base.PrinterModels.TmP60:
                    return paperWidth == 60 ? 432 : 420;
                case Base.PrinterModels.TmP60II:
                    return 432;
                case Base.PrinterModels.TmP80:
                    return 576;
                case Base.PrinterModels.TmT100:
                    return 576;
                case Base.PrinterModels.TmT20:
                    return paperWidth == 80 ? 576 : 420;
                case Base.PrinterModels.TmT60:
                    return 576;
                case Base.PrinterModels.TmT70:
                    return paperWidth == 80 ? 576 : 416;
                case Base.PrinterModels.TmT81:
                    return 576;
                case Base.PrinterModels.TmT82:
                    return paperWidth == 80 ? 576 : 420;
                case Base.PrinterModels.TmT83:
                    return 576;
                case Base.PrinterModels.TmT83III:
                    return 576;
                case Base.PrinterModels.TmT88:
                    return paperWidth == 80 ? 512 : 360;
                case Base.PrinterModels.TmT90:
                    return paperWidth == 80 ? 576 : paperWidth == 60 ? 384 : 420;
                case Base.PrinterModels.TmT90KP:
                    break;
                case Base.PrinterModels.TmU220:
                    break;
                case Base.PrinterModels.TmU330:
                    break;
                default:
                    break;
            }
            return 420;
        }
    }
}
