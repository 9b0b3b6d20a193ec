/*
 * Runs the point-of-sale program's entry point in-process against a local Omni server, Point
 * terminal and printer on free ports, with a temp directory for the database and settings file.
 * RunAsync loads the packaged settings, points them at these endpoints, writes them out and passes
 * the file plus barcodes to Program.Run. It returns the exit code and the non-empty output lines.
 * The tests read the numbered progress lines and then confirm the effects on the terminal, the
 * server's transaction repository and the printed page.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using LinkOsPrinter;
using OmniServer;
using Stubs;
using Xunit;
using RemoteTransactionRepository = MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Transactions.TransactionRepository;

namespace Tests.Start
{
    /// <summary>The start sets the VF_* keys, and the store's and Omni server's settings too: the collection runs alone.</summary>
    [CollectionDefinition("Ixdara Point settings", DisableParallelization = true)]
    public class IxdaraPointSettingsCollection { }

    /// <summary>Runs the program's start in-process on a temp store and settings file against the stand-ins on free ports.</summary>
    [Collection("Ixdara Point settings")]
    public class StartTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own server, terminal,
        /// printer and temp directory, all released in Dispose.
        /// </summary>
        readonly Server omni = new Server(Path.Combine(AppContext.BaseDirectory, "omni-data.json")).Start();
        readonly PointTerminal terminal = new PointTerminal().Start();
        readonly LinkOsPrinterStandIn printer = new LinkOsPrinterStandIn().Start();
        readonly string directory = Directory.CreateTempSubdirectory("pos-start-").FullName;

        public void Dispose()
        {
            omni.Dispose();
            terminal.Dispose();
            printer.Stop();
            // The directory is deleted recursively, taking the database with it.
            Directory.Delete(directory, true);
        }

        async Task<(int exit, string[] lines)> RunAsync(string password, params string[] barcodes)
        {
            // The packaged settings file is only a template; the copy written into the temp
            // directory is what the program reads.
            var settings = JsonSerializer.Deserialize<Pos.Settings>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "pos.settings.json")));
            settings.DatabasePath = Path.Combine(directory, "pos.db3");
            settings.OmniServerUrl = omni.Url;
            settings.Password = password;
            settings.PointMainPort = terminal.MainPort;
            settings.PointSecondaryPort = terminal.SecondaryPort;
            settings.PrinterPort = printer.Port;
            string file = Path.Combine(directory, "pos.settings.json");
            File.WriteAllText(file, JsonSerializer.Serialize(settings));
            var output = new StringWriter();
            // The settings file path is the first argument, and each barcode follows as its own
            // argument.
            int exit = await Pos.Program.Run(new[] { file }.Concat(barcodes).ToArray(), output);
            // Empty entries are dropped, so lines holds only text the program wrote.
            return (exit, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public async Task SaleIsReplicatedTotalledPaidPrintedAndPosted()
        {
            // Three scans, two of them the same barcode, give 3 items totalling 7.50.
            var (exit, lines) = await RunAsync("1234", "5000000000011", "5000000000028", "5000000000028");

            Assert.Equal(0, exit);
            // Each line starts with a step number: 2 replication, 3 login, 4 items and total, 5
            // payment, 6 printing, 7 posting and the offline queue.
            Assert.Contains("2 replicated 21 tables from " + omni.Url, lines);
            Assert.Contains("3 staff 101 logged in: Anna Berg", lines);
            Assert.Contains("4 item 40000 Coffee: 1 x 3.50 = 3.50", lines);
            Assert.Contains("4 total 7.50 USD (net 6.82, tax 0.68), 3 items", lines);
            // A new plugin instance reports the label the terminal registered, so the pairing made
            // during the run was kept.
            Assert.True(terminal.IsPaired(new Infrastructure.ExternalAccessory.Ixdara.Point.IxdaraPoint().MacLabel));
            string paid = lines.Single(l => l.StartsWith("5 paid "));
            Assert.StartsWith("5 paid 7.50 USD by CREDIT ************1111: Approved, authorisation ", paid);
            // The last line is the offline queue count, which must be zero once the sale has been
            // posted.
            Assert.Equal("0 left", lines.Last().Substring("7 offline queue: ".Length));

            // The sixth space-separated word of the posting line is the receipt number, with its
            // trailing comma removed.
            string receipt = lines.Single(l => l.StartsWith("7 sale posted offline: receipt ")).Split(' ')[5].TrimEnd(',');
            // The posted sale is read back through the server's repository, and its gross amount
            // and authorisation code must match the output.
            var posted = new RemoteTransactionRepository().GetTransactionByReceiptNumber("S0001", "P0001", receipt);
            Assert.Equal(7.50m, posted.GrossAmount.Value);
            Assert.Contains("authorisation " + posted.TenderLines.Single().Payment.AuthenticationCode + ",", paid);
            Assert.Contains("6 receipt " + receipt + " printed on 127.0.0.1:" + printer.Port + ", 16 lines", lines);
            // Printing may still be in progress, so the test waits up to five seconds for the feed
            // entry, locking the page that the printer adds to.
            SpinWait.SpinUntil(() => { lock (printer.Page) return printer.Page.Contains("feed"); }, 5000);
            lock (printer.Page)
            {
                Assert.Contains("text: TOTAL 7.50 USD", printer.Page);
                Assert.Contains("text: AUTH " + posted.TenderLines.Single().Payment.AuthenticationCode, printer.Page);
                // The receipt number is printed as a barcode, second to last on the page.
                Assert.Equal("barcode BC: " + receipt, printer.Page[printer.Page.Count - 2]);
            }
        }

        [Fact]
        public async Task UnknownBarcodeEndsTheSale()
        {
            // An unknown barcode stops the run with exit code 1 before payment, so the terminal
            // never receives a request.
            var (exit, lines) = await RunAsync("1234", "5000000000011", "999");

            Assert.Equal(1, exit);
            Assert.Equal("error: No item with barcode 999", lines.Last());
            Assert.Empty(terminal.Requests);
        }

        [Fact]
        public async Task WrongPasswordEndsBeforeTheSale()
        {
            // A wrong password stops the run after login, so no step-4 item or total lines appear.
            var (exit, lines) = await RunAsync("4321", "5000000000011");

            Assert.Equal(1, exit);
            Assert.Equal("error: Invalid user name or password", lines.Last());
            Assert.DoesNotContain(lines, l => l.StartsWith("4 "));
        }
    }
}
