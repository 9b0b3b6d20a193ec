/*
 * Drives a ZQ110 Bluetooth receipt printer through the Com.Zebra.Zq110 SDK and turns the SDK's
 * Handler callbacks into task results. Each operation that waits for a reply stores a fresh
 * TaskCompletionSource in tcs, makes one SDK call and returns that task. HandleMessage later
 * completes the task from the message code: 1 is a state change, 2 a status read, 8 done and 13 an
 * error. Because tcs is shared and replaced on every such call, only one operation can be awaited
 * at a time, and a message completes whichever task was stored last. LoadImageToPrinter and
 * PrintLineFeed return at once without waiting.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Graphics;
using Android.OS;
using Com.Zebra.Zq110;
using Infrastructure.Devices.Printer.Base;
using Infrastructure.Devices.Printer.Base.Utils;
using MelriVik.Omni.Domain.DataModel.Base;
using PrinterModel = MelriVik.Omni.Domain.DataModel.Base.Printer;

namespace Infrastructure.Devices.Printer.ZQ110
{
    public class Printer : PrinterBase, Android.OS.Handler.ICallback
    {
        /// <summary>
        /// Only the plain Print(text) appends this; the styled Print appends Environment.NewLine
        /// instead.
        /// </summary>
        private static string LINE_FEED = "\n";
        private Com.Zebra.Zq110.ZQ110 bixolonPrinter;
        /// <summary>
        /// Pending result of the latest waiting operation, completed only from HandleMessage.
        /// </summary>
        private TaskCompletionSource<bool> tcs;

        public override PrinterConnectionTypes ConnectionType { get { return PrinterConnectionTypes.Bluetooth; } }

        public Printer()
        {
            Android.Content.Context context = global::Android.App.Application.Context;
            // Handler(this) routes every SDK message to HandleMessage; null is passed for the
            // looper.
            var handler = new Handler(this);
            this.bixolonPrinter = new Com.Zebra.Zq110.ZQ110(context, handler, null);
        }

        public override async Task<bool> IsConnected()
        {
            tcs = new TaskCompletionSource<bool>();

            // When connected, the SDK answers with a status read whose Arg1 is 2, which resolves
            // true; when not, it sends a state change with Arg1 0, which resolves false.
            bixolonPrinter.GetStatus();

            bool resp;
            try
            {
                // Any exception from the three-second wait yields false, so a printer that never
                // answers reads as disconnected.
                resp = await tcs.Task.TimeoutAfter(3000);
            }
            catch (Exception e)
            {
                var st = e;
                resp = false;
            }

            return resp;
        }

        public override Task<bool> Connect(string connectionString)
        {
            // An empty or null connection string means the first suitable bonded device is looked
            // up by name.
            if (string.IsNullOrEmpty(connectionString))
            {
                var bluetoothAdapter = BluetoothAdapter.DefaultAdapter;
                if (bluetoothAdapter == null)
                    throw new BluetoothException("No Bluetooth adapter found.");

                if (!bluetoothAdapter.IsEnabled)
                    throw new BluetoothException("Bluetooth adapter is not enabled.");

                // The first bonded device whose name contains either substring is taken; a device
                // named "ZQ110 0217" matches the second.
                var pairedDevice = bluetoothAdapter.BondedDevices.FirstOrDefault(x => x.Name.Contains("XXZN15") || x.Name.Contains("ZQ110"));
                if (pairedDevice == null)
                    throw new BluetoothException("Named device not found.");

                connectionString = pairedDevice.Address;
            }

            // The reply is a state change: Arg1 2 resolves true and Arg1 0 resolves false; there
            // is no timeout, so an unanswered connect leaves the task pending.
            tcs = new TaskCompletionSource<bool>();
            bixolonPrinter.Connect(connectionString);
            return tcs.Task;
        }

        public override Task<bool> Disconnect()
        {
            tcs = new TaskCompletionSource<bool>();
            bixolonPrinter.Disconnect();
            // The result is inverted: a disconnect reports state 0, which sets tcs to false, so
            // this returns true.
            return tcs.Task.ContinueWith(t => !t.Result);
        }

        public override Task<bool> Print(string text, PrinterModel.FontType fontType, PrinterModel.FontSize fontSize)
        {
            tcs = new TaskCompletionSource<bool>();
            int nSize = 0;
            int nAttribute = 0;

            // Attribute values: normal gives 1, reversed gives 1|16 = 17, reversedBold gives 0 and
            // any other type gives 1.
            switch (fontType)
            {
                case PrinterModel.FontType.normal:
                    nAttribute |= 1;
                    break;
                case PrinterModel.FontType.reversed:
                    nAttribute |= 1;
                    nAttribute |= 16;
                    break;
                case PrinterModel.FontType.reversedBold:
                    nAttribute |= 0;
                    break;
                default:
                    nAttribute |= 1;
                    break;
            }

            // Size values: normal stays 0, doubleSize becomes 1|16 = 17, and unlisted sizes also
            // stay 0.
            switch (fontSize)
            {
                case PrinterModel.FontSize.normal: break;
                case PrinterModel.FontSize.doubleSize:
                    nSize |= 1;
                    nSize |= 16;
                    break;
            }

            // getResponse is true, so the done message (What 8) completes tcs; the wait is bounded
            // by TimeoutWithSuccessAfter(500).
            bixolonPrinter.PrintText(text + System.Environment.NewLine, 0, nAttribute, nSize, true);
            return tcs.Task.TimeoutWithSuccessAfter(500);
        }

        public override Task<bool> Print(string text)
        {
            this.tcs = new TaskCompletionSource<bool>();
            // With no timeout, the task waits for the reply: done gives true, and an error gives
            // false, as when nothing is connected.
            this.bixolonPrinter.PrintText(text + LINE_FEED, 0, 1, 0, true);
            return this.tcs.Task;
        }

        public override Task<bool> PrintBitmap(Bitmap bitmap)
        {
            this.tcs = new TaskCompletionSource<bool>();
            this.bixolonPrinter.PrintBitmap(bitmap, 1, -1, 80, true);
            return this.tcs.Task;
        }

        public override Task<bool> LoadImageToPrinter(Bitmap bitmap, int width, int level, int keyCode)
        {
            // Any failure from DefineNvImage, a null bitmap included, becomes
            // BitmapInvalidException, thrown straight from this call rather than through the
            // returned task.
            try
            {
                bixolonPrinter.DefineNvImage(bitmap, -1, level, keyCode);
            }
            catch
            {
                throw new BitmapInvalidException("Could not Load Image.");
            }

            return Task.FromResult(true);
        }

        public override Task<bool> PrintBarCode(string data, PrinterModel.BarcodeSystem barcodeSystem, int width, int height, int characterPosition)
        {
            this.tcs = new TaskCompletionSource<bool>();
            int nType = 0;
            string nPrintData = "";
            // PDF417 is handled before the type switch, and its task has no timeout.
            if (barcodeSystem == PrinterModel.BarcodeSystem.pdf417)
            {
                this.bixolonPrinter.PrintPdf417(data, 1, width, height, true);
                // The feed asks for no response, so only the barcode call's own reply completes
                // tcs.
                this.bixolonPrinter.LineFeed(2, false);
                return this.tcs.Task; 
            }
            // Type codes: code128 is 67, code39 is 65, code93 is 66, ean13 is 69 with width forced
            // to 1, and upcA is 73.
            switch (barcodeSystem)
            {
                case PrinterModel.BarcodeSystem.code128:
                    nType = 67;
                    break;
                case PrinterModel.BarcodeSystem.qrCode:
                    this.bixolonPrinter.PrintQrCode(data, 1, width, true);
                    this.bixolonPrinter.LineFeed(2, false);
                    // A QR code waits up to 5000 ms for the done or error message.
                    return this.tcs.Task.TimeoutAfter(5000);
                case PrinterModel.BarcodeSystem.code39:
                    nType = 65;
                    break;
                case PrinterModel.BarcodeSystem.code93:
                    nType = 66;
                    break;
                case PrinterModel.BarcodeSystem.ean13:
                    nType = 69;
                    width = 1;
                    break;
                case PrinterModel.BarcodeSystem.upcA:
                    nType = 73;
                    break;
                case PrinterModel.BarcodeSystem.maxiCode:
                    throw new BarcodeTypeNotSupportedException();
                default:
                    throw new BarcodeTypeNotSupportedException();
            }
            // nPrintData is empty, so data goes through unchanged; code128 "0001234" prints as
            // type 67.
            this.bixolonPrinter.Print1dBarcode(nPrintData + data, nType, 1, width, height, characterPosition, true);
            this.bixolonPrinter.LineFeed(2, false);
            return this.tcs.Task.TimeoutAfter(5000);
        }

        public override Task<bool> PrintLineFeed()
        {
            // Feeds four lines without asking for a reply and reports true at once, even when
            // nothing is connected.
            this.bixolonPrinter.LineFeed(4, false);
            return Task.FromResult(true);
        }

        /// <summary>
        /// Unlisted What or Arg1 values leave tcs untouched, so the awaiting call falls to its
        /// timeout or stays pending; returning true marks every message as handled.
        /// </summary>
        public bool HandleMessage(Message message)
        {
            switch (message.What)
            {
                case 1:
                    switch (message.Arg1)
                    {
                        case 2:
                            this.tcs.TrySetResult(true);
                            break;
                        case 0:
                            this.tcs.TrySetResult(false);
                            break;
                    }
                    break;
                // A status read resolves only when Arg1 is 2 (connected).
                case 2:
                    int arg1 = message.Arg1;
                    if (arg1 == 2)
                    {
                        this.tcs.TrySetResult(true);
                        break;
                    }
                    break;
                case 8:
                    this.tcs.TrySetResult(true);
                    break;
                case 13:
                    this.tcs.TrySetResult(false);
                    break;
            }
            return true;
        }
    }
}
