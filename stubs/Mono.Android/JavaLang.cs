// Stand-in for Java.Lang of Mono.Android: Object (the managed peer of a Java-side object: handle, GetObject,
// Dispose), Throwable/Exception (peers that are .NET exceptions), Enum (name/ordinal) and Integer.
using System;
using Android.Runtime;
using Java.Interop;
using Java.Interop.Host;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>A managed-born object: its Java side is a callable wrapper of the nearest registered Java class.</summary>
		public Object ()
		{
			var o = JavaHost.NewObject (JavaHost.JniNameOf (GetType ()), "()V", new object [0]);
			o.ManagedType = GetType ();
			SetHandle (JavaHost.NewRef (o), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaPeer.Adopt (this, value, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			var o = (T) JavaHost.GetPeer (handle, typeof (T));
			if (handle != IntPtr.Zero)
				JNIEnv.DeleteRef (handle, transfer);
			return o;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => GetObject<T> (handle, transfer);

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer) => GetObject<Object> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaPeer.Release (this, ref handle);
		}

		~Object ()
		{
			JavaPeer.Finalize (() => Dispose (false));
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : JavaPeer.ToString (handle);
		public override bool Equals (object obj) => obj is IJavaPeerable p && handle != IntPtr.Zero && JavaPeer.Equals (handle, p.PeerReference.Handle) || ReferenceEquals (this, obj);
		public override int GetHashCode () => handle == IntPtr.Zero ? base.GetHashCode () : JavaPeer.HashCode (handle);
	}

	/// <summary>What Object and Throwable (a .NET exception) share as peers.</summary>
	static class JavaPeer
	{
		internal static IntPtr Adopt (IJavaPeerable self, IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return IntPtr.Zero;
			var global = JNIEnv.NewGlobalRef (value);
			JNIEnv.DeleteRef (value, transfer);
			JavaHost.Bind (self, global);
			return global;
		}

		internal static void Release (IJavaPeerable self, ref IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			JavaHost.Unbind (self, handle);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		/// <summary>A wrapper nobody holds any more gives back its global reference (as Xamarin's GC bridge would).</summary>
		internal static void Finalize (Action dispose)
		{
			try {
				dispose ();
			} catch (InvalidOperationException) {
			}
		}

		internal static string ToString (IntPtr handle) => (string) JavaHost.CallJava (JavaHost.Deref (handle), "toString", "()Ljava/lang/String;", new object [0]);
		internal static int HashCode (IntPtr handle) => Convert.ToInt32 (JavaHost.CallJava (JavaHost.Deref (handle), "hashCode", "()I", new object [0]));
		internal static bool Equals (IntPtr a, IntPtr b) => b != IntPtr.Zero && Convert.ToBoolean (JavaHost.CallJava (JavaHost.Deref (a), "equals", "(Ljava/lang/Object;)Z", new [] { JavaHost.Deref (b) }));
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public Throwable (string message)
		{
			var o = JavaHost.NewObject (JavaHost.JniNameOf (GetType ()), "(Ljava/lang/String;)V", new object [] { message });
			o.Fields ["message"] = message;
			o.ManagedType = JavaHost.IsManagedBorn (GetType ()) ? GetType () : null;
			SetHandle (JavaHost.NewRef (o), JniHandleOwnership.TransferLocalRef);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaPeer.Adopt (this, value, transfer);
		}

		public override string Message => handle == IntPtr.Zero ? base.Message
			: (string) JavaHost.CallJava (JavaHost.Deref (handle), "getMessage", "()Ljava/lang/String;", new object [0]) ?? base.Message;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaPeer.Release (this, ref handle);
		}

		~Throwable ()
		{
			JavaPeer.Finalize (() => Dispose (false));
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Exception (string message) : base (message) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object, IComparable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Enum", typeof (Enum));

		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string Name () => (string) JavaHost.CallJava (JavaHost.Deref (Handle), "name", "()Ljava/lang/String;", new object [0]);
		public int Ordinal () => Convert.ToInt32 (JavaHost.CallJava (JavaHost.Deref (Handle), "ordinal", "()I", new object [0]));
		/// <summary>
		/// This stub subtracts the ordinals and skips Java's check that both constants belong to
		/// the same enum class. So constants of different enums compare here, where Java throws
		/// ClassCastException. A non-Enum argument throws InvalidCastException, and null throws
		/// NullReferenceException.
		/// </summary>
		public int CompareTo (object obj) => Ordinal () - ((Enum) obj).Ordinal ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/EventListener", "", "")]
	public partial interface IEventListener : IJavaObject { }
}
