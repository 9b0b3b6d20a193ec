// Stand-in for the Epson ePOS2 SDK (Com.Epson.Epos2, Com.Epson.Epos2.Printer), which no registry here serves:
// only the members 003 calls. The printer connects to a "BT:<address>" target bonded in the Android stand-in;
// commands are buffered and, on SendData, kept as the printed Page ("text: ...", "image WxH", "barcode TYPE: data",
// "feed N", "cut");
// the receive listener then gets the result, and GetPrinterSetting answers from the printer's Settings.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Content;
using Android.Graphics;

namespace Com.Epson.Epos2
{
    public class Epos2Exception : Exception
    {
        public const int ERR_CONNECT = 2;
        public const int ERR_ILLEGAL = 5;

        public Epos2Exception(int errorStatus) : base("ePOS2 error " + errorStatus)
        {
        }
    }
}

namespace Com.Epson.Epos2.Printer
{
    public interface IReceiveListener
    {
        void OnPtrReceive(Printer printer, int code, PrinterStatusInfo status, string printJobId);
    }

    public interface IPrinterSettingListener
    {
        void OnGetPrinterSetting(int code, int type, int value);
        void OnSetPrinterSetting(int code);
    }

    public class PrinterStatusInfo
    {
        public int Connection { get; set; }
        public int Online { get; set; }
    }

    public class Printer
    {
        public const int BARCODE_UPC_A = 0;
        public const int BARCODE_EAN13 = 1;
        public const int BARCODE_CODE39 = 2;
        public const int BARCODE_CODE93 = 3;
        public const int BARCODE_CODE128 = 4;

        readonly List<string> commands = new List<string>();
        IReceiveListener receiveListener;
        string target;
        int jobs;

        public int Series { get; }
        public int Lang { get; }
        public List<string> Page { get; } = new List<string>();
        public IReadOnlyList<string> CommandBuffer => commands;

        // Printer settings by type (0: paper width code).
        public Dictionary<int, int> Settings { get; } = new Dictionary<int, int> { [0] = 6 };

        public Printer(int series, int lang, Context context)
        {
            Series = series;
            Lang = lang;
        }

        public PrinterStatusInfo Status => new PrinterStatusInfo { Connection = target != null ? 1 : 0, Online = target != null ? 1 : 0 };

        public void SetReceiveEventListener(IReceiveListener listener) => receiveListener = listener;

        public void Connect(string target, int timeout)
        {
            if (this.target != null) throw new Epos2Exception(Epos2Exception.ERR_ILLEGAL);
            var adapter = BluetoothAdapter.DefaultAdapter;
            if (target == null || !target.StartsWith("BT:") || adapter == null || !adapter.IsEnabled
                || !adapter.BondedDevices.Any(d => d.Address == target.Substring(3)))
                throw new Epos2Exception(Epos2Exception.ERR_CONNECT);
            this.target = target;
        }

        public void Disconnect()
        {
            if (target == null) throw new Epos2Exception(Epos2Exception.ERR_ILLEGAL);
            target = null;
        }

        public void GetPrinterSetting(int timeout, int type, IPrinterSettingListener listener)
        {
            if (target == null) throw new Epos2Exception(Epos2Exception.ERR_CONNECT);
            listener.OnGetPrinterSetting(Settings.ContainsKey(type) ? 0 : Epos2Exception.ERR_ILLEGAL, type, Settings.GetValueOrDefault(type));
        }

        public void ClearCommandBuffer() => commands.Clear();
        /// <summary>
        /// Alignment is dropped in this stub; the ePOS2 SDK adds an alignment command to the
        /// buffer.
        /// </summary>
        public void AddTextAlign(int align) { }
        public void AddText(string text) => commands.AddRange(text.TrimEnd('\n').Split('\n').Select(l => "text: " + l));
        /// <summary>
        /// Only the width and height are recorded and the pixels and the colour, halftone and
        /// brightness options are ignored, whereas the ePOS2 SDK turns the bitmap into print data.
        /// </summary>
        public void AddImage(Bitmap bitmap, int x, int y, int width, int height, int color, int mode, int halftone, double brightness, int compress)
            => commands.Add($"image {width}x{height}");
        public void AddBarcode(string data, int type, int hri, int font, int width, int height) => commands.Add($"barcode {type}: {data}");
        public void AddFeedLine(int lines) => commands.Add("feed " + lines);
        public void AddCut(int type) => commands.Add("cut");
        public void BeginTransaction() { }
        public void EndTransaction() { }

        public void SendData(int timeout)
        {
            if (target == null) throw new Epos2Exception(Epos2Exception.ERR_CONNECT);
            Page.AddRange(commands);
            string job = "job" + ++jobs;
            var status = Status;
            Task.Run(() => receiveListener?.OnPtrReceive(this, 0, status, job));
        }
    }
}
