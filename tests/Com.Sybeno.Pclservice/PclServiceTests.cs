/*
 * Exercises a subclassed PclService against the PclTerminal that JavaHost keeps behind the
 * service's Java handle. Each test seeds that terminal, then calls service methods, which report
 * success as a bool and return their results through one-element or fixed-size arrays. It then
 * checks both those arrays and what the terminal recorded. Scanned barcodes come back through the
 * BarcodeEvent override. Receipt printing during a transaction comes back through an
 * IPclServiceCallback registered with the service, so each result is checked along the path the
 * app itself would see.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Graphics;
using Com.Sybeno.Pclservice;
using Java.Interop.Host;
using SybenoPcl;
using Xunit;

namespace Tests.PclService
{
    public class PclServiceTests
    {
        /// <summary>The app's service: barcodes read reach its barcodeEvent.</summary>
        class Service : Com.Sybeno.Pclservice.PclService
        {
            /// <summary>
            /// Filled synchronously, with one entry per BarcodeEvent call: BcrStartScan has already
            /// returned when the test reads this list.
            /// </summary>
            public readonly List<string> Scanned = new List<string> ();
            /// <summary>
            /// Looks up the terminal object paired with this service's Java handle, so tests can
            /// seed its queues and settings and read what it recorded.
            /// </summary>
            public PclTerminal Terminal => (PclTerminal) JavaHost.Deref (Handle);
            /// <summary>
            /// Decodes the raw barcode bytes as ASCII; the terminal was given the code as a string,
            /// so the round trip yields the same text.
            /// </summary>
            public override void BarcodeEvent (byte[] p0) => Scanned.Add (Encoding.ASCII.GetString (p0));
        }

        /// <summary>The app's printer callback: what the terminal asks it to print.</summary>
        class Printer : Java.Lang.Object, IPclServiceCallback
        {
            /// <summary>
            /// One entry per callback, in call order; a text call records its text and its first
            /// style byte, which the entry labels as the font.
            /// </summary>
            public readonly List<string> Asked = new List<string> ();
            public int ShouldStartReceipt (sbyte p0) { Asked.Add ("start " + p0); return 0; }
            public void ShouldPrintText (string p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6) => Asked.Add (p0 + " font " + p1);
            public void ShouldPrintRawText (byte[] p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6, sbyte p7) => Asked.Add ("raw");
            public void ShouldPrintImage (Bitmap p0, sbyte p1) => Asked.Add ("image");
            public int ShouldEndReceipt () { Asked.Add ("end"); return 0; }
            public void ShouldFeedPaper (int p0) => Asked.Add ("feed");
            public void ShouldCutPaper () => Asked.Add ("cut");
            public void ShouldAddSignature () => Asked.Add ("signature");
            public void ShouldDoSignatureCapture (int p0, int p1, int p2, int p3, int p4) => Asked.Add ("capture");
            public void SignatureTimeoutExceeded () => Asked.Add ("timeout");
        }

        /// <summary>
        /// Fixed-size output buffers come back with NUL bytes after the text, and this trims them:
        /// a 12-byte serial buffer holding "12345678" reads back as just those eight characters.
        /// </summary>
        static string Ascii (byte[] b) => Encoding.ASCII.GetString (b).TrimEnd ('\0');

        [Fact]
        public void BarcodeReaderAndPrinter ()
        {
            var service = new Service ();
            service.Terminal.Barcodes.Enqueue ("5901234123457");
            // Fifteen counts as low for this terminal: IsPrinterBatteryLow later writes 1, while
            // GetBatteryLevel echoes 15.
            service.Terminal.BatteryLevel = 15;
            // Shared one-byte status buffer; each printer call below writes its status or flag
            // into r[0].
            var r = new byte [1];

            Assert.True (service.OpenBarcode (r));
            Assert.True (service.BcrStartScan (r));
            Assert.Equal (new [] { "5901234123457" }, service.Scanned);
            Assert.True (service.CloseBarcode (r));

            var bitmap = Bitmap.CreateBitmap (2, 3, Bitmap.Config.Argb8888);
            Assert.True (service.OpenPrinter (r));
            Assert.True (service.SetPrinterFont (2, r));
            Assert.True (service.PrintText ("TOTAL 12.50", r));
            Assert.True (service.PrintBitmapObject (bitmap, r));
            // The data array has four bytes but the length argument is 3, so only the first three
            // bytes are stored, as page[2] shows.
            Assert.True (service.StoreLogo ("shop", 0, new byte [] { 9, 8, 7, 0 }, 3, r));
            Assert.True (service.PrintLogo ("shop", r));
            // GetPrinterStatus writes 0 into r[0] for this seeded terminal; the low-battery query
            // then overwrites the same byte with 1, and its bool result is not checked.
            Assert.True (service.GetPrinterStatus (r));
            Assert.Equal (0, r [0]);
            service.IsPrinterBatteryLow (r);
            Assert.Equal (1, r [0]);
            var level = new int [1];
            Assert.True (service.GetBatteryLevel (level));
            Assert.Equal (15, level [0]);

            // The terminal records each printed item in order: the text as a string, the bitmap as
            // the very same instance, and the logo as its three stored bytes.
            var page = service.Terminal.Page;
            Assert.Equal ("TOTAL 12.50", page [0]);
            Assert.Same (bitmap, page [1]);
            Assert.Equal (new byte [] { 9, 8, 7 }, (byte[]) page [2]);
            Assert.Equal (2, service.Terminal.Font);
        }

        [Fact]
        public void TransactionFillsItsOutAndPrintsTheReceiptThroughTheRegisteredCallback ()
        {
            var service = new Service ();
            var printer = new Printer ();
            // Registered before DoTransaction, so the receipt printed during that transaction
            // reaches this callback.
            service.RegisterCallback (printer);
            var tin = new TransactionIn ();
            Assert.True (tin.SetAmount ("1250"));
            tin.SetCurrencyCode ("978");
            tin.SetOperation ("C");
            var tout = new TransactionOut ();

            // DoTransaction fills tout's Java-side fields and, while the callback is registered,
            // asks it to print the receipt.
            Assert.True (service.DoTransaction (tin, tout));
            service.UnregisterCallback (printer);
            // DoTransactionEx still succeeds after unregistering, but it adds nothing to
            // printer.Asked, which keeps only the five calls from the first transaction.
            Assert.True (service.DoTransactionEx (tin, new TransactionOut (), 2, new byte [4], 5L, new byte [4], new long [1]));

            // Reads tout's Java-side fields through the JavaObject that its handle maps to.
            var result = ((JavaObject) JavaHost.Deref (tout.Handle)).Fields;
            // An error code of "0000", plus the amount and currency echoed from tin and an
            // authorization number.
            Assert.Equal (("0000", "1250", "978", "000001"), (result ["c3Error"], result ["amount"], result ["currencyCode"], result ["authorizationNumber"]));
            // Both text calls carry style byte 0, which the Printer above records as font 0.
            Assert.Equal (new [] { "start 1", "AMOUNT 1250 978 font 0", "AUTH 000001 font 0", "end", "cut" }, printer.Asked);
            // Both transactions are counted, including the one run with no callback registered.
            Assert.Equal (2, service.Terminal.Transactions);
            // The first argument recorded for doTransactionEx wraps the very TransactionIn
            // instance passed in; its Peer is checked by reference.
            Assert.Same (tin, service.Terminal.LastCall ("doTransactionEx").Args [0] is JavaObject j ? j.Peer : null);
        }

        [Fact]
        public void MessagingTerminalDataAndTmsParameters ()
        {
            var service = new Service ();
            var terminal = service.Terminal;
            terminal.SerialNumber = "12345678";
            terminal.Model = "M2";
            terminal.Incoming.Enqueue (new byte [] { 1, 2, 3 });

            // A length of 3 limits the send to the first three bytes of the four-byte buffer, so
            // the trailing 0 never reaches terminal.Sent.
            Assert.True (service.SendMessage (new byte [] { 7, 8, 9, 0 }, new [] { 3 }));
            var buffer = new byte [8];
            var length = new int [1];
            // The queued incoming message is copied into the eight-byte buffer and its length, 3,
            // into length[0]; only that prefix is compared.
            Assert.True (service.ReceiveMessage (buffer, length));
            Assert.Equal (new byte [] { 1, 2, 3 }, buffer.Take (length [0]));
            Assert.Equal (new byte [] { 7, 8, 9 }, terminal.Sent.Single ());

            var serial = new byte [12];
            var model = new byte [4];
            // Both values are written NUL-padded into the caller's buffers, so the four-byte model
            // buffer holds "M2" plus padding; the SerialNumber property reads the same serial.
            Assert.True (service.GetTerminalInfo (serial, model));
            Assert.Equal (("12345678", "M2", "12345678"), (Ascii (serial), Ascii (model), service.SerialNumber));
            // The time round-trips through the terminal as the same twelve ASCII characters.
            Assert.True (service.SetTerminalTime (Encoding.ASCII.GetBytes ("261211013000")));
            var time = new byte [12];
            Assert.True (service.GetTerminalTime (time));
            Assert.Equal ("261211013000", Ascii (time));

            var r = new byte [1];
            // TMS parameters round-trip: each of the four strings written comes back in element 0
            // of its own one-element array, and the fifth array is passed but not checked.
            Assert.True (service.TmsWriteParam ("pos", "tms", "host", "127.0.0.1", r));
            string[] a = new string [1], b = new string [1], c = new string [1], d = new string [1], e = new string [1];
            Assert.True (service.TmsReadParam (a, b, c, d, e, r));
            Assert.Equal (new [] { "pos", "tms", "host", "127.0.0.1" }, new [] { a [0], b [0], c [0], d [0] });
        }
    }
}
