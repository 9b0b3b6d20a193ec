/*
 * Tests the VIM payment API bindings against a VimTerminal object on the Java side. Api wraps the
 * terminal as IVimApi, Param builds each parameters object as a Java object with named fields, and
 * one Listener records every callback together with the Java object it received. The first test
 * checks the order of the calls that reach the terminal, and the order and contents of the results
 * the listener hears. The second drives each operation into its failure path and checks the error
 * texts, and the third checks that the managed builders return what was set. Terminal and listener
 * state build up across calls within a test, so the order of the calls matters.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Ixdara.Vim.Api;
using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Common.Loyalty;
using Com.Ixdara.Vim.Api.Common.Receipt;
using Com.Ixdara.Vim.Api.Device_requests.Display;
using Com.Ixdara.Vim.Api.Device_requests.Input;
using Com.Ixdara.Vim.Api.Device_requests.Print;
using Com.Ixdara.Vim.Api.Events;
using Com.Ixdara.Vim.Api.Listeners;
using Com.Ixdara.Vim.Api.Parameters;
using Com.Ixdara.Vim.Api.Results;
using IxdaraVim;
using Java.Interop.Host;
using Xunit;

namespace Tests.VimApi
{
    public class VimApiTests
    {
        /// <summary>One listener for every operation: each callback with the Java-side object it was handed.</summary>
        class Listener : Java.Lang.Object, ILoginResultListener, ILogoutResultListener, ITransactionResultListener,
            ITransactionStatusResultListener, IReconciliationResultListener, IResetContextResultListener, IAdminResultListener,
            IInputResultListener, ICardInfoResultListener, IVimApiListener, IVimListener, ITerminalConnectListener
        {
            /// <summary>
            /// The calls are kept in arrival order, and both tests compare this sequence as a
            /// whole, so one extra or missing callback fails them.
            /// </summary>
            public readonly List<(string Name, JavaObject Value)> Calls = new List<(string, JavaObject)> ();
            /// <summary>
            /// Deref turns the callback argument's JNI handle back into the JavaObject behind it,
            /// so assertions can read the fields the terminal set; a null argument would throw here
            /// at value.Handle.
            /// </summary>
            void Got (string name, Java.Lang.Object value) => Calls.Add ((name, (JavaObject) JavaHost.Deref (value.Handle)));

            public void OnSuccess (LoginResult p0) => Got ("login", p0);
            public void OnFailure (LoginFailureResult p0) => Got ("login failed", p0);
            public void OnSuccess (LogoutResult p0) => Got ("logout", p0);
            public void OnFailure (LogoutFailureResult p0) => Got ("logout failed", p0);
            public void OnSuccess (TransactionResult p0) => Got ("transaction", p0);
            public void OnFailure (TransactionFailureResult p0) => Got ("transaction failed", p0);
            public void OnSuccess (TransactionStatusResult p0) => Got ("status", p0);
            public void OnFailure (TransactionStatusFailureResult p0) => Got ("status failed", p0);
            public void OnSuccess (ReconciliationResult p0) => Got ("reconciliation", p0);
            public void OnFailure (ReconciliationFailureResult p0) => Got ("reconciliation failed", p0);
            public void OnSuccess (ResetContextResult p0) => Got ("reset", p0);
            public void OnFailure (ResetContextFailureResult p0) => Got ("reset failed", p0);
            public void OnSuccess (AdminResult p0) => Got ("admin", p0);
            public void OnFailure (AdminFailureResult p0) => Got ("admin failed", p0);
            public void OnSuccess (InputResult p0) => Got ("input", p0);
            public void OnFailure (InputFailureResult p0) => Got ("input failed", p0);
            public void OnSuccess (CardInfoResult p0) => Got ("card", p0);
            public void OnFailure (CardInfoFailureResult p0) => Got ("card failed", p0);
            public void OnDisplayRequest (DisplayRequestData p0) => Got ("display", p0);
            public void OnInputRequest (InputRequestData p0, IInputReceiver p1) => Got ("input request", p0);
            public void OnInputRequestAborted (InputRequestAbortedData p0) => Got ("input aborted", p0);
            public void OnPrintRequest (PrintRequestData p0, IPrintReceiver p1) => Got ("print", p0);
            public void OnTimeout (TimeoutReason p0) => Got ("timeout", p0);
            public void OnBarcodeScanEvent (BarcodeScanEvent p0) => Got ("barcode", p0);
            public void OnCardEvent (CardEvent p0) => Got ("card event", p0);
            public void OnCommunicationErrorEvent (CommunicationErrorEvent p0) => Got ("communication error", p0);
            public void OnConnectionChangedEvent (ConnectionChangedEvent p0) => Got ("connection changed", p0);
            public void OnTerminalMaintenanceEvent (MaintenanceEvent p0) => Got ("maintenance", p0);
            public void OnTerminalReady (TerminalReadyEvent p0) => Got ("terminal ready", p0);
            public void OnVimError (VimErrorEvent p0) => Got ("vim error", p0);
            public void OnTerminalConnect (TerminalConnectEvent p0) => Got ("terminal connect", p0);
        }

        /// <summary>
        /// Builds a Java object of the parameters class named after T and then wraps it. For
        /// example, Param&lt;LoginParameters&gt;(("operator", "7")) gives
        /// com/ixdara/vim/api/parameters/LoginParameters with Fields["operator"] = "7". NewRef
        /// creates a local reference, and TransferLocalRef hands its ownership to the returned
        /// binding.
        /// </summary>
        static T Param<T> (params (string Key, object Value)[] fields) where T : class
        {
            var o = new JavaObject ("com/ixdara/vim/api/parameters/" + typeof (T).Name);
            foreach (var f in fields)
                o.Fields [f.Key] = f.Value;
            return Java.Lang.Object.GetObject<T> (JavaHost.NewRef (o), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Exposes the test's own VimTerminal through the managed IVimApi interface, so each API
        /// call lands in the terminal's Calls list.
        /// </summary>
        static IVimApi Api (VimTerminal terminal) => Java.Lang.Object.GetObject<IVimApi> (JavaHost.NewRef (terminal), JniHandleOwnership.TransferLocalRef);

        [Fact]
        public void EachCallReachesTheTerminalWithItsParametersAndItsListenerHearsTheResult ()
        {
            var card = new JavaObject ("com/ixdara/vim/api/CardData");
            card.Fields ["pan"] = "4711000000001234";
            // Input and Card are what the terminal hands back for StartInput and GetCardInfo; the
            // asserts at the end expect "2468" and this pan back.
            var terminal = new VimTerminal { Input = "2468", Card = card };
            var api = Api (terminal);
            var l = new Listener ();

            // Connecting first produces the three leading callbacks in the expected listener list
            // (connection changed, terminal connect, terminal ready).
            terminal.Connect (JavaHost.ToJava (l));
            api.Login (Param<LoginParameters> (("operator", "7")), l);
            // The amount is a long because the later asserts compare boxed values: a boxed int
            // 1250 is not Equal to 1250L.
            api.StartTransaction (Param<TransactionParameters> (("amount", 1250L), ("currency", "EUR")), l);
            api.TransactionStatus (Param<TransactionStatusParameters> (), l);
            api.StartReconciliation (Param<ReconciliationParameters> (), l);
            api.ResetContext (Param<ResetContextParameters> (), l);
            api.StartAdmin (Param<AdminParameters> (("command", "report")), l);
            api.StartInput (Param<InputParameters> (("prompt", "PIN")), l);
            api.GetCardInfo (Param<CardInfoParameters> (), l);
            // Abort takes no listener; it appears in the terminal's calls but adds no entry to the
            // listener's list.
            api.Abort (Param<AbortParameters> (("reason", "operator")));
            api.Logout (Param<LogoutParameters> (), l);

            // The terminal records the Java method names, in the order the managed calls were
            // made.
            Assert.Equal (new [] { "login", "startTransaction", "transactionStatus", "startReconciliation", "resetContext", "startAdmin",
                "startInput", "getCardInfo", "abort", "logout" }, terminal.Calls.Select (c => c.Name));
            Assert.Equal ("operator", ((JavaObject) terminal.LastCall ("abort").Args [0]).Fields ["reason"]);
            // "display" sits between login and transaction, so starting a transaction makes the
            // terminal ask for a display (text "AMOUNT 1250") before it reports the result.
            Assert.Equal (new [] { "connection changed", "terminal connect", "terminal ready", "login", "display", "transaction", "status",
                "reconciliation", "reset", "admin", "input", "card", "logout" }, l.Calls.Select (c => c.Name));
            // ToDictionary throws on a duplicate key, so any callback heard twice would fail the
            // test here; in the expected list each name occurs once.
            var got = l.Calls.ToDictionary (c => c.Name, c => c.Value.Fields);
            Assert.Equal ("7", got ["login"] ["operator"]);
            Assert.Equal ("AMOUNT 1250", got ["display"] ["text"]);
            Assert.Equal ("EUR", got ["transaction"] ["currency"]);
            // The status result and the reconciliation total both carry the 1250 of the one
            // transaction started above.
            Assert.Equal (1250L, got ["status"] ["amount"]);
            Assert.Equal (1250L, got ["reconciliation"] ["totalAmount"]);
            Assert.Equal ("report", got ["admin"] ["command"]);
            Assert.Equal ("2468", got ["input"] ["input"]);
            Assert.Equal ("4711000000001234", got ["card"] ["pan"]);
            // Logout, the last call, must have cleared the login made at the start.
            Assert.False (terminal.LoggedIn);
        }

        [Fact]
        public void FailuresComeBackThroughEachListener ()
        {
            // A fresh terminal: no login, no Input and no Card, so each of the first five calls
            // lacks the state it needs.
            var terminal = new VimTerminal ();
            var api = Api (terminal);
            var l = new Listener ();

            api.StartTransaction (Param<TransactionParameters> (("amount", 100L)), l);
            // The transaction above failed, so there is no transaction whose status could be read.
            api.TransactionStatus (Param<TransactionStatusParameters> (), l);
            api.StartInput (Param<InputParameters> (), l);
            api.GetCardInfo (Param<CardInfoParameters> (), l);
            api.Logout (Param<LogoutParameters> (), l);
            // Up to here each failure names the missing state; from here on each operation, Login
            // included, fails with "terminal not connected".
            terminal.Connected = false;
            api.Login (Param<LoginParameters> (), l);
            api.StartReconciliation (Param<ReconciliationParameters> (), l);
            api.ResetContext (Param<ResetContextParameters> (), l);
            api.StartAdmin (Param<AdminParameters> (), l);

            // The expected pairs are value tuples, which compare item by item, so both the order
            // and each errorText must match; the cast requires errorText to be a string.
            Assert.Equal (new [] {
                ("transaction failed", "not logged in"), ("status failed", "no transaction"), ("input failed", "no input"),
                ("card failed", "no card"), ("logout failed", "not logged in"), ("login failed", "terminal not connected"),
                ("reconciliation failed", "terminal not connected"), ("reset failed", "terminal not connected"),
                ("admin failed", "terminal not connected") }, l.Calls.Select (c => (c.Name, (string) c.Value.Fields ["errorText"])));
            Assert.False (terminal.LoggedIn);
        }

        [Fact]
        public void BuildersBuildWhatWasSet ()
        {
            // Each builder method sets one value and Build returns an object whose properties read
            // those values back.
            var barcode = new Barcode.Builder ().BarcodeType (BarcodeType.Ean13).BarcodeValue ("5901234123457").Build ();
            Assert.Equal (BarcodeType.Ean13, barcode.Type);
            Assert.Equal ("5901234123457", barcode.Value);

            var id = new LoyaltyAccountId.Builder ().LoyaltyId ("L-42").IdentificationType (IdentificationType.PhoneNumber).Build ();
            var account = new LoyaltyAccount.Builder ().LoyaltyAccountId (id).LoyaltyBrand ("Club").Build ();
            Assert.Equal ("L-42", account.LoyaltyAccountId.LoyaltyId);
            Assert.Equal (IdentificationType.PhoneNumber, account.LoyaltyAccountId.IdentificationType);
            Assert.Equal ("Club", account.LoyaltyBrand);

            var content = new ReceiptContent.Builder ().Format (ReceiptFormatType.Text).Build ();
            // IntegratedPrint(true) and SignatureRequired(false) are read back as
            // IsIntegratedPrint and IsSignatureRequired, and the nested content keeps its format.
            var receipt = new Receipt.Builder ().Content (content).IntegratedPrint (true).SignatureRequired (false).Build ();
            Assert.True (receipt.IsIntegratedPrint);
            Assert.False (receipt.IsSignatureRequired);
            Assert.Equal (ReceiptFormatType.Text, receipt.Content.Format);
        }
    }
}
