/*
 * Wraps a Java Wi-Fi probe object for managed code, and lets Java call into a managed
 * implementation of it. The operations are: start with a listener, stop, and read a results list
 * and a status int. Results and Status are properties whose getters call Java getResults and
 * getStatus; their method ID fields sit beside the callback handlers that serve the other
 * direction. Method IDs are resolved against a global reference to the object's concrete class,
 * which is taken in the constructor and released in Dispose.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal {
	// Invoker of the Java interface com.pax.dal.IWifiProbe: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IWifiProbe name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/IWifiProbe", DoNotGenerateAcw=true)]
	internal partial class IWifiProbeInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IWifiProbe {

		/// <summary>
		/// Peer metadata for com/pax/dal/IWifiProbe, used for the instance check and for
		/// ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/IWifiProbe", typeof (IWifiProbeInvoker), isInterface: true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the probe object's concrete class. Start, Stop, Results and Status
		/// all look up their IDs against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Pax.Dal.IWifiProbe GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbe> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle to an object that is not an
		/// IWifiProbe throws InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IWifiProbe"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and zeroes it, so a repeated Dispose does nothing here
		/// before the base releases the handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWifiProbeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class from GetObjectClass is a local reference; it is kept as a global one, and
			// the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getResults;
#pragma warning disable 0169
		static Delegate GetGetResultsHandler ()
		{
			if (cb_getResults == null)
				cb_getResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResults);
			return cb_getResults;
		}

		/// <summary>
		/// Java's getResults maps to the managed Results property.
		/// </summary>
		static IntPtr n_GetResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IWifiProbe __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is returned to Java as a new local Java list reference.
			var __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Results);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getResults method ID, used by the Results getter further down. It stays
		/// zero until the first read.
		/// </summary>
		IntPtr id_getResults;

		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IWifiProbe __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Status value goes back to Java as the int return, unchanged.
			var __ret = __this.Status;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getStatus method ID, filled by the Status getter.
		/// </summary>
		IntPtr id_getStatus;

		static Delegate cb_start_Lcom_pax_dal_IWifiProbe_ProbeListener_;
#pragma warning disable 0169
		static Delegate GetStart_Lcom_pax_dal_IWifiProbe_ProbeListener_Handler ()
		{
			if (cb_start_Lcom_pax_dal_IWifiProbe_ProbeListener_ == null)
				cb_start_Lcom_pax_dal_IWifiProbe_ProbeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Lcom_pax_dal_IWifiProbe_ProbeListener_);
			return cb_start_Lcom_pax_dal_IWifiProbe_ProbeListener_;
		}

		static void n_Start_Lcom_pax_dal_IWifiProbe_ProbeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IWifiProbe __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as an IWifiProbeProbeListener peer without taking the
			// Java caller's reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbeProbeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		IntPtr id_start_Lcom_pax_dal_IWifiProbe_ProbeListener_;
		public unsafe void Start (global::Com.Pax.Dal.IWifiProbeProbeListener p0)
		{
			if (id_start_Lcom_pax_dal_IWifiProbe_ProbeListener_ == IntPtr.Zero)
				id_start_Lcom_pax_dal_IWifiProbe_ProbeListener_ = JNIEnv.GetMethodID (class_ref, "start", "(Lcom/pax/dal/IWifiProbe$ProbeListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes a zero handle, so Java receives null. Otherwise the
			// listener's JNI handle is passed directly.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_start_Lcom_pax_dal_IWifiProbe_ProbeListener_, __args);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IWifiProbe __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbe> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// ()V: no argument array and no result.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop);
		}

		public unsafe global::System.Collections.Generic.IList<string> Results {
			get {
				if (id_getResults == IntPtr.Zero)
					id_getResults = JNIEnv.GetMethodID (class_ref, "getResults", "()Ljava/util/List;");
				// Each read of Results makes a new Java call. The returned local reference is
				// handed to the JavaList wrapper through TransferLocalRef, and the wrapper takes
				// ownership of it.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getResults), JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()I");
				// Each read of Status calls into Java again. Only the method ID is cached, not the
				// value.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getStatus);
			}
		}

	}
}
