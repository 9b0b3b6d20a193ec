/*
 * Tests the LinkOS Wi-Fi driver against a LinkOsPrinterStandIn listening on the local machine.
 * Each test instance starts a fresh device, points the Zebra SDK's default ZPL TCP port at it, and
 * stops it on dispose. The device fills Page while the test runs, so reads go through PageAfter,
 * which waits for the expected count under a lock. Receipt is the shared four-line receipt that
 * the Bluetooth, Epson and ZQ110 tests also print.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using Infrastructure.Devices.Printer.Base.Utils;
using LinkOsPrinter;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using Xunit;
using Zebra.Sdk.Comm;
using WifiPrinter = Infrastructure.Devices.Printer.LinkOS.Wifi.Printer;

namespace Tests.LinkOSWifi
{
    /// <summary>
    /// The port is a static field, so all tests that change it share one collection, which xUnit
    /// runs one test at a time.
    /// </summary>
    [Collection("LinkOS Wi-Fi port")]
    public class WifiPrinterTests : IDisposable
    {
        readonly LinkOsPrinterStandIn device = new LinkOsPrinterStandIn().Start();

        public WifiPrinterTests()
        {
            TcpConnection.DEFAULT_ZPL_TCP_PORT = device.Port;
        }

        public void Dispose() => device.Stop();

        /// <summary>
        /// A reversed large title, a normal item line, a Code 128 barcode and a cut; each driver's
        /// test checks how its printer renders these four lines.
        /// </summary>
        internal static List<PrintLine> Receipt() => new List<PrintLine>
        {
            new PrintLine { LineType = PrintLineType.Text, Text = "Store 1", FontType = FontType.Reversed, FontSize = FontSize.Large },
            new PrintLine { LineType = PrintLineType.Text, Text = "Item 2.50", FontType = FontType.Normal, FontSize = FontSize.Normal },
            new PrintLine { LineType = PrintLineType.Barcode, Text = "0001234", BarcodeSystem = BarcodeSystem.Code128 },
            new PrintLine { LineType = PrintLineType.Cut },
        };

        internal static List<string> PageAfter(LinkOsPrinterStandIn device, int lines)
        {
            // Polls for at most 5000 ms; on timeout it still returns whatever has arrived, so the
            // caller's assertion shows the short page.
            SpinWait.SpinUntil(() => { lock (device.Page) return device.Page.Count >= lines; }, 5000);
            // Copies under the same lock, so the returned list does not change with later writes.
            lock (device.Page) return new List<string>(device.Page);
        }

        [Fact]
        public async Task PrintsReceiptAndDisconnects()
        {
            var printer = new WifiPrinter(80);
            Assert.True(await printer.Connect("127.0.0.1"));
            // After Connect, the device reports zpl as its language setting.
            Assert.Equal("zpl", device.Settings["device.languages"]);
            var receipt = Receipt();
            // A logo line inserted first prints as the first image entry on the page.
            receipt.Insert(0, new PrintLine { LineType = PrintLineType.LogoLine, Base64Image = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==" });
            Assert.True(await printer.PrintReceipt(receipt, true));
            Assert.False(await printer.IsConnected());
            Assert.False(await printer.Print("after disconnect"));
            Assert.Equal(new[] { "image 8x1", "text: Store 1", "text: Item 2.50", "barcode BC: 0001234", "feed" }, PageAfter(device, 5));
            // The raw ZPL stream sent for this receipt has to contain this exact fragment.
            Assert.Contains("^PW639^LL60^FO0,0^FR", device.Received);
        }

        [Fact]
        public async Task StoresBitmapOnPrinter()
        {
            var printer = new WifiPrinter(58);
            var bitmap = Bitmap.CreateBitmap(16, 2, Bitmap.Config.Argb8888);
            bitmap.SetPixel(0, 0, Color.Black);
            bitmap.SetPixel(9, 1, Color.Black);
            Assert.True(await printer.Connect("127.0.0.1"));
            // 16 pixels per row pack into 2 bytes, and 2 rows make 4 bytes. Pixel (0,0) is the top
            // bit of the first byte (80), and pixel (9,1) is the second bit of row 1's second byte
            // (40), giving 80 00 00 40. The last argument, 7, names the stored graphic IMG7.
            Assert.True(await printer.LoadImageToPrinter(bitmap, 16, 0, 7));
            Assert.Equal(new[] { "stored R:IMG7.GRF" }, PageAfter(device, 1));
            Assert.Contains("~DGR:IMG7.GRF,4,2,80000040", device.Received);
            Assert.True(await printer.Disconnect());
        }

        [Fact]
        public async Task RejectsWhatItCannotPrint()
        {
            var printer = new WifiPrinter(80);
            Assert.True(await printer.Connect("127.0.0.1"));
            // Unlike the Epson driver, this driver throws for an unsupported barcode type and for
            // a null bitmap.
            await Assert.ThrowsAsync<BarcodeTypeNotSupportedException>(() => printer.PrintBarCode("1", BarcodeSystem.MaxiCode, 2, 50, 0));
            await Assert.ThrowsAsync<BitmapInvalidException>(() => printer.PrintBitmap(null));
            await printer.Disconnect();
        }

        [Fact]
        public async Task ConnectFailsWhenPrinterNotReadyOrAbsent()
        {
            // Printing fails before any Connect.
            Assert.False(await new WifiPrinter(80).Print("before connect"));
            // With media reported out, Connect fails although the printer answers; once the device
            // is stopped, nothing answers at all.
            device.Settings["media.status"] = "out";
            Assert.False(await new WifiPrinter(80).Connect("127.0.0.1"));
            device.Stop();
            Assert.False(await new WifiPrinter(80).Connect("127.0.0.1"));
        }
    }
}
