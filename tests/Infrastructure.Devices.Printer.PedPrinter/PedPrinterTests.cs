/*
 * Tests the PED printer driver, which prints through a terminal management object; here that is
 * the plugin's mock EAManagement, whose Printer records each item. Text arrives as ReceiptLine
 * entries carrying size and weight. A barcode arrives as a rendered Bitmap, and a cut arrives as a
 * newline string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Graphics;
using Infrastructure.Devices.Printer.Base.Utils;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using MelveDex.Engine.Domain.EFT;
using Xunit;
using PedPrinter = Infrastructure.Devices.Printer.PedPrinter.Printer;

namespace Tests.PedPrinterDriver
{
    public class PedPrinterTests
    {
        [Fact]
        public async Task PrintsReceiptOnTerminalPrinter()
        {
            var terminal = new MelveDex.Engine.Plugin.Mock.EAManagement();
            var printer = new PedPrinter(terminal);
            // The printer is not connected until Connect is called; the path given to Connect is
            // handed on to the terminal's printer.
            Assert.False(await printer.IsConnected());
            Assert.True(await printer.Connect("/dev/printer"));
            Assert.True(await printer.IsConnected());
            Assert.True(await printer.Print("Welcome"));
            Assert.True(await printer.PrintReceipt(new List<PrintLine>
            {
                new PrintLine { LineType = PrintLineType.Text, Text = "Store 1", FontType = FontType.Bold, FontSize = FontSize.Large },
                new PrintLine { LineType = PrintLineType.Text, Text = "Item 2.50", FontType = FontType.Normal, FontSize = FontSize.Small },
                new PrintLine { LineType = PrintLineType.Barcode, Text = "0001234", BarcodeSystem = BarcodeSystem.Code128 },
                new PrintLine { LineType = PrintLineType.Cut },
            }, true));

            var page = terminal.Printer.Page;
            Assert.Equal("/dev/printer", terminal.Printer.Path);
            // Text from Print and receipt text lines both land as ReceiptLine entries, in call
            // order.
            Assert.Equal(new[] { "Welcome", "Store 1", "Item 2.50" }, page.Take(3).Cast<ReceiptLine>().Select(l => l.Line));
            // Bold with Large maps to TextSize.Large and TextWeight.Bold.
            Assert.Equal((TextSize.Large, TextWeight.Bold), (((ReceiptLine)page[1]).TextSize, ((ReceiptLine)page[1]).TextWeight));
            var barcode = (Bitmap)page[3];
            // The Code 128 barcode is drawn as a 400x50 bitmap; scanning its middle row, y = 25,
            // the first pixel that is not white is black.
            Assert.Equal((400, 50), (barcode.Width, barcode.Height));
            Assert.Equal(Color.Black.ToArgb(), Enumerable.Range(0, 400).Select(x => barcode.GetPixel(x, 25)).First(p => p != Color.White.ToArgb()));
            Assert.Equal("\n", page[4]);
        }

        [Fact]
        public async Task RejectsUnsupportedBarcode()
        {
            var printer = new PedPrinter(new MelveDex.Engine.Plugin.Mock.EAManagement());
            await printer.Connect("/dev/printer");
            // EAN-13 is refused with BarcodeInvalidException, not with the
            // BarcodeTypeNotSupportedException the LinkOS and ZQ110 drivers throw.
            await Assert.ThrowsAsync<BarcodeInvalidException>(() => printer.PrintBarCode("1", BarcodeSystem.Ean13, 2, 50, 0));
        }
    }
}
