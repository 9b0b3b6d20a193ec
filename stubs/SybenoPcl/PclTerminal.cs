// Stand-in for the Sybeno PCL Android service's Java side (com.sybeno.pclservice), which 019 binds. A PclTerminal is
// the Java object of one PclService: every call is recorded with its arguments (JavaDevice) and what a caller set in
// Answers beforehand is answered. Otherwise it works as the service with its terminal would: the printer prints onto
// Page once opened, the barcode reader hands the barcodes presented to it to the service's barcodeEvent, a
// transaction fills its TransactionOut from the TransactionIn and prints its receipt through the registered
// callbacks, messages sent are kept and the ones the terminal has queued are received, terminal data set beforehand
// is answered, TMS parameters written are read back. A "...[B)Z" call puts its status in result[0] (0 done,
// 1 device not open, 3 no such logo) and answers whether it was done.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Java.Interop.Host;

namespace SybenoPcl
{
	[JavaClass ("com/sybeno/pclservice/PclService")]
	public class PclTerminal : JavaDevice
	{
		public PclTerminal () : base ("com/sybeno/pclservice/PclService") { }

		static void Define (JavaClass c)
		{
			c.Constructor = (signature, args) => new PclTerminal ();
		}

		public string SerialNumber { get; set; }
		public string Model { get; set; }
		public int BatteryLevel { get; set; } = 100;
		/// <summary>Barcodes presented to the reader, delivered when a scan starts.</summary>
		public Queue<string> Barcodes { get; } = new Queue<string> ();
		/// <summary>Messages the terminal has for the application.</summary>
		public Queue<byte[]> Incoming { get; } = new Queue<byte[]> ();

		public bool PrinterOpen { get; private set; }
		public bool BarcodeOpen { get; private set; }
		public int Font { get; private set; }
		/// <summary>What was printed: text, logo or bitmap bytes, Bitmap objects.</summary>
		public List<object> Page { get; } = new List<object> ();
		public Dictionary<string, byte[]> Logos { get; } = new Dictionary<string, byte[]> ();
		public List<byte[]> Sent { get; } = new List<byte[]> ();
		public List<object> Callbacks { get; } = new List<object> ();
		public List<string[]> TmsParameters { get; } = new List<string[]> ();
		public byte[] TerminalTime { get; private set; }
		public int Transactions { get; private set; }

		public override object Invoke (string name, string signature, object[] args)
		{
			bool answered;
			lock (Answers)
				answered = Answers.ContainsKey (name + "." + signature) || Answers.ContainsKey (name);
			var answer = base.Invoke (name, signature, args);
			if (answered)
				return answer;
			var result = args.Length > 0 ? args [args.Length - 1] as byte[] : null;
			switch (name) {
			case "getSerialNumber": return SerialNumber;
			case "openPrinter": PrinterOpen = true; return Done (result, 0);
			case "closePrinter": PrinterOpen = false; return Done (result, 0);
			case "setPrinterFont": Font = (int) args [0]; return Done (result, 0);
			case "printText": return Print (result, args [0]);
			case "printBitmap": return Print (result, Take ((byte[]) args [0], (int) args [1]));
			case "printBitmapObject": return Print (result, (args [0] as JavaObject)?.Peer);
			case "printLogo": return Logos.TryGetValue ((string) args [0], out var logo) ? Print (result, logo) : Done (result, 3);
			case "storeLogo": Logos [(string) args [0]] = Take ((byte[]) args [2], (int) args [3]); return Done (result, 0);
			case "getPrinterStatus": return Done (result, PrinterOpen ? 0 : 1);
			case "isPrinterConnected": result [0] = (byte) (PrinterOpen ? 1 : 0); return true;
			case "isPrinterBatteryLow": result [0] = (byte) (BatteryLevel < 20 ? 1 : 0); return true;
			case "getBatteryLevel": ((int[]) args [0]) [0] = BatteryLevel; return true;
			case "openBarcode":
			case "openBarcodeWithInactivityTo": BarcodeOpen = true; return Done (result, 0);
			case "closeBarcode": BarcodeOpen = false; return Done (result, 0);
			case "bcrStartScan":
				if (!BarcodeOpen)
					return Done (result, 1);
				while (Barcodes.Count > 0)
					JavaHost.Call (this, "barcodeEvent", "([B)V", Encoding.ASCII.GetBytes (Barcodes.Dequeue ()));
				return Done (result, 0);
			case "getFullSerialNumber": return Text (args [0], SerialNumber);
			case "getTerminalInfo": return Text (args [0], SerialNumber) && Text (args [1], Model);
			case "setTerminalTime": TerminalTime = (byte[]) ((byte[]) args [0]).Clone (); return true;
			case "getTerminalTime": return TerminalTime != null && Copy (TerminalTime, (byte[]) args [0]);
			case "sendMessage": Sent.Add (Take ((byte[]) args [0], ((int[]) args [1]) [0])); return true;
			case "receiveMessage": {
				var length = (int[]) args [1];
				length [0] = 0;
				if (Incoming.Count == 0)
					return false;
				var message = Incoming.Dequeue ();
				Copy (message, (byte[]) args [0]);
				length [0] = message.Length;
				return true;
			}
			case "flushMessages": Incoming.Clear (); return true;
			case "registerCallback": Callbacks.Add (args [0]); return null;
			case "unregisterCallback": Callbacks.Remove (args [0]); return null;
			case "tmsWriteParam": TmsParameters.Add (args.Take (4).Cast<string> ().ToArray ()); return Done (result, 0);
			case "tmsReadParam":
				// the stored parameters, in the order written, into the first four arrays (the fifth is left as given)
				for (int i = 0; i < 4; i++) {
					var column = (object[]) args [i];
					for (int n = 0; n < column.Length && n < TmsParameters.Count; n++)
						column [n] = TmsParameters [n] [i];
				}
				return Done (result, 0);
			case "doTransaction":
			case "doTransactionEx":
				return Transact ((JavaObject) args [0], (JavaObject) args [1]);
			}
			return answer;
		}

