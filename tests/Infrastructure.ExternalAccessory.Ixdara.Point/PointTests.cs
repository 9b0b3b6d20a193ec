/*
 * Tests the Ixdara Point integration against PointTerminal, a local terminal reached on a main and
 * a secondary port. Each test instance starts its own terminal and an EAManagement whose
 * IxdaraPoint settings point at it, and PairedAsync registers a pairing before any EFT operation
 * runs. Payments, refunds, voids and last-transaction lookups go through EFT. The assertions check
 * both the mapped responses and the XML requests the terminal recorded, in order.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Infrastructure.ExternalAccessory.BarcodeScanner;
using Infrastructure.ExternalAccessory.EFT;
using Infrastructure.ExternalAccessory.ExternalAccessoryManagement;
using Infrastructure.ExternalAccessory.Ixdara.Point;
using Stubs;
using Xunit;

namespace Tests.ExternalAccessory
{
    /// <summary>017 keeps its pairing and the terminal's address in the shared CrossSettings keys VF_*:
    /// every test points them at its own terminal stand-in and pairs afresh.</summary>
    [Collection("Ixdara Point settings")]
    public class PointTests : IDisposable
    {
        /// <summary>
        /// Started per test instance and disposed in Dispose, so no test sees another test's
        /// pairings or requests.
        /// </summary>
        readonly PointTerminal terminal = new PointTerminal().Start();
        readonly EAManagement eam = new EAManagement(null);

        public PointTests()
        {
            // The loopback address and this terminal's two ports; they must be set before any
            // register or payment call.
            eam.IxdaraPoint.IPAddress = "127.0.0.1";
            eam.IxdaraPoint.MainPort = terminal.MainPort;
            eam.IxdaraPoint.SecondaryPort = terminal.SecondaryPort;
        }

        public void Dispose() => terminal.Dispose();

        async Task<EFT> PairedAsync()
        {
            // The entry-code callback is ignored here; LastError becomes the assertion message if
            // registration fails.
            Assert.True(await eam.RegisterDeviceAsync(code => { }), eam.LastError);
            return new EFT(eam);
        }

        /// <summary>
        /// Transaction id POS1-000123 shows up on the customer receipt as INVOICE 000123; USD is
        /// accepted, while EUR is refused in a later test.
        /// </summary>
        static PaymentRequest Purchase(decimal amount, string currency = "USD") =>
            new PaymentRequest { TransactionId = "POS1-000123", CurrencyCode = currency, AmountBreakdown = new AmountBreakdown { TotalAmount = amount } };

        [Fact]
        public async Task RegisterTestAndUnregisterThePairing()
        {
            string shown = null;
            // The callback receives the entry code to show; the code is four digits and is also
            // stored in the IxdaraPoint settings.
            Assert.True(await eam.RegisterDeviceAsync(code => shown = code));

            Assert.Matches("^[0-9]{4}$", shown);
            Assert.Equal(shown, eam.IxdaraPoint.EntryCode);
            // The terminal now knows the pairing under the MAC label held in the settings.
            Assert.True(terminal.IsPaired(eam.IxdaraPoint.MacLabel));
            Assert.True(eam.IsRegistered);
            Assert.Equal(ConnectionStatus.Active, await eam.GetConnectionStatusAsync());

            // Captured before unregistering, so the terminal can be asked about this same label
            // afterwards.
            string label = eam.IxdaraPoint.MacLabel;
            // Unregistering removes the pairing on both sides and turns the connection status
            // Inactive.
            Assert.True(await eam.UnregisterDeviceAsync(null));
            Assert.False(terminal.IsPaired(label));
            Assert.False(eam.IsRegistered);
            Assert.Equal(ConnectionStatus.Inactive, await eam.GetConnectionStatusAsync());
        }

        [Fact]
        public async Task PurchaseIsCapturedInASessionWithBothReceipts()
        {
            var eft = await PairedAsync();

            var response = await eft.RequestPaymentAsync(Purchase(12.5m), s => { });

            Assert.Equal(AuthorizationStatus.Approved, response.AuthorizationStatus);
            Assert.Equal(12.50m, response.AmountBreakdown.TotalAmount);
            Assert.NotEmpty(response.EftPaymentInfo.eftTransactionId);
            // Only the last four digits of the card number are checked.
            Assert.EndsWith("1111", response.EftPaymentInfo.cardNumber);
            Assert.Equal("MERCHANT COPY", response.MerchantReceipt[0]);
            Assert.Equal("CUSTOMER COPY", response.CustomerReceipt[0]);
            Assert.Contains("INVOICE 000123", response.CustomerReceipt);
            // Skip(1) drops the single request sent while pairing; the payment itself runs as a
            // session of START, CAPTURE and FINISH.
            Assert.Equal(new[] { "START", "CAPTURE", "FINISH" }, terminal.Requests.Skip(1).Select(r => (string)r.Element("COMMAND")));
        }

        [Fact]
        public async Task PurchaseUnderACommaCultureSendsAndReadsPointAmounts()
        {
            var eft = await PairedAsync();
            var culture = CultureInfo.CurrentCulture;
            // Under de-DE, 12.5 would be formatted as 12,50; the terminal must still receive
            // 12.50, and its reply must parse back to 12.50.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var response = await eft.RequestPaymentAsync(Purchase(12.5m), s => { });

                Assert.Equal("12.50", (string)terminal.Requests.Single(r => (string)r.Element("COMMAND") == "CAPTURE").Element("TRANS_AMOUNT"));
                Assert.Equal(12.50m, response.AmountBreakdown.TotalAmount);
            }
            finally
            {
                // Restored even when an assertion fails, so the remaining tests run under the
                // previous culture.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public async Task RefundIsCredited()
        {
            var eft = await PairedAsync();

            var response = await eft.RequestRefundAsync(new RefundRequest { TransactionId = "R-42", CurrencyCode = "USD", AmountBreakdown = new AmountBreakdown { TotalAmount = 7m } }, s => { });

            Assert.Equal(AuthorizationStatus.Approved, response.AuthorizationStatus);
            Assert.Equal(7m, response.AmountBreakdown.TotalAmount);
            // The second line of the merchant receipt names the transaction type.
            Assert.Equal("REFUND", response.MerchantReceipt[1]);
        }

        [Fact]
        public async Task VoidReversesACaptureOnce()
        {
            var eft = await PairedAsync();
            var payment = await eft.RequestPaymentAsync(Purchase(30m), s => { });
            var request = new VoidRequest { TransactionId = "POS1-000123", Amount = 30m, PaymentType = "", EftTransactionIdentifier = payment.EftPaymentInfo.eftTransactionId };

            // The same void is sent twice: the first reverses the capture, and the second finds
            // nothing to reverse and returns Unknown with the terminal's message.
            var voided = await eft.RequestVoidAsync(request, s => { });
            var again = await eft.RequestVoidAsync(request, s => { });

            Assert.Equal(AuthorizationStatus.Approved, voided.AuthorizationStatus);
            Assert.Equal(30m, voided.AmountBreakdown.TotalAmount);
            Assert.Equal(AuthorizationStatus.Unknown, again.AuthorizationStatus);
            Assert.Equal("Transaction not found", again.EftPaymentInfo.eftMessage);
        }

        [Fact]
        public async Task LastTransactionReportsTheLastPayment()
        {
            var eft = await PairedAsync();
            var payment = await eft.RequestPaymentAsync(Purchase(4.2m), s => { });

            // Returns the payment made just before, matched by its EFT transaction id.
            var last = await eft.TransactionGetPreviousPaymentAsync();

            Assert.Equal(AuthorizationStatus.Approved, last.AuthorizationStatus);
            Assert.Equal(4.2m, last.AmountBreakdown.TotalAmount);
            Assert.Equal(payment.EftPaymentInfo.eftTransactionId, last.EftPaymentInfo.eftTransactionId);
        }

        [Fact]
        public async Task CancelOnTheSecondaryPortStopsAPaymentWaitingForACard()
        {
            var eft = await PairedAsync();
            // With no card set, the terminal waits for one, which keeps the payment open for the
            // cancel.
            terminal.Card = null;

            // Not awaited yet: the test polls every 20 ms until the terminal is waiting for a card
            // and only then cancels, so the cancel reaches a payment already in progress.
            var payment = eft.RequestPaymentAsync(Purchase(9m), s => { });
            while (!terminal.WaitingForCard) await Task.Delay(20);
            await eft.CancelTransactionAsync();

            // The cancel sent on the secondary port ends the pending payment as Cancelled.
            Assert.Equal(AuthorizationStatus.Cancelled, (await payment).AuthorizationStatus);
        }

        [Fact]
        public async Task ScannedBarcodesAreRaisedWithTheirType()
        {
            await PairedAsync();
            var scanner = new Infrastructure.ExternalAccessory.Ixdara.Point.BarcodeScanner(eam);
            var scanned = new TaskCompletionSource<string>();
            // TrySetResult ignores any later scans once the first scan has completed the task.
            scanner.BarcodeScanned += (code, type) => scanned.TrySetResult(code + " " + type);

            await scanner.PowerOnScanner();
            // The terminal sends type 0018, which the scanner raises as QRCode.
            terminal.ScanBarcode("https://example.org/x", "0018");
            // WaitAsync fails the test if no scan is raised within 10 seconds.
            var result = await scanned.Task.WaitAsync(TimeSpan.FromSeconds(10));
            scanner.PowerOffScanner();

            Assert.Equal("https://example.org/x QRCode", result);
        }

        [Fact]
        public async Task PaymentInAnotherCurrencyIsRefusedWithoutContactingTheTerminal()
        {
            var eft = await PairedAsync();
            // The request count before the payment, used to prove that the refusal sends nothing.
            int sent = terminal.Requests.Count;

            var response = await eft.RequestPaymentAsync(Purchase(5m, "EUR"), s => { });

            Assert.Equal(AuthorizationStatus.Unknown, response.AuthorizationStatus);
            Assert.Equal("Currency (EUR) not supported for this terminal", response.EftPaymentInfo.eftMessage);
            Assert.Equal(sent, terminal.Requests.Count);
        }

        [Fact]
        public async Task TerminalThatNoLongerKnowsThePairingRefusesTheMac()
        {
            var eft = await PairedAsync();
            // Replacing the locally stored MAC key makes later requests fail the terminal's MAC
            // check.
            eam.IxdaraPoint.MAC = "another key";

            Assert.False(await eam.TestMacAsync());
            Assert.Equal("MAC verification failed", eam.LastError);
            var response = await eft.RequestPaymentAsync(Purchase(1m), s => { });
            Assert.Equal(AuthorizationStatus.Unknown, response.AuthorizationStatus);
            // The payment fails because its session cannot start; the message is the MAC error
            // after a fixed prefix.
            Assert.Equal("Could not start session: MAC verification failed", response.EftPaymentInfo.eftMessage);
        }

        [Fact]
        public async Task TerminalNotListeningLeavesTheVoidUnknown()
        {
            var eft = await PairedAsync();
            // Disposing the terminal after pairing leaves nothing listening.
            terminal.Dispose();

            var voided = await eft.RequestVoidAsync(new VoidRequest { Amount = 3m, PaymentType = "", EftTransactionIdentifier = "00000001" }, s => { });
            Assert.Equal(AuthorizationStatus.Unknown, voided.AuthorizationStatus);
            // With no reply the status stays Unknown, but the requested amount is still reported.
            Assert.Equal(3m, voided.AmountBreakdown.TotalAmount);
        }
    }
}
