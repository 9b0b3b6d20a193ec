/*
 * Wraps two Java classes, SslObject and PclUtilities, so managed code can hold references to their
 * objects. Each class has one static JniPeerMembers entry keyed by its Java class name, and
 * class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from that entry. Neither
 * class has methods of its own. Instances come only from existing Java references, through the
 * protected handle constructor.
 */
using System;
using Android.Runtime;

namespace Com.Sybeno.Pclutilities {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android Callable Wrapper is produced, so the Java class must
	/// already be present in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/sybeno/pclutilities/SslObject", DoNotGenerateAcw=true)]
	public class SslObject : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected SslObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This static field is initialized on first use of the type, so every property above
		/// resolves the Java class through this name.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sybeno/pclutilities/SslObject", typeof (SslObject));
	}

	[global::Android.Runtime.Register ("com/sybeno/pclutilities/PclUtilities", DoNotGenerateAcw=true)]
	public class PclUtilities : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PclUtilities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sybeno/pclutilities/PclUtilities", typeof (PclUtilities));
	}
}
