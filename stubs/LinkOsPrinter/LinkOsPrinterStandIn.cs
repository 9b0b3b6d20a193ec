// Stand-in for a Zebra Link-OS printer (the device, not the SDK): it listens on 127.0.0.1 (or is paired over the
// Android stand-in's Bluetooth under an address), keeps every byte it receives, answers SGD getvar/setvar from its
// settings, and turns each ZPL label it receives into lines of the page: "text: ...", "barcode <cmd>: ...",
// "image WxH", "feed"; a stored graphic (~DG) becomes "stored <name>".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace LinkOsPrinter
{
    public class LinkOsPrinterStandIn
    {
        static readonly Dictionary<string, LinkOsPrinterStandIn> paired = new Dictionary<string, LinkOsPrinterStandIn>();

        readonly StringBuilder received = new StringBuilder();
        readonly StringBuilder pending = new StringBuilder();
        TcpListener listener;

        public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>
        {
            ["device.languages"] = "line_print",
            ["head.resolution.in_dpi"] = "203",
            ["media.status"] = "ok",
            ["head.latch"] = "ok",
        };

        public List<string> Page { get; } = new List<string>();
        public string Received { get { lock (received) return received.ToString(); } }
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
        public event Action<string> Printed;

        public LinkOsPrinterStandIn Start(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(AcceptLoop);
            return this;
        }

        public void Stop() => listener?.Stop();

        public void PairBluetooth(string address) { lock (paired) paired[address] = this; }

        public static LinkOsPrinterStandIn PairedAt(string address)
        {
            lock (paired) return paired.TryGetValue(address, out var p) ? p : null;
        }

        async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(async () =>
                {
                    using (client)
                    {
                        var stream = client.GetStream();
                        var buffer = new byte[8192];
                        int n;
                        while ((n = await stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            byte[] reply = Receive(buffer.Take(n).ToArray());
                            if (reply.Length > 0) await stream.WriteAsync(reply, 0, reply.Length);
                        }
                    }
                });
            }
        }

        // Takes bytes as the printer's port receives them; returns what the printer answers.
        public byte[] Receive(byte[] data)
        {
            var reply = new StringBuilder();
            lock (received)
            {
                string text = Encoding.UTF8.GetString(data);
                received.Append(text);
                pending.Append(text);
                string s = pending.ToString();
                int used = 0;
                while (true)
                {
                    var sgd = Regex.Match(s.Substring(used), "^\\s*! U1 (getvar|setvar) \"([^\"]*)\"(?: \"([^\"]*)\")?\\r?\\n");
                    if (sgd.Success)
                    {
                        string name = sgd.Groups[2].Value;
                        if (sgd.Groups[1].Value == "setvar") Settings[name] = sgd.Groups[3].Value;
                        else reply.Append('"').Append(Settings.TryGetValue(name, out var v) ? v : "?").Append('"');
                        used += sgd.Length;
                        continue;
                    }
                    var label = Regex.Match(s.Substring(used), "^\\s*(\\^XA.*?\\^XZ|~DG[^,]*,(\\d+),\\d+,([0-9A-F]*))", RegexOptions.Singleline);
                    if (!label.Success || (label.Groups[2].Success && label.Groups[3].Length < 2 * int.Parse(label.Groups[2].Value))) break;
                    PrintLabel(label.Groups[1].Value);
                    used += label.Length;
                }
                pending.Remove(0, used);
            }
            return Encoding.UTF8.GetBytes(reply.ToString());
        }

        void PrintLabel(string zpl)
        {
            var lines = new List<string>();
            if (zpl.StartsWith("~DG"))
            {
                lines.Add("stored " + zpl.Substring(3, zpl.IndexOf(',') - 3));
            }
            else
            {
                string barcode = null;
                // Only ^B barcode commands, ^FD field data and ^GF graphics yield lines;
                // positions, fonts, sizes and other commands such as ^XG, which on a Zebra printer
                // prints a stored graphic, are passed over, so a label with none of these gives
                // just "feed".
                foreach (Match c in Regex.Matches(zpl, "\\^([A-Z][A-Z0-9])([^\\^]*)"))
                {
                    string cmd = c.Groups[1].Value, args = c.Groups[2].Value;
                    if (cmd[0] == 'B' && cmd != "BY") barcode = cmd;
                    else if (cmd == "FD") { lines.Add(barcode == null ? "text: " + args : $"barcode {barcode}: {args}"); barcode = null; }
                    else if (cmd == "GF")
                    {
                        var f = args.Split(',');
                        int total = int.Parse(f[1]), perRow = int.Parse(f[3]);
                        // Only the size is kept: the width is bytes per row times 8 dots and the
                        // height is total bytes over bytes per row, where a printer would print
                        // the graphic's dots; for example, ^GFA,800,800,10 gives "image 80x80".
                        lines.Add($"image {perRow * 8}x{total / perRow}");
                    }
                }
                if (lines.Count == 0) lines.Add("feed");
            }
            lock (Page) Page.AddRange(lines);
            foreach (var line in lines) Printed?.Invoke(line);
        }

        public static void Main(string[] args)
        {
            var printer = new LinkOsPrinterStandIn().Start(args.Length > 0 ? int.Parse(args[0]) : 9100);
            Console.WriteLine($"Link-OS printer stand-in listening on 127.0.0.1:{printer.Port}");
            printer.Printed += Console.WriteLine;
            Task.Delay(-1).Wait();
        }
    }
}
