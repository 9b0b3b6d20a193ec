/*
 * Tests the Epson ePOS driver over Bluetooth through TmPrinter, a subclass that fixes the
 * connection type and exposes the underlying ePOS printer object. That exposure lets the tests
 * check the printer's recorded page, command buffer, series and language. A printer is found only
 * after the default adapter is enabled and the device bonded. The connect target is the bonded
 * address prefixed with "BT:".
 */
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Graphics;
using Infrastructure.Devices.Printer.Base;
using Infrastructure.Devices.Printer.EpsonEpos;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using Tests.LinkOSWifi;
using Xunit;

namespace Tests.EpsonEpos
{
    public class EposPrinterTests
    {
        class TmPrinter : EposPrinter
        {
            /// <summary>
            /// Passes the application context, the model under test and ESC/POS as the printer
            /// language.
            /// </summary>
            public TmPrinter(PrinterModels model) : base(Android.App.Application.Context, model, Infrastructure.Devices.Printer.Base.PrinterLanguages.ESC_POS)
            {
            }

            public override PrinterConnectionTypes ConnectionType => PrinterConnectionTypes.Bluetooth;
            public Com.Epson.Epos2.Printer.Printer Device => printer;
        }

        [Fact]
        public async Task PrintsReceiptWithCutAndDisconnects()
        {
            BluetoothAdapter.DefaultAdapter.Enable();
            BluetoothAdapter.DefaultAdapter.Bond("TM-m30_0042", "00:01:90:C2:00:42");
            var printer = new TmPrinter(PrinterModels.TmM30);
            Assert.True(await printer.Connect("BT:00:01:90:C2:00:42"));
            Assert.True(await printer.IsConnected());
            // With true the printer is left disconnected after printing, as the next assertion
            // shows; the cut line comes out as a feed of 2 followed by a cut.
            Assert.True(await printer.PrintReceipt(WifiPrinterTests.Receipt(), true));
            Assert.False(await printer.IsConnected());
            Assert.Equal(new[] { "text: Store 1", "text: Item 2.50", "barcode 4: 0001234", "feed 2", "cut" }, printer.Device.Page);
            Assert.Equal(new[] { 1, 2 }, new[] { printer.Device.Series, printer.Device.Lang });
        }

        [Fact]
        public async Task ScalesBitmapToPaperWidth()
        {
            BluetoothAdapter.DefaultAdapter.Enable();
            BluetoothAdapter.DefaultAdapter.Bond("TM-m30_0043", "00:01:90:C2:00:43");
            var printer = new TmPrinter(PrinterModels.TmM30);
            Assert.True(await printer.Connect("BT:00:01:90:C2:00:43"));
            // A 100x50 bitmap is scaled to 576 dots wide and keeps its aspect ratio: 50 × 576 /
            // 100 = 288.
            Assert.True(await printer.PrintBitmap(Bitmap.CreateBitmap(100, 50, Bitmap.Config.Argb8888)));
            // An unsupported MaxiCode barcode returns false instead of throwing, and it adds
            // nothing to the command buffer.
            Assert.False(await printer.PrintBarCode("1", BarcodeSystem.MaxiCode, 2, 50, 2));
            Assert.Equal(new[] { "image 576x288" }, printer.Device.CommandBuffer);
        }

        [Fact]
        public async Task FailsWhenPrinterNotFoundOrNotConnected()
        {
            var printer = new TmPrinter(PrinterModels.TmT20);
            // Nothing is bonded in this test, so the address is not found; printing and
            // disconnecting then fail as well, and the page stays empty.
            Assert.False(await printer.Connect("BT:00:01:90:FF:FF:FF"));
            Assert.False(await printer.PrintReceipt(WifiPrinterTests.Receipt(), true));
            Assert.False(await printer.Disconnect());
            Assert.Empty(printer.Device.Page);
        }
    }
}
