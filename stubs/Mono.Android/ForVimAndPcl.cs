// Additions to the Mono.Android stand-in for the Sybeno PCL service binding (019): Android.App.Service (abstract
// OnBind) and Intent, java.lang.Thread and Boolean, java.io's data streams, and the parcel types (Parcel keeps the
// values written to it, in order, on its Java side; IParcelable; Parcelable.Creator and its invoker).
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop.Host;

namespace Android.App
{
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : Android.Content.ContextWrapper
	{
		protected Service () { }
		protected Service (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract Android.OS.IBinder OnBind (Android.Content.Intent intent);
	}
}

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public partial class Thread : Object
	{
		protected Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.IO
{
	[Register ("java/io/DataInputStream", DoNotGenerateAcw = true)]
	public partial class DataInputStream : Java.Lang.Object
	{
		protected DataInputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/DataOutputStream", DoNotGenerateAcw = true)]
	public partial class DataOutputStream : Java.Lang.Object
	{
		protected DataOutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.OS
{
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	[Register ("android/os/Parcelable", "", "")]
	public partial interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject
	{
		Java.Lang.Object CreateFromParcel (Parcel source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed partial class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
	{
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Java.Lang.Object CreateFromParcel (Parcel source)
		{
			var created = JavaHost.Call (JavaHost.Deref (Handle), "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", JavaHost.ToJava (source));
			return (Java.Lang.Object) JavaHost.FromJava (created, typeof (Java.Lang.Object));
		}
	}

	/// <summary>A parcel: the values written to it, read back in order from the data position.</summary>
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Parcel Obtain () => new Parcel (JavaHost.NewRef (new JavaParcel ()), JniHandleOwnership.TransferLocalRef);

		public void SetDataPosition (int pos) => ((JavaParcel) JavaHost.Deref (Handle)).Position = pos;
	}
}

namespace Java.Interop.Host
{
	/// <summary>android.os.Parcel on the Java side: writeX appends at the data position, readX reads the next value.</summary>
	public partial class JavaParcel : JavaObject
	{
		public JavaParcel () : base ("android/os/Parcel") { }
		public List<object> Values { get; } = new List<object> ();
		public int Position { get; set; }

		public override object Invoke (string name, string signature, object[] args)
		{
			if (name.StartsWith ("write") && args.Length == 1) {
				if (Position < Values.Count)
					Values [Position] = args [0];
				else
					Values.Add (args [0]);
				Position++;
				return null;
			}
			if (name.StartsWith ("read") && args.Length == 0) {
				if (Position >= Values.Count)
					throw JavaHost.Throw ("android/os/BadParcelableException", "read past the end of the parcel");
				return Values [Position++];
			}
			return base.Invoke (name, signature, args);
		}
	}
}
