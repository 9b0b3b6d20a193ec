/*
 * Tests the LinkOS Bluetooth driver against a bonded device served by LinkOsPrinterStandIn,
 * reusing the receipt from the Wi-Fi tests and checking the page the device records.
 */
using System.Threading.Tasks;
using Android.Bluetooth;
using LinkOsPrinter;
using Tests.LinkOSWifi;
using Xunit;
using BluetoothPrinter = Infrastructure.Devices.Printer.LinkOS.Bluetooth.Printer;

namespace Tests.LinkOSBluetooth
{
    public class BluetoothPrinterTests
    {
        [Fact]
        public async Task PrintsReceiptOnNamedBondedPrinter()
        {
            BluetoothAdapter.DefaultAdapter.Enable();
            BluetoothAdapter.DefaultAdapter.Bond("XXRAJ 4410", "AC:3F:A4:00:44:10");
            var device = new LinkOsPrinterStandIn();
            device.PairBluetooth("AC:3F:A4:00:44:10");

            var printer = new BluetoothPrinter(80);
            // An empty name still connects here, to the one printer bonded in this test.
            Assert.True(await printer.Connect(""));
            Assert.True(await printer.PrintReceipt(WifiPrinterTests.Receipt(), true));
            // With true the printer disconnects after printing; here the cut line comes out as a
            // plain feed.
            Assert.False(await printer.IsConnected());
            Assert.Equal(new[] { "text: Store 1", "text: Item 2.50", "barcode BC: 0001234", "feed" }, device.Page);

            var byName = new BluetoothPrinter(80);
            // "XXRAJ 44" is only the start of the bonded name "XXRAJ 4410", and it still connects.
            Assert.True(await byName.Connect("XXRAJ 44"));
            Assert.True(await byName.IsConnected());
            Assert.True(await byName.Disconnect());
        }

        [Fact]
        public async Task ConnectFailsForUnknownDevice()
        {
            BluetoothAdapter.DefaultAdapter.Enable();
            // The adapter is on, but no bonded device has this name.
            Assert.False(await new BluetoothPrinter(80).Connect("NoSuchPrinter"));
        }
    }
}
