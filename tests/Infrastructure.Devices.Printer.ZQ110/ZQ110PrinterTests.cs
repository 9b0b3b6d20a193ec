/*
 * Runs the ZQ110 driver end to end against bonded Bluetooth devices and checks what reaches the
 * printer's page. The first test bonds a matching device and connects with an empty string so that
 * the driver finds it by name. It then prints a receipt and a QR code, disconnects and compares
 * the recorded page. The second test runs with no bonded printer and checks the failures and
 * exceptions.
 */
using System.Threading.Tasks;
using Android.Bluetooth;
using Infrastructure.Devices.Printer.Base.Utils;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using Tests.LinkOSWifi;
using Xunit;
using ZQ110Printer = Infrastructure.Devices.Printer.ZQ110.Printer;

namespace Tests.ZQ110Driver
{
    public class ZQ110PrinterTests
    {
        [Fact]
        public async Task PrintsReceiptOnBondedZQ110()
        {
            BluetoothAdapter.DefaultAdapter.Enable();
            // The name contains "ZQ110", so Connect("") resolves to this address.
            BluetoothAdapter.DefaultAdapter.Bond("ZQ110 0217", "00:1D:DF:02:17:00");
            var printer = new ZQ110Printer();
            Assert.True(await printer.Connect(""));
            Assert.True(await printer.IsConnected());
            // The receipt is expected to yield two text lines, a code128 barcode (type 67)
            // followed by a two-line feed, and then a four-line feed.
            Assert.True(await printer.PrintReceipt(WifiPrinterTests.Receipt(), false));
            Assert.True(await printer.PrintBarCode("P000100000001", BarcodeSystem.QrCode, 4, 0, 0));
            Assert.True(await printer.Disconnect());
            // After disconnecting, the status request returns a state change with Arg1 0, so the
            // result is false.
            Assert.False(await printer.IsConnected());
            Assert.Equal(new[] { "text: Store 1", "text: Item 2.50", "barcode 67: 0001234", "feed 2", "feed 4", "qr: P000100000001", "feed 2" }, Com.Zebra.Zq110.ZQ110.PageOf("00:1D:DF:02:17:00"));
        }

        [Fact]
        public async Task FailsWithoutPrinterAndRejectsBadInput()
        {
            var printer = new ZQ110Printer();
            // The address is not bonded, so the connect reports state 0 and the result is false.
            Assert.False(await printer.Connect("00:1D:DF:99:99:99"));
            Assert.False(await printer.IsConnected());
            // Printing while disconnected draws the error message (What 13), so the result is
            // false.
            Assert.False(await printer.Print("lost"));
            await Assert.ThrowsAsync<BarcodeTypeNotSupportedException>(() => printer.PrintBarCode("1", BarcodeSystem.MaxiCode, 2, 50, 0));
            // The null bitmap's failure is wrapped as BitmapInvalidException.
            await Assert.ThrowsAsync<BitmapInvalidException>(() => printer.LoadImageToPrinter(null, 100, 0, 1));
        }
    }
}
