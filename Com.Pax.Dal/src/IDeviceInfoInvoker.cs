/*
 * Wraps a Java object that implements the device-info interface so managed code can call it
 * through IDeviceInfo. The constructor rejects handles that are not instances of the interface,
 * then keeps the object's concrete class in a global reference that all method-ID lookups use, and
 * Dispose frees it. Each interface member comes as a pair: a managed method that looks up its Java
 * method ID on first use, caches it per instance, and calls through JNIEnv; and a static n_
 * callback with a lazily built delegate for the reverse direction, where Java calls into a managed
 * IDeviceInfo.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']"
	[Register ("com/pax/dal/IDeviceInfo", DoNotGenerateAcw=true)]
	internal class IDeviceInfoInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IDeviceInfo {

		/// <summary>
		/// Keyed by the interface name, so java_class_ref is the interface class, used only by
		/// Validate, not the object's concrete class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IDeviceInfo", typeof (IDeviceInfoInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance concrete class rather than the interface class held by
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// 'new' hides the inherited static GetObject; it returns an existing peer for the handle
		/// or creates a wrapper.
		/// </summary>
		public static new global::Com.Pax.Dal.IDeviceInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDeviceInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a wrong handle throws
			// InvalidCastException, naming both types, before the base object takes ownership of
			// it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				           JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IDeviceInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame;
			// promoting it to a global keeps class_ref usable for the object's lifetime, then the
			// local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The callback delegate is created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getModuleSupported;
#pragma warning disable 0169
		static Delegate GetGetModuleSupportedHandler ()
		{
			if (cb_getModuleSupported == null)
				cb_getModuleSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModuleSupported);
			return cb_getModuleSupported;
		}

		static IntPtr n_GetModuleSupported (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the calling Java frame and must
			// not be released here.
			global::Com.Pax.Dal.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a new Java map local reference returned to the
			// Java caller.
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Pax.Dal.DeviceInfoESupported>.ToLocalJniHandle (__this.ModuleSupported);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not looked up yet; the ID is cached per instance because it is resolved
		/// against this instance's class_ref.
		/// </summary>
		IntPtr id_getModuleSupported;
		public global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Pax.Dal.DeviceInfoESupported> ModuleSupported {
			get {
				if (id_getModuleSupported == IntPtr.Zero)
					id_getModuleSupported = JNIEnv.GetMethodID (class_ref, "getModuleSupported", "()Ljava/util/Map;");

	// The Map's local reference is transferred to the dictionary wrapper, keyed by Java Integer
	// with enum values.
	return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Pax.Dal.DeviceInfoESupported>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getModuleSupported), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPrinterStatus;
#pragma warning disable 0169
		static Delegate GetGetPrinterStatusHandler ()
		{
			if (cb_getPrinterStatus == null)
				cb_getPrinterStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPrinterStatus);
			return cb_getPrinterStatus;
		}

		static int n_GetPrinterStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrinterStatus;
		}
#pragma warning restore 0169

		IntPtr id_getPrinterStatus;
		public int PrinterStatus {
			get {
				if (id_getPrinterStatus == IntPtr.Zero)
					id_getPrinterStatus = JNIEnv.GetMethodID (class_ref, "getPrinterStatus", "()I");

	// Signature "()I": no arguments and an int result, returned unchanged.
	return JNIEnv.CallIntMethod  (Handle, id_getPrinterStatus);
			}
		}

		static Delegate cb_getFailCount_I;
#pragma warning disable 0169
		static Delegate GetGetFailCount_IHandler ()
		{
			if (cb_getFailCount_I == null)
				cb_getFailCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetFailCount_I);
			return cb_getFailCount_I;
		}

		static long n_GetFailCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFailCount (p0);
		}
#pragma warning restore 0169

		IntPtr id_getFailCount_I;
		/// <summary>
		/// Signature "(I)J": one int argument and a long result; p0 goes into a one-slot JValue
		/// array on the stack.
		/// </summary>
		public unsafe long GetFailCount (int p0)
		{
			if (id_getFailCount_I == IntPtr.Zero)
				id_getFailCount_I = JNIEnv.GetMethodID (class_ref, "getFailCount", "(I)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallLongMethod  (Handle, id_getFailCount_I, __args);
		}

		static Delegate cb_getModuleSupported_I;
#pragma warning disable 0169
		static Delegate GetGetModuleSupported_IHandler ()
		{
			if (cb_getModuleSupported_I == null)
				cb_getModuleSupported_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetModuleSupported_I);
			return cb_getModuleSupported_I;
		}

		static IntPtr n_GetModuleSupported_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetModuleSupported (p0));
		}
#pragma warning restore 0169

		IntPtr id_getModuleSupported_I;
		/// <summary>
		/// Java has two getModuleSupported overloads told apart only by signature; this one takes
		/// an int and returns the enum, with its own cached ID separate from the map-returning one.
		/// </summary>
		public unsafe global::Com.Pax.Dal.DeviceInfoESupported GetModuleSupported (int p0)
		{
			if (id_getModuleSupported_I == IntPtr.Zero)
				id_getModuleSupported_I = JNIEnv.GetMethodID (class_ref, "getModuleSupported", "(I)Lcom/pax/dal/IDeviceInfo$ESupported;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned enum's local reference passes to the wrapper, which releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.DeviceInfoESupported> (JNIEnv.CallObjectMethod  (Handle, id_getModuleSupported_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getUsageCount_I;
#pragma warning disable 0169
		static Delegate GetGetUsageCount_IHandler ()
		{
			if (cb_getUsageCount_I == null)
				cb_getUsageCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetUsageCount_I);
			return cb_getUsageCount_I;
		}

		static long n_GetUsageCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetUsageCount (p0);
		}
#pragma warning restore 0169

		IntPtr id_getUsageCount_I;
		/// <summary>
		/// Same call pattern as GetFailCount, bound to getUsageCount with the same "(I)J"
		/// signature.
		/// </summary>
		public unsafe long GetUsageCount (int p0)
		{
			if (id_getUsageCount_I == IntPtr.Zero)
				id_getUsageCount_I = JNIEnv.GetMethodID (class_ref, "getUsageCount", "(I)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallLongMethod  (Handle, id_getUsageCount_I, __args);
		}

	}
}
