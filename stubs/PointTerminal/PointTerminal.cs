// Stand-in for the Ixdara Point payment terminal (a device that can't be had here): a TCP server on 127.0.0.1
// with a main and a secondary port, answering the XML that 017 (Infrastructure.ExternalAccessory.Ixdara.Point)
// and 022 (MelveDex.Engine.Plugin.Ixdara.Point) send. One XML element per request, one per answer, any number
// of requests per connection. Every answer is computed from the request or from what was sent before:
// - SECURITY REGISTER (ENTRY_CODE, KEY = the POS's RSA public key, base64 DER, X.509
//   SubjectPublicKeyInfo): a new MAC key (32 ASCII bytes) is answered RSA-PKCS#1-encrypted with that key
//   as MAC_KEY, with a new MAC_LABEL; UNREGISTER (MAC_LABEL, ENTRY_CODE) forgets the pairing; TEST_MAC checks the MAC.
// - every other request must carry MAC_LABEL, COUNTER and MAC = base64 HMAC-SHA256(MAC key, UTF-8 COUNTER).
// - 022's envelope <ETRANSACTION><MAC_LABEL/><PAYLOAD/></ETRANSACTION> is answered <ERESPONSE><PAYLOAD/></ERESPONSE>;
//   PAYLOAD = base64(IV[16] + AES-CBC-PKCS7(key = the pairing's MAC key, UTF-8 XML)).
// - SESSION START/FINISH; PAYMENT CAPTURE/CREDIT (need a session; approved: RESULT_CODE 4 with the amount, a
//   CTROUTD, an auth code and both receipts; with no Card presented
//   the payment waits for one or for SECONDARYPORT CANCEL, which answers it 59001); PAYMENT VOID by CTROUTD (7);
//   REPORT LAST_TRAN (the last one done, STATUS_CODE as its result); BARCODE BCCONFIG/SCAN (waits up to
//   BCSCAN_TIMEOUT for a barcode handed to ScanBarcode); LINE_ITEM ADD/REMOVE/REMOVEALL/SHOW/UPDATE (need a session).
// Result code -1 is success where the code expects it; errors: 59001 cancelled, 59003 session already open,
// 59004 no session, 59006 MAC/pairing refused, 59020 not found, 59040 no such line item, 59042 field required,
// 59044 line item exists; a request that is not understood gets <Error><Message/></Error>.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace Stubs
{
    public class PointTerminal : IDisposable
    {
        class Pairing { public string Label, EntryCode; public byte[] Key; }

        class Tran { public string Id, Command, Invoice, Amount, AuthCode, Account, PaymentType, Status; public bool Voided; }

        readonly TcpListener main, secondary;
        readonly CancellationTokenSource stop = new CancellationTokenSource();
        readonly object gate = new object();
        readonly Dictionary<string, Pairing> pairings = new Dictionary<string, Pairing>();
        readonly List<Tran> transactions = new List<Tran>();
        readonly List<XElement> lineItems = new List<XElement>();
        readonly List<XElement> requests = new List<XElement>();
        readonly ConcurrentQueue<string[]> barcodes = new ConcurrentQueue<string[]>();
        readonly SemaphoreSlim barcodeReady = new SemaphoreSlim(0);
        TaskCompletionSource<bool> waitingForCard;
        string session;
        string card = "4111111111111111";
        bool scannerConfigured;
        int nextLabel, nextTranId;

        public PointTerminal(int mainPort = 0, int secondaryPort = 0)
        {
            main = new TcpListener(IPAddress.Loopback, mainPort);
            secondary = new TcpListener(IPAddress.Loopback, secondaryPort);
        }

        public int MainPort => ((IPEndPoint)main.LocalEndpoint).Port;
        public int SecondaryPort => ((IPEndPoint)secondary.LocalEndpoint).Port;

        /// <summary>The card number the customer presents; null: payments wait for a card or a cancel.</summary>
        public string Card
        {
            get { lock (gate) return card; }
            set { lock (gate) { card = value; if (value != null) waitingForCard?.TrySetResult(false); } }
        }

        /// <summary>True while a payment waits for a card (or a cancel).</summary>
        public bool WaitingForCard { get { lock (gate) return waitingForCard != null; } }

        public Action<string> Log { get; set; }

        /// <summary>Every request received (after unwrapping 022's envelope), oldest first.</summary>
        public IReadOnlyList<XElement> Requests { get { lock (gate) return requests.ToList(); } }

        /// <summary>The line items on the terminal's line-item screen (each LINE_ITEM with its CATEGORY).</summary>
        public IReadOnlyList<XElement> LineItems { get { lock (gate) return lineItems.Select(i => new XElement(i)).ToList(); } }

        public bool LineItemScreenShown { get; private set; }

        public bool IsPaired(string macLabel) { lock (gate) return pairings.ContainsKey(macLabel ?? ""); }

        /// <summary>A barcode held to the scanner (symbology "0018" is a QR code).</summary>
        public void ScanBarcode(string data, string symbology = "0008")
        {
            barcodes.Enqueue(new[] { data, symbology });
            barcodeReady.Release();
        }

        public PointTerminal Start()
        {
            main.Start();
            secondary.Start();
            AcceptLoop(main);
            AcceptLoop(secondary);
            return this;
        }

        public void Dispose()
        {
            stop.Cancel();
            main.Stop();
            secondary.Stop();
        }

        async void AcceptLoop(TcpListener listener)
        {
            while (!stop.IsCancellationRequested)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(stop.Token); }
                catch (Exception) { return; }
                Serve(client);
            }
        }

        async void Serve(TcpClient client)
        {
            using (client)
            using (stop.Token.Register(client.Dispose))
            {
                try
                {
                    var stream = client.GetStream();
                    XElement request;
                    while ((request = await ReadElementAsync(stream)) != null)
                    {
                        var answer = await AnswerAsync(request);
                        using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false), CloseOutput = false }))
                            answer.WriteTo(writer);
                        await stream.FlushAsync();
                    }
                }
                catch (Exception e) when (e is IOException || e is XmlException || e is ObjectDisposedException || e is SocketException || e is OperationCanceledException) { }
            }
        }

        /// <summary>Reads one element; stops at its end without reading on (the POS waits for the answer).</summary>
        static async Task<XElement> ReadElementAsync(Stream stream)
        {
            var reader = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false, IgnoreWhitespace = true, ConformanceLevel = ConformanceLevel.Fragment, Async = true });
            XElement root = null, current = null;
            while (await reader.ReadAsync())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        var element = new XElement(reader.Name);
                        if (current == null) root = element; else current.Add(element);
                        if (reader.IsEmptyElement) { if (current == null) return root; }
                        else current = element;
                        break;
                    case XmlNodeType.Text:
                    case XmlNodeType.CDATA:
                        current?.Add(reader.Value);
                        break;
                    case XmlNodeType.EndElement:
                        if (current == root) return root;
                        current = current.Parent;
                        break;
                }
            }
            return null;
        }

        async Task<XElement> AnswerAsync(XElement request)
        {
            if (request.Name == "ETRANSACTION")
            {
                Pairing pairing;
                lock (gate) pairings.TryGetValue((string)request.Element("MAC_LABEL") ?? "", out pairing);
                if (pairing == null) return Response("59006", "Unknown MAC label");
                XElement inner;
                try { inner = XElement.Parse(Encoding.UTF8.GetString(Aes(pairing.Key, Convert.FromBase64String((string)request.Element("PAYLOAD")), false))); }
                catch (Exception e) when (e is FormatException || e is CryptographicException || e is XmlException) { return Error("Payload could not be decrypted"); }
                var answer = await AnswerPlainAsync(inner);
                return new XElement("ERESPONSE", new XElement("PAYLOAD", Convert.ToBase64String(Aes(pairing.Key, Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting)), true))));
            }
            return await AnswerPlainAsync(request);
        }

        async Task<XElement> AnswerPlainAsync(XElement request)
        {
            string function = (string)request.Element("FUNCTION_TYPE"), command = (string)request.Element("COMMAND");
            lock (gate) requests.Add(new XElement(request));
            Log?.Invoke(function + " " + command);
            if (request.Name != "TRANSACTION" || function == null || command == null) return Error("Request not understood");

            if (function == "SECURITY" && command == "REGISTER") return Register(request);
            if (function == "SECURITY" && command == "UNREGISTER") return Unregister(request);
            if (!MacIsValid(request)) return Response("59006", "MAC verification failed");

            switch (function + " " + command)
            {
                case "SECURITY TEST_MAC": return Response("-1", "MAC verified");
                case "SESSION START":
                    lock (gate)
                    {
                        if (session != null) return Response("59003", "Session already in progress");
                        session = (string)request.Element("INVOICE") ?? "";
                    }
                    return Response("-1", "Session started");
                case "SESSION FINISH":
                    lock (gate)
                    {
                        if (session == null) return Response("59004", "No session active");
                        session = null;
                        lineItems.Clear();
                        LineItemScreenShown = false;
                    }
                    return Response("-1", "Session finished");
                case "PAYMENT CAPTURE":
                case "PAYMENT CREDIT": return await PaymentAsync(request, command);
                case "PAYMENT VOID": return Void(request);
                case "REPORT LAST_TRAN": return LastTransaction();
                case "SECONDARYPORT CANCEL":
                    lock (gate) waitingForCard?.TrySetResult(true);
                    return Response("-1", "Cancel requested");
                case "BARCODE BCCONFIG":
                    scannerConfigured = true;
                    return Response("-1", "Barcode configured", "SUCCESS");
                case "BARCODE SCAN": return await ScanAsync(request);
            }
            if (function == "LINE_ITEM") return LineItem(request, command);
            return Error("Unknown command " + function + " " + command);
        }

        XElement Register(XElement request)
        {
            string entryCode = (string)request.Element("ENTRY_CODE");
            byte[] publicKey;
            try { publicKey = Convert.FromBase64String((string)request.Element("KEY") ?? ""); }
            catch (FormatException) { return Response("59006", "KEY is not base64"); }
            if (string.IsNullOrEmpty(entryCode) || publicKey.Length == 0) return Response("59042", "ENTRY_CODE and KEY required");

            using (var rsa = RSA.Create())
            {
                try { rsa.ImportSubjectPublicKeyInfo(publicKey, out _); }
                catch (CryptographicException) { return Response("59006", "KEY is not an RSA public key"); }
                var key = Encoding.ASCII.GetBytes(Convert.ToBase64String(RandomNumberGenerator.GetBytes(24)));
                var pairing = new Pairing { Label = "P_" + Interlocked.Increment(ref nextLabel).ToString("D3"), EntryCode = entryCode, Key = key };
                lock (gate) pairings[pairing.Label] = pairing;
                var answer = Response("-1", "Registered");
                answer.Add(new XElement("MAC_LABEL", pairing.Label), new XElement("MAC_KEY", Convert.ToBase64String(rsa.Encrypt(key, RSAEncryptionPadding.Pkcs1))));
                return answer;
            }
        }

        XElement Unregister(XElement request)
        {
            string label = (string)request.Element("MAC_LABEL") ?? "";
            lock (gate)
            {
                if (!pairings.TryGetValue(label, out var pairing)) return Response("59006", "Unknown MAC label");
                if (pairing.EntryCode != (string)request.Element("ENTRY_CODE") && !MacIsValid(request)) return Response("59006", "Entry code does not match");
                pairings.Remove(label);
            }
            return Response("-1", "Unregistered");
        }

        bool MacIsValid(XElement request)
        {
            Pairing pairing;
            lock (gate) pairings.TryGetValue((string)request.Element("MAC_LABEL") ?? "", out pairing);
            string counter = (string)request.Element("COUNTER"), mac = (string)request.Element("MAC");
            if (pairing == null || counter == null || mac == null) return false;
            using (var hmac = new HMACSHA256(pairing.Key))
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(counter))) == mac;
        }

        async Task<XElement> PaymentAsync(XElement request, string command)
        {
            string invoice;
            Task<bool> waitForCard;
            if (!decimal.TryParse((string)request.Element("TRANS_AMOUNT"), NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) || amount <= 0)
                return Response("59042", "TRANS_AMOUNT required");
            lock (gate)
            {
                if (session == null) return Response("59004", "No session active");
                invoice = session;
                if (card == null) waitingForCard = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                waitForCard = card == null ? waitingForCard.Task : Task.FromResult(false);
            }
            bool cancelled = await waitForCard.WaitAsync(stop.Token);

            var tran = new Tran { Command = command, Invoice = invoice, Amount = amount.ToString("0.00", CultureInfo.InvariantCulture), PaymentType = (string)request.Element("PAYMENT_TYPE") ?? "CREDIT" };
            lock (gate)
            {
                waitingForCard = null;
                tran.Id = (++nextTranId).ToString("D8");
                tran.Account = cancelled ? "" : new string('*', Math.Max(0, card.Length - 4)) + card.Substring(Math.Max(0, card.Length - 4));
                tran.Status = cancelled ? "59001" : "4";
                tran.AuthCode = tran.Status == "4" ? Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(tran.Id + tran.Amount + card))).Substring(0, 6) : "";
                transactions.Add(tran);
            }
            return TranResponse(tran, tran.Status == "4" ? (command == "CAPTURE" ? "CAPTURED" : "CREDITED") : "CANCELLED");
        }

        XElement Void(XElement request)
        {
            Tran voided;
            lock (gate)
            {
                if (session == null) return Response("59004", "No session active");
                var original = transactions.LastOrDefault(t => t.Id == (string)request.Element("CTROUTD") && t.Command != "VOID" && t.Status == "4");
                if (original == null || original.Voided) return Response("59020", "Transaction not found");
                original.Voided = true;
                voided = new Tran { Id = original.Id, Command = "VOID", Invoice = session, Amount = original.Amount, AuthCode = original.AuthCode, Account = original.Account, PaymentType = (string)request.Element("PAYMENT_TYPE") ?? original.PaymentType, Status = "7" };
                transactions.Add(voided);
            }
            return TranResponse(voided, "VOIDED");
        }

        XElement TranResponse(Tran tran, string text)
        {
            var answer = Response(tran.Status, text, text);
            answer.Add(new XElement("COMMAND", tran.Command), new XElement("INVOICE", tran.Invoice), new XElement("CTROUTD", tran.Id),
                new XElement("APPROVED_AMOUNT", tran.Status == "4" || tran.Status == "7" ? tran.Amount : "0.00"), new XElement("TRANS_AMOUNT", tran.Amount),
                new XElement("AUTH_CODE", tran.AuthCode), new XElement("ACCT_NUM", tran.Account), new XElement("PAYMENT_TYPE", tran.PaymentType),
                new XElement("RECEIPT_DATA", Receipt(tran, text, "MERCHANT COPY"), Receipt(tran, text, "CUSTOMER COPY")));
            return answer;
        }

        static XElement Receipt(Tran tran, string text, string copy)
        {
            string kind = tran.Command == "CAPTURE" ? "SALE" : tran.Command == "CREDIT" ? "REFUND" : "VOID";
            return new XElement("RECEIPT", new[] { copy, kind, "INVOICE " + tran.Invoice, "CARD " + tran.Account, "AMOUNT " + tran.Amount, "AUTH " + tran.AuthCode, "REF " + tran.Id, text }
                .Select(line => new XElement("TEXTLINE", line)));
        }

        XElement LastTransaction()
        {
            Tran last;
            lock (gate)
            {
                if (session != null) { var busy = Response("59003", "Session in progress"); busy.Add(new XElement("STATUS_CODE", "59003")); return busy; }
                last = transactions.LastOrDefault();
            }
            if (last == null) return Response("59020", "No transaction");
            var answer = TranResponse(last, "LAST TRANSACTION");
            answer.Element("RESULT_CODE").Value = "-1";
            answer.Add(new XElement("STATUS_CODE", last.Status));
            return answer;
        }

        async Task<XElement> ScanAsync(XElement request)
        {
            if (!scannerConfigured) return Response("59042", "Barcode not configured");
            int.TryParse((string)request.Element("BCSCAN_TIMEOUT"), out var timeout);
            if (!await barcodeReady.WaitAsync(timeout, stop.Token) || !barcodes.TryDequeue(out var barcode))
                return Response("59010", "Scan timed out");
            var answer = Response("-1", "Barcode scanned", "SUCCESS");
            answer.Add(new XElement("BARCODE_DATA", barcode[0]), new XElement("BARCODE_SYMBOLOGY", barcode[1]));
            return answer;
        }

        XElement LineItem(XElement request, string command)
        {
            lock (gate)
            {
                if (session == null) return Response("59004", "No session active");
                string id = (string)request.Element("LINE_ITEM_ID");
                switch (command)
                {
                    case "ADD":
                        foreach (var item in request.Elements("LINE_ITEM"))
                        {
                            if (string.IsNullOrEmpty((string)item.Element("ID"))) return Response("59042", "Line item ID required");
                            if (lineItems.Any(i => (string)i.Element("ID") == (string)item.Element("ID"))) return Response("59044", "Line item exists");
                            lineItems.Add(new XElement(item.Name, new XElement("CATEGORY", (string)request.Element("CATEGORY")), item.Elements()));
                        }
                        if (((string)request.Element("SHOW_LINE_ITEM_SCREEN"))?.ToLowerInvariant() is "true" or "1") LineItemScreenShown = true;
                        break;
                    case "REMOVE":
                        string level = (string)request.Element("LEVEL");
                        if (lineItems.RemoveAll(i => id != null ? (string)i.Element("ID") == id : level != null && (string)i.Element("LEVEL") == level) == 0)
                            return Response("59040", "No such line item");
                        break;
                    case "REMOVEALL":
                        lineItems.Clear();
                        break;
                    case "SHOW":
                        LineItemScreenShown = true;
                        break;
                    case "UPDATE":
                        var target = lineItems.FirstOrDefault(i => (string)i.Element("ID") == id);
                        var field = request.Elements().SkipWhile(e => e.Name != "LINE_ITEM_ID").Skip(1).FirstOrDefault();
                        if (target == null) return Response("59040", "No such line item");
                        if (field == null) return Response("59042", "Field to update required");
                        string name = field.Name == "NEW_ID" ? "ID" : field.Name == "NEW_CATEGORY" ? "CATEGORY" : field.Name.LocalName;
                        if (name == "ID" && lineItems.Any(i => (string)i.Element("ID") == field.Value)) return Response("59044", "Line item exists");
                        target.SetElementValue(name, field.Value);
                        break;
                    default:
                        return Error("Unknown command LINE_ITEM " + command);
                }
                var answer = Response("-1", "Line items updated");
                answer.Add(new XElement("RUNNING_SUB_TOTAL", lineItems.Sum(i => decimal.TryParse((string)i.Element("AMOUNT"), NumberStyles.Number, CultureInfo.InvariantCulture, out var a) ? a : 0m).ToString("0.00", CultureInfo.InvariantCulture)));
                return answer;
            }
        }

        static XElement Response(string resultCode, string text, string result = null) =>
            new XElement("RESPONSE", new XElement("RESPONSE_TEXT", text), new XElement("RESULT", result ?? (resultCode == "-1" ? "OK" : "ERROR")),
                new XElement("RESULT_CODE", resultCode), new XElement("TERMINATION_STATUS", resultCode == "-1" || resultCode == "4" || resultCode == "7" ? "SUCCESS" : "FAILURE"));

        static XElement Error(string message) => new XElement("Error", new XElement("Message", message));

        static byte[] Aes(byte[] key, byte[] data, bool encrypt)
        {
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = key;
                if (!encrypt) return aes.DecryptCbc(data.AsSpan(16), data.AsSpan(0, 16));
                var iv = RandomNumberGenerator.GetBytes(16);
                return iv.Concat(aes.EncryptCbc(data, iv)).ToArray();
            }
        }

        /// <summary>PointTerminal [mainPort [secondaryPort]] (default 5015 5016; 0 picks a free port). Each line typed is a barcode to scan.</summary>
        public static void Main(string[] args)
        {
            var terminal = new PointTerminal(args.Length > 0 ? int.Parse(args[0]) : 5015, args.Length > 1 ? int.Parse(args[1]) : 5016).Start();
            terminal.Log = Console.WriteLine;
            Console.WriteLine("Point terminal stand-in on 127.0.0.1, main port {0}, secondary port {1}", terminal.MainPort, terminal.SecondaryPort);
            string line;
            while ((line = Console.ReadLine()) != null)
                if (line.Trim().Length > 0) terminal.ScanBarcode(line.Trim());
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
