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
		internal Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed partial class Message : Java.Lang.Object
	{
		public int What { get; set; }
		public int Arg1 { get; set; }
		public Handler Target { get; set; }

		public void SendToTarget () => Target.SendMessage (this);
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		readonly ICallback callback;
		readonly object queueLock = new object ();
		Task queue = Task.CompletedTask;

		public Handler (ICallback callback) { this.callback = callback; }

		[Register ("android/os/Handler$Callback", "", "")]
		public partial interface ICallback : IJavaObject
		{
			bool HandleMessage (Message msg);
		}

		/// <summary>Queues the message; it reaches the callback after the messages sent before it, on another thread.</summary>
		public bool SendMessage (Message msg)
		{
			msg.Target = this;
			lock (queueLock)
				queue = queue.ContinueWith (_ => callback?.HandleMessage (msg), TaskScheduler.Default);
			return true;
		}

		public Message ObtainMessage (int what, int arg1, int arg2) => new Message { Target = this, What = what, Arg1 = arg1 };
	}
}

namespace Android.Graphics
{
	/// <summary>An ARGB colour; converts to the int that Bitmap.SetPixel takes.</summary>
	public partial struct Color
	{
		readonly uint argb;
		public Color (int argb) { this.argb = (uint) argb; }
		public int ToArgb () => (int) argb;
		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static implicit operator int (Color c) => c.ToArgb ();
	}

	/// <summary>Decodes an encoded image (PNG, JPEG, BMP, GIF) into a Bitmap; StbImageSharp does the decoding.</summary>
	public static partial class BitmapFactory
	{
		/// <summary>Null where the bytes are no image, as on Android.</summary>
		public static Bitmap DecodeByteArray (byte[] data, int offset, int length)
		{
			StbImageSharp.ImageResult image;
			try {
				image = StbImageSharp.ImageResult.FromMemory (data [offset..(offset + length)], StbImageSharp.ColorComponents.RedGreenBlueAlpha);
			} catch (Exception) {
				return null;
			}
			var b = Bitmap.CreateBitmap (image.Width, image.Height, Bitmap.Config.Argb8888);
			for (int i = 0; i < image.Width * image.Height; i++) {
				byte[] p = image.Data;
				b.SetPixel (i % image.Width, i / image.Width, p [4 * i + 3] << 24 | p [4 * i] << 16 | p [4 * i + 1] << 8 | p [4 * i + 2]);
			}
			return b;
		}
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

		void Check (int x, int y)
		{
			if (x < 0 || y < 0 || x >= Width || y >= Height)
				throw new ArgumentException ("x/y outside the bitmap");
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed partial class Config : Java.Lang.Object
		{
			Config (string name) { Name = name; }
			public string Name { get; }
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
	}
}