		/// <summary>Fills the TransactionOut from the TransactionIn; an approved one prints its receipt through the callbacks.</summary>
		bool Transact (JavaObject tin, JavaObject tout)
		{
			var amount = tin.Fields.TryGetValue ("amount", out var a) ? a as string : null;
			bool approved = long.TryParse (amount, out var value) && value > 0;
			foreach (var f in new [] { "amount", "currencyCode", "operation", "termNum", "userData1" })
				tout.Fields [f] = tin.Fields.TryGetValue (f, out var v) ? v : null;
			tout.Fields ["c3Error"] = approved ? "0000" : "0001";
			if (!approved)
				return true;
			var auth = (++Transactions).ToString ("D6");
			tout.Fields ["authorizationNumber"] = auth;
			foreach (var cb in Callbacks.ToArray ()) {
				JavaHost.Call (cb, "shouldStartReceipt", "(B)I", (sbyte) 1);
				foreach (var line in new [] { "AMOUNT " + amount + " " + tout.Fields ["currencyCode"], "AUTH " + auth })
					JavaHost.Call (cb, "shouldPrintText", "(Ljava/lang/String;BBBBBB)V", line, (sbyte) Font, (sbyte) 0, (sbyte) 0, (sbyte) 0, (sbyte) 0, (sbyte) 0);
				JavaHost.Call (cb, "shouldEndReceipt", "()I");
				JavaHost.Call (cb, "shouldCutPaper", "()V");
			}
			return true;
		}

		bool Print (byte[] result, object what)
		{
			if (!PrinterOpen || what == null)
				return Done (result, 1);
			Page.Add (what);
			return Done (result, 0);
		}

		static bool Done (byte[] result, int status)
		{
			if (result != null && result.Length > 0)
				result [0] = (byte) status;
			return status == 0;
		}

		static byte[] Take (byte[] data, int length) => data.Take (length).ToArray ();

		static bool Text (object buffer, string value) => value != null && Copy (Encoding.ASCII.GetBytes (value), (byte[]) buffer);

		static bool Copy (byte[] from, byte[] to)
		{
			Array.Copy (from, to, Math.Min (from.Length, to.Length));
			return true;
		}
	}

	/// <summary>com.sybeno.pclservice.TransactionIn: a bean of strings whose setters answer whether they took the value.</summary>
	[JavaClass ("com/sybeno/pclservice/TransactionIn")]
	public class PclTransactionIn : JavaObject
	{
		public PclTransactionIn () : base ("com/sybeno/pclservice/TransactionIn") { }

		static void Define (JavaClass c)
		{
			c.Constructor = (signature, args) => new PclTransactionIn ();
		}

		public override object Invoke (string name, string signature, object[] args)
		{
			if (name.StartsWith ("set") && args.Length == 1) {
				base.Invoke (name, signature, args);
				return args [0] != null;
			}
			return base.Invoke (name, signature, args);
		}
	}
}
