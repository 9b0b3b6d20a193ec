// Stand-in for the Omni web service that 006 (MelriVik.Omni.Infrastructure.Data.Omniservice) posts to.
// An HTTP server on 127.0.0.1: each operation is POSTed as JSON to <base URL>/<Operation> and answered as JSON.
// Replication operations page through the records of a JSON data file by lastKey/batchSize (RecordsRemaining counted);
// posted and suspended transactions are kept and answered back by the look-ups; the other operations answer from the
// data file or from what was posted. A fault is answered with HTTP 500 and {"StatusCode", "Message"}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OmniServer
{
    public partial class Server : IDisposable
    {
        // replication operation -> list property of its answer (also the data file's key)
        static readonly Dictionary<string, string> ReplicationLists = new Dictionary<string, string>
        {
            ["ReplicateStores"] = "Stores", ["ReplicateCurrency"] = "Currencies", ["ReplicateCurrencyExchRate"] = "CurrencyExchRates",
            ["ReplicateStoreTenderTypeCurrency"] = "StoreTenderTypeCurrencies", ["ReplicateDiscounts"] = "Discounts",
            ["ReplicateItemCategories"] = "ItemCategories", ["ReplicateProductGroups"] = "ProductGroups", ["ReplicateStaff"] = "Staff",
            ["ReplicateStoreTenderTypes"] = "StoreTenderTypes", ["ReplicateTaxSetup"] = "TaxSetups", ["ReplicateUnitOfMeasure"] = "UnitOfMeasures",
            ["ReplicatePlu"] = "Plus", ["ReplicateExtendedVariantValues"] = "ExtendedVariantValue",
            ["ReplicateItemVariantRegistration"] = "ItemVariantRegistrations", ["ReplicateBarcodes"] = "Barcodes",
            ["ReplInvBarcodeMasks"] = "BarcodeMasks", ["ReplInvBarcodeMaskSegments"] = "BarcodeMaskSegments", ["ReplicateItems"] = "Items",
            ["ReplInvItemUOM"] = "ItemUnitOfMeasures", ["ReplicatePrice"] = "Prices", ["ReplicateSystemSettings"] = "SystemSettings",
            ["ReplicateTerminals"] = "Terminals", ["ReplicateStaffPermission"] = "Permissions", ["ReplicateCustomer"] = "Customers",
            ["ReplicateTenderType"] = "TenderTypes", ["ReplicateStaffStoreLink"] = "StaffStoreLinks", ["ReplicateHierarchy"] = "Hierarchies",
            ["ReplicateHierarchyNode"] = "Nodes", ["ReplicateHierarchyLeaf"] = "Leafs",
        };

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, Func<JObject, JToken>> operations = new Dictionary<string, Func<JObject, JToken>>();
        readonly object gate = new object();

        /// <summary>The data file's content; replication and look-ups read it as it stands.</summary>
        public JObject Data { get; }
        public int Port { get; }
        public string Url => "http://127.0.0.1:" + Port;

        public Server(string dataFile, int port = 0)
        {
            Data = Parse(File.ReadAllText(dataFile));
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            listener.Prefixes.Add(Url + "/");
            foreach (var op in ReplicationLists.Keys)
                operations[op] = request => Replicate(op, request);
            AddTransactionOperations();
            AddLookupOperations();
        }

        public Server Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
            return this;
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
        }

        void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(ar);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception) { return; } // stopped
            int status = 200;
            JToken answer;
            try
            {
                string operation = context.Request.Url.Segments.Last().Trim('/');
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                var request = string.IsNullOrWhiteSpace(body) ? new JObject() : Parse(body);
                if (!operations.TryGetValue(operation, out var handler))
                    throw new OmniFault("Error", "Unknown operation: " + operation);
                lock (gate)
                    answer = handler(request) ?? JValue.CreateNull();
            }
            catch (OmniFault fault)
            {
                status = 500;
                answer = new JObject { ["StatusCode"] = fault.StatusCode, ["Message"] = fault.Message };
            }
            catch (Exception e)
            {
                status = 500;
                answer = new JObject { ["StatusCode"] = "Error", ["Message"] = e.Message };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>Pages through the table in file order: a record's key is its position (1, 2, ...).
        /// A full run fixes MaxKey at its first batch (later records wait for the next run); an incremental run goes to the end.
        /// RecordsRemaining counts the records after the batch up to MaxKey.</summary>
        JToken Replicate(string operation, JObject request)
        {
            string list = ReplicationLists[operation];
            var records = Table(list);
            int lastKey = int.TryParse((string)request["lastKey"], out var k) ? k : 0;
            bool full = (bool?)request["fullReplication"] ?? true;
            int maxKey = full && int.TryParse((string)request["maxKey"], out var m) && m > 0 ? Math.Min(m, records.Count) : records.Count;
            int batchSize = (int?)request["batchSize"] ?? 0;
            if (batchSize <= 0) batchSize = records.Count;
            var batch = records.Skip(lastKey).Take(Math.Max(0, Math.Min(batchSize, maxKey - lastKey))).ToList();
            int newLastKey = lastKey + batch.Count;
            return new JObject
            {
                [list] = new JArray(batch),
                ["LastKey"] = newLastKey.ToString(),
                ["MaxKey"] = maxKey.ToString(),
                ["RecordsRemaining"] = Math.Max(0, maxKey - newLastKey),
            };
        }

        /// <summary>Amounts stay decimal and dates stay as sent, so what is answered back is what was posted.</summary>
        static JObject Parse(string json)
        {
            using (var reader = new JsonTextReader(new StringReader(json)) { FloatParseHandling = FloatParseHandling.Decimal, DateParseHandling = DateParseHandling.None })
                return JObject.Load(reader);
        }

        List<JObject> Table(string name)
        {
            return (Data[name] as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
        }

        static bool Same(JToken a, string b)
        {
            return string.Equals((string)a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase);
        }

        public class OmniFault : Exception
        {
            public string StatusCode { get; }
            public OmniFault(string statusCode, string message) : base(message) { StatusCode = statusCode; }
        }

        public static void Main(string[] args)
        {
            string dataFile = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "omni-data.json");
            int port = args.Length > 1 ? int.Parse(args[1]) : 0;
            using (var server = new Server(dataFile, port).Start())
            {
                Console.WriteLine("Omni server stand-in listening on " + server.Url + " (data: " + dataFile + "); Ctrl+C to stop");
                var stop = new System.Threading.ManualResetEventSlim();
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.Wait();
            }
        }
    }
}
