// Stand-in for the Zebra ZQ110 SDK (Com.Zebra.Zq110.ZQ110), which no registry here serves: only the members 011
// calls. It connects to a device bonded in the Android stand-in, keeps what is printed as the device's page
// ("text: ...", "image WxH", "barcode TYPE: data", "pdf417: data", "qr: data", "feed N") and answers through the Handler:
// What 1 = connection state (Arg1 2 connected, 0 none), 2 = status read (Arg1 = state), 8 = done, 13 = error.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Bluetooth;
using Android.Content;
using Android.Graphics;
using Android.OS;

namespace Com.Zebra.Zq110
{
    public class ZQ110
    {
        public const int MESSAGE_STATE_CHANGE = 1;
        public const int MESSAGE_READ = 2;
        public const int MESSAGE_DONE = 8;
        public const int MESSAGE_ERROR = 13;
        public const int STATE_NONE = 0;
        public const int STATE_CONNECTED = 2;

        static readonly Dictionary<string, List<string>> pages = new Dictionary<string, List<string>>();
        readonly Handler handler;
        string address;

        public ZQ110(Context context, Handler handler, Looper looper)
        {
            this.handler = handler;
        }

        // What the device at this address has printed.
        public static List<string> PageOf(string address)
        {
            lock (pages) return pages.TryGetValue(address, out var page) ? page : new List<string>();
        }

        int State => address != null ? STATE_CONNECTED : STATE_NONE;

        void Send(int what, int arg1 = 0) => handler.ObtainMessage(what, arg1, 0).SendToTarget();

        public void Connect(string address)
        {
            var adapter = BluetoothAdapter.DefaultAdapter;
            if (adapter != null && adapter.IsEnabled && adapter.BondedDevices.Any(d => d.Address == address))
            {
                this.address = address;
                lock (pages) if (!pages.ContainsKey(address)) pages[address] = new List<string>();
            }
            Send(MESSAGE_STATE_CHANGE, State);
        }

        public void Disconnect()
        {
            address = null;
            Send(MESSAGE_STATE_CHANGE, State);
        }

        public void GetStatus()
        {
            Send(address != null ? MESSAGE_READ : MESSAGE_STATE_CHANGE, State);
        }

        void Print(string line, bool getResponse)
        {
            if (address == null)
            {
                Send(MESSAGE_ERROR);
                return;
            }
            lock (pages) pages[address].Add(line);
            if (getResponse) Send(MESSAGE_DONE);
        }

        public void PrintText(string text, int alignment, int attribute, int size, bool getResponse)
            => Print($"text: {text.TrimEnd('\r', '\n')}", getResponse);

        public void PrintBitmap(Bitmap bitmap, int alignment, int width, int level, bool getResponse)
            => Print($"image {bitmap.Width}x{bitmap.Height}", getResponse);

        public void DefineNvImage(Bitmap bitmap, int width, int level, int keyCode)
        {
            if (bitmap == null) throw new ArgumentNullException(nameof(bitmap));
        }

        public void PrintPdf417(string data, int alignment, int width, int height, bool getResponse)
            => Print("pdf417: " + data, getResponse);

        public void PrintQrCode(string data, int alignment, int size, bool getResponse) => Print("qr: " + data, getResponse);

        public void Print1dBarcode(string data, int barCodeType, int alignment, int width, int height, int characterPosition, bool getResponse)
            => Print($"barcode {barCodeType}: {data}", getResponse);

        public void LineFeed(int lines, bool getResponse) => Print("feed " + lines, getResponse);
    }
}
