// Stand-in for the Android framework types of Mono.Android that the project uses, with plain in-process
// behaviour: Context/Application, Bundle, IInterface/IBinder, Handler (delivers messages to its callback, in
// order, off the caller's thread, as a Looper would), Message, Looper, Bitmap (keeps real ARGB pixels), Color,
// BluetoothAdapter/BluetoothDevice (the bonded devices are the ones a caller registered).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Android.Content.ContextWrapper
	{
		static Application current;

		public Application () { }
		protected Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The application's context (one per process).</summary>
		public static Android.Content.Context Context {
			get {
				lock (typeof (Application))
					return current ??= new Application ();
			}
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "")]
	public partial interface IBinder : IJavaObject { }

	[Register ("android/os/IInterface", "", "")]
	public partial interface IInterface : IJavaObject
	{
		IBinder AsBinder ();
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle () { }
		internal Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public void PutString (string key, string value) => values [key] = value;
		public string GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
		public void PutInt (string key, int value) => values [key] = value;
		public int GetInt (string key) => values.TryGetValue (key, out var v) && v is int i ? i : 0;
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
		static readonly Looper main = new Looper ();
		public static Looper MainLooper => main;
		public static Looper MyLooper () => main;
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed partial class Message : Java.Lang.Object
	{
		public Message () { }
		public int What { get; set; }
		public int Arg1 { get; set; }
		public int Arg2 { get; set; }
		public Java.Lang.Object Obj { get; set; }
		public Handler Target { get; set; }

		public static Message Obtain () => new Message ();
		public static Message Obtain (Handler h, int what) => new Message { Target = h, What = what };
		public static Message Obtain (Handler h, int what, int arg1, int arg2) => new Message { Target = h, What = what, Arg1 = arg1, Arg2 = arg2 };
		public static Message Obtain (Handler h, int what, Java.Lang.Object obj) => new Message { Target = h, What = what, Obj = obj };
		public void SendToTarget () => Target.SendMessage (this);
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		readonly ICallback callback;
		readonly object queueLock = new object ();
		Task queue = Task.CompletedTask;

		public Handler () { }
		public Handler (ICallback callback) { this.callback = callback; }
		public Handler (Looper looper) { }
		public Handler (Looper looper, ICallback callback) { this.callback = callback; }

		[Register ("android/os/Handler$Callback", "", "")]
		public partial interface ICallback : IJavaObject
		{
			bool HandleMessage (Message msg);
		}

		public virtual void HandleMessage (Message msg) { }

		public void DispatchMessage (Message msg)
		{
			if (callback != null && callback.HandleMessage (msg))
				return;
			HandleMessage (msg);
		}

		/// <summary>Queues the message; it reaches the callback after the messages sent before it, on another thread.</summary>
		public bool SendMessage (Message msg)
		{
			msg.Target = this;
			lock (queueLock)
				queue = queue.ContinueWith (_ => DispatchMessage (msg), TaskScheduler.Default);
			return true;
		}

		public bool SendEmptyMessage (int what) => SendMessage (new Message { What = what });
		public Message ObtainMessage (int what) => Message.Obtain (this, what);
		public Message ObtainMessage (int what, int arg1, int arg2) => Message.Obtain (this, what, arg1, arg2);
		public Message ObtainMessage (int what, Java.Lang.Object obj) => Message.Obtain (this, what, obj);

		public bool Post (Action action)
		{
			lock (queueLock)
				queue = queue.ContinueWith (_ => action (), TaskScheduler.Default);
			return true;
		}
	}
}

namespace Android.Graphics
{
	/// <summary>An ARGB colour; converts to the int that Bitmap.SetPixel takes.</summary>
	public partial struct Color
	{
		readonly uint argb;
		public Color (int argb) { this.argb = (uint) argb; }
		public Color (int r, int g, int b) : this (unchecked ((int) 0xFF000000) | (r & 0xFF) << 16 | (g & 0xFF) << 8 | (b & 0xFF)) { }
		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;
		public int ToArgb () => (int) argb;
		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Transparent => new Color (0);
		public static implicit operator int (Color c) => c.ToArgb ();
		public static bool operator == (Color a, Color b) => a.argb == b.argb;
		public static bool operator != (Color a, Color b) => a.argb != b.argb;
		public override bool Equals (object obj) => obj is Color c && c.argb == argb;
		public override int GetHashCode () => (int) argb;
	}

