// Stand-in for the Ixdara VIM Java SDK (com.ixdara.vim.api), the Java side that 018 binds. A VimTerminal is the
// SDK's VimApi object for one payment terminal: every call is recorded with its arguments (JavaDevice), what a caller
// set in Answers beforehand is answered, and each operation calls its result listener back as the SDK would:
// onSuccess with a result that carries the parameters' values and what the terminal worked out, or onFailure with
// an errorText (terminal not connected, not logged in, nothing to report). Connecting tells the app's listener of the
// connection change, the terminal's connect and its being ready. The builders of com.ixdara.vim.api.common
// (Barcode, LoyaltyAccount, LoyaltyAccountId, Receipt, ReceiptContent) build objects whose getters answer what was set.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop.Host;

namespace IxdaraVim
{
	public class VimTerminal : JavaDevice
	{
		const string Results = "com/ixdara/vim/api/results/";

		public VimTerminal () : base ("com/ixdara/vim/api/VimApi") { }

		/// <summary>Whether the terminal answers at all; when false every operation fails.</summary>
		public bool Connected { get; set; } = true;
		public bool LoggedIn { get; private set; }
		/// <summary>The card presented to the reader (a bean of its data), answered by getCardInfo.</summary>
		public JavaObject Card { get; set; }
		/// <summary>What the operator keys in on the terminal, answered (once) by startInput.</summary>
		public string Input { get; set; }
		/// <summary>Transactions approved since the last reconciliation.</summary>
		public List<JavaObject> Batch { get; } = new List<JavaObject> ();
		public JavaObject LastTransaction { get; private set; }

		/// <summary>Connects the terminal as the SDK does for the app: the listener hears each event of the connect.</summary>
		public void Connect (object listener)
		{
			Connected = true;
			foreach (var (method, e) in new [] { ("onConnectionChangedEvent", "ConnectionChangedEvent"), ("onTerminalConnect", "TerminalConnectEvent"), ("onTerminalReady", "TerminalReadyEvent") })
				JavaHost.Call (listener, method, "(Lcom/ixdara/vim/api/events/" + e + ";)V", new JavaObject ("com/ixdara/vim/api/events/" + e));
		}

		public override object Invoke (string name, string signature, object[] args)
		{
			bool answered;
			lock (Answers)
				answered = Answers.ContainsKey (name + "." + signature) || Answers.ContainsKey (name);
			var answer = base.Invoke (name, signature, args);
			if (answered || args.Length == 0)
				return answer;
			var parameters = args [0] as JavaObject;
			var listener = args.Length > 1 ? args [1] : null;
			var result = new Dictionary<string, object> ();
			if (parameters != null)
				lock (parameters.Fields)
					foreach (var f in parameters.Fields)
						result [f.Key] = f.Value;
			string failure = Connected ? null : "terminal not connected";
			string notLoggedIn = LoggedIn ? null : "not logged in";
			switch (name) {
			case "login":
				failure ??= LoggedIn ? "already logged in" : null;
				LoggedIn |= failure == null;
				Reply (listener, "Login", failure, result);
				break;
			case "logout":
				failure ??= notLoggedIn;
				LoggedIn &= failure != null;
				Reply (listener, "Logout", failure, result);
				break;
			case "startTransaction":
				failure ??= notLoggedIn;
				if (failure == null) {
					var display = new JavaObject ("com/ixdara/vim/api/device_requests/display/DisplayRequestData");
					display.Fields ["text"] = "AMOUNT " + (result.TryGetValue ("amount", out var a) ? a : 0);
					JavaHost.Call (listener, "onDisplayRequest", "(Lcom/ixdara/vim/api/device_requests/display/DisplayRequestData;)V", display);
					result ["transactionId"] = Batch.Count + 1;
				}
				var done = Reply (listener, "Transaction", failure, result);
				if (failure == null) {
					LastTransaction = done;
					Batch.Add (done);
				}
				break;
			case "transactionStatus":
				failure ??= LastTransaction == null ? "no transaction" : null;
				if (failure == null)
					lock (LastTransaction.Fields)
						foreach (var f in LastTransaction.Fields)
							result [f.Key] = f.Value;
				Reply (listener, "TransactionStatus", failure, result);
				break;
			case "startReconciliation":
				failure ??= notLoggedIn;
				if (failure == null) {
					result ["transactionCount"] = Batch.Count;
					result ["totalAmount"] = Batch.Sum (t => t.Fields.TryGetValue ("amount", out var v) ? Convert.ToInt64 (v) : 0L);
					Batch.Clear ();
				}
				Reply (listener, "Reconciliation", failure, result);
				break;
			case "resetContext":
				if (failure == null)
					LastTransaction = null;
				Reply (listener, "ResetContext", failure, result);
				break;
			case "startAdmin":
				Reply (listener, "Admin", failure ?? notLoggedIn, result);
				break;
			case "startInput":
				failure ??= Input == null ? "no input" : null;
				if (failure == null) {
					result ["input"] = Input;
					Input = null;
				}
				Reply (listener, "Input", failure, result);
				break;
			case "getCardInfo":
				failure ??= Card == null ? "no card" : null;
				if (failure == null)
					lock (Card.Fields)
						foreach (var f in Card.Fields)
							result [f.Key] = f.Value;
				Reply (listener, "CardInfo", failure, result);
				break;
			case "abort":
				Input = null;
				break;
			}
			return answer;
		}

		/// <summary>Calls the listener's onSuccess (or onFailure) with a new result object of the operation.</summary>
		static JavaObject Reply (object listener, string operation, string failure, Dictionary<string, object> values)
		{
			var cls = Results + operation + (failure == null ? "Result" : "FailureResult");
			var r = new JavaObject (cls);
			if (failure == null) {
				foreach (var v in values)
					r.Fields [v.Key] = v.Value;
			} else
				r.Fields ["errorText"] = failure;
			if (listener != null)
				JavaHost.Call (listener, failure == null ? "onSuccess" : "onFailure", "(L" + cls + ";)V", r);
			return r;
		}
	}

	/// <summary>The SDK's builders: each setter keeps its value; build() makes the built class's object with them.</summary>
	[JavaClass ("com/ixdara/vim/api/common/Barcode$Builder")]
	[JavaClass ("com/ixdara/vim/api/common/loyalty/LoyaltyAccount$Builder")]
	[JavaClass ("com/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder")]
	[JavaClass ("com/ixdara/vim/api/common/receipt/Receipt$Builder")]
	[JavaClass ("com/ixdara/vim/api/common/receipt/ReceiptContent$Builder")]
	public class VimBuilder : JavaObject
	{
		// the builder methods named otherwise than the getters of what they build
		static readonly Dictionary<string, string> getterOf = new Dictionary<string, string> {
			["barcodeType"] = "type", ["barcodeValue"] = "value", ["identificationSupport"] = "identificationSupportType",
		};

		public VimBuilder (string className) : base (className) { }

		static void Define (JavaClass c)
		{
			c.Constructor = (signature, args) => new VimBuilder (c.Name);
		}

		public override object Invoke (string name, string signature, object[] args)
		{
			if (name == "build" && args.Length == 0) {
				var built = new JavaObject (ClassName.Substring (0, ClassName.IndexOf ('$')));
				lock (Fields)
					foreach (var f in Fields)
						built.Fields [f.Key] = f.Value;
				return built;
			}
			if (args.Length == 1 && JavaSignature.ReturnType (signature) == "L" + ClassName + ";") {
				lock (Fields)
					Fields [getterOf.TryGetValue (name, out var g) ? g : name] = args [0];
				return this;
			}
			return base.Invoke (name, signature, args);
		}
	}
}
