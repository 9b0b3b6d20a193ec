/*
 * Exposes the constants of a Java enum to managed code as four static properties, plus wrappers
 * for the enum's static valueOf and values methods. Every member resolves its Java field or method
 * through the shared _members table by a name-and-signature id. Each returned Java local reference
 * is handed to a managed wrapper with TransferLocalRef, so the wrapper becomes its owner. No
 * constant is cached: each property read fetches the Java static field again.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal {
	[global::Android.Runtime.Register ("com/pax/dal/IDeviceInfo$ESupported", DoNotGenerateAcw=true)]
	public sealed class DeviceInfoESupported : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("INVALID")]
		public static global::Com.Pax.Dal.DeviceInfoESupported Invalid {
			get {
				// The id is the field name, a dot, then the field's JNI type signature; both are
				// needed to find the static field.
				const string __id = "INVALID.Lcom/pax/dal/IDeviceInfo$ESupported;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the fetched local reference to the wrapper, which
				// releases it, so this getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.DeviceInfoESupported> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NO")]
		public static global::Com.Pax.Dal.DeviceInfoESupported No {
			get {
				const string __id = "NO.Lcom/pax/dal/IDeviceInfo$ESupported;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.DeviceInfoESupported> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Pax.Dal.DeviceInfoESupported Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/pax/dal/IDeviceInfo$ESupported;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.DeviceInfoESupported> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("YES")]
		public static global::Com.Pax.Dal.DeviceInfoESupported Yes {
			get {
				const string __id = "YES.Lcom/pax/dal/IDeviceInfo$ESupported;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.DeviceInfoESupported> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single peer-member table keyed by the Java class name; every static field and method
		/// lookup in this type goes through it, and class_ref and ThresholdClass read the same
		/// class handle from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/IDeviceInfo$ESupported", typeof (DeviceInfoESupported));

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
		/// Used by the runtime to wrap an existing Java enum object; transfer states whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		internal DeviceInfoESupported (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/IDeviceInfo$ESupported;", "")]
		public static unsafe global::Com.Pax.Dal.DeviceInfoESupported ValueOf (string p0)
		{
			// NewString creates a local reference that must be freed; the finally block deletes it
			// even when the Java call throws. Per standard Java enum rules the name must match
			// exactly, so "YES" yields Yes while "yes" makes Java throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack-allocated argument slot holds the Java string handle, with no heap
				// allocation.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/IDeviceInfo$ESupported;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.DeviceInfoESupported> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/pax/dal/IDeviceInfo$ESupported;", "")]
		public static unsafe global::Com.Pax.Dal.DeviceInfoESupported[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/IDeviceInfo$ESupported;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of wrappers from the Java array and takes over the
			// array's local reference.
			return (global::Com.Pax.Dal.DeviceInfoESupported[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.DeviceInfoESupported));
		}
	}
}