	/// <summary>A bitmap that keeps its pixels (ARGB ints, row by row).</summary>
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		readonly int[] pixels;

		Bitmap (int width, int height, Config config)
		{
			Width = width;
			Height = height;
			BitmapConfig = config;
			pixels = new int [width * height];
		}

		internal Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int Width { get; }
		public int Height { get; }
		public Config BitmapConfig { get; }

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new ArgumentException ("width and height must be > 0");
			return new Bitmap (width, height, config);
		}

		public static Bitmap CreateBitmap (int[] colors, int width, int height, Config config)
		{
			var b = CreateBitmap (width, height, config);
			Array.Copy (colors, b.pixels, Math.Min (colors.Length, b.pixels.Length));
			return b;
		}

		/// <summary>Nearest-neighbour scaling (filter is accepted; smoothing is not done).</summary>
		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			var b = CreateBitmap (dstWidth, dstHeight, src.BitmapConfig);
			for (int y = 0; y < dstHeight; y++)
				for (int x = 0; x < dstWidth; x++)
					b.pixels [y * dstWidth + x] = src.pixels [(y * src.Height / dstHeight) * src.Width + x * src.Width / dstWidth];
			return b;
		}

		public int GetPixel (int x, int y)
		{
			Check (x, y);
			return pixels [y * Width + x];
		}

		public void SetPixel (int x, int y, int color)
		{
			Check (x, y);
			pixels [y * Width + x] = BitmapConfig == Config.Rgb565 ? unchecked ((int) 0xFF000000) | color : color;
		}

		public void GetPixels (int[] dest, int offset, int stride, int x, int y, int width, int height)
		{
			for (int r = 0; r < height; r++)
				for (int c = 0; c < width; c++)
					dest [offset + r * stride + c] = GetPixel (x + c, y + r);
		}

		void Check (int x, int y)
		{
			if (x < 0 || y < 0 || x >= Width || y >= Height)
				throw new ArgumentException ("x/y outside the bitmap");
		}

		public void Recycle () { }

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed partial class Config : Java.Lang.Object
		{
			Config (string name) { Name = name; }
			public string Name { get; }
			public static Config Alpha8 { get; } = new Config ("ALPHA_8");
			public static Config Rgb565 { get; } = new Config ("RGB_565");
			public static Config Argb8888 { get; } = new Config ("ARGB_8888");
			public override string ToString () => Name;
		}
	}
}

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothDevice : Java.Lang.Object
	{
		internal BluetoothDevice (string name, string address) { Name = name; Address = address; }
		public string Name { get; }
		public string Address { get; }
	}

	/// <summary>The device's Bluetooth adapter; its bonded devices are the ones a caller registered with Bond.</summary>
	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothAdapter : Java.Lang.Object
	{
		static readonly BluetoothAdapter adapter = new BluetoothAdapter ();
		readonly List<BluetoothDevice> bonded = new List<BluetoothDevice> ();

		BluetoothAdapter () { }

		public static BluetoothAdapter DefaultAdapter => adapter;
		public bool IsEnabled { get; private set; }
		public bool Enable () { IsEnabled = true; return true; }
		public bool Disable () { IsEnabled = false; return true; }

		public ICollection<BluetoothDevice> BondedDevices {
			get { lock (bonded) return bonded.ToList (); }
		}

		/// <summary>Pairs a device (what the user would do in Settings) so it is listed in BondedDevices.</summary>
		public BluetoothDevice Bond (string name, string address)
		{
			var d = new BluetoothDevice (name, address);
			lock (bonded) {
				bonded.RemoveAll (x => x.Address == address);
				bonded.Add (d);
			}
			return d;
		}

		public BluetoothDevice GetRemoteDevice (string address)
		{
			lock (bonded)
				return bonded.FirstOrDefault (d => d.Address == address) ?? new BluetoothDevice (null, address);
		}
	}
}
