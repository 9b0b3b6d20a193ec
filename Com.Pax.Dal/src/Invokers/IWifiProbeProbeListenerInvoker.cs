/*
 * Wraps a Java object that implements the probe listener interface so managed code can call its
 * onFailure, onFinish and onProbeItem methods. It also supplies the static native handlers that
 * carry calls arriving from Java to a managed implementation. The constructor checks the handle
 * against the interface, then keeps a global reference to the object's runtime class. Each
 * outgoing method resolves its JNI method ID against that class on its first call and caches it
 * per instance. In the other direction, a Get...Handler builds one delegate per method, and its n_
 * method finds the managed peer for the Java this and calls the interface method on it. Dispose
 * releases the class reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal {
	// Invoker of the Java interface com.pax.dal.IWifiProbe$ProbeListener: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IWifiProbeProbeListener name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/IWifiProbe$ProbeListener", DoNotGenerateAcw=true)]
	internal partial class IWifiProbeProbeListenerInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IWifiProbeProbeListener {

		/// <summary>
		/// Describes the Java interface type to the peer machinery, with isInterface marking it as
		/// an interface. java_class_ref reads its class handle for the instance check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/IWifiProbe$ProbeListener", typeof (IWifiProbeProbeListenerInvoker), isInterface: true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the constructor
		/// and released in Dispose, and every method ID below is resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the listener interface. The
		/// transfer flag says whether the wrapper takes over the caller's reference.
		/// </summary>
		public static global::Com.Pax.Dal.IWifiProbeProbeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbeProbeListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so no wrapper state exists yet when the check
		/// happens. A handle whose object does not implement the interface is rejected with
		/// InvalidCastException, and the message names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IWifiProbe.ProbeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWifiProbeProbeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive the constructor,
			// and the local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate shared by every instance, built the first time its handler is asked for
		/// it.
		/// </summary>
		static Delegate cb_onFailure_I;
#pragma warning disable 0169
		/// <summary>
		/// The interface's Register connector names this method, and the runtime calls it to bind
		/// the Java onFailure to managed code. Repeated calls return the same cached delegate.
		/// </summary>
		static Delegate GetOnFailure_IHandler ()
		{
			if (cb_onFailure_I == null)
				cb_onFailure_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnFailure_I);
			return cb_onFailure_I;
		}

		/// <summary>
		/// Entry point from Java: native__this is looked up as its managed listener without taking
		/// over the reference, and the int argument passes straight through.
		/// </summary>
		static void n_OnFailure_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IWifiProbeProbeListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbeProbeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for onFailure, zero until the first call resolves it.
		/// </summary>
		IntPtr id_onFailure_I;
		public unsafe void OnFailure (int p0)
		{
			// The descriptor (I)V means one int parameter and a void return. The lookup runs once
			// per instance and is reused afterwards.
			if (id_onFailure_I == IntPtr.Zero)
				id_onFailure_I = JNIEnv.GetMethodID (class_ref, "onFailure", "(I)V");
			// The JValue argument array lives on the stack and is only needed for the duration of
			// the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_I, __args);
		}

		static Delegate cb_onFinish;
#pragma warning disable 0169
		static Delegate GetOnFinishHandler ()
		{
			if (cb_onFinish == null)
				cb_onFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFinish);
			return cb_onFinish;
		}

		static void n_OnFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IWifiProbeProbeListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbeProbeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish ();
		}
#pragma warning restore 0169

		IntPtr id_onFinish;
		/// <summary>
		/// No parameters (descriptor ()V), so CallVoidMethod is called without an argument array.
		/// </summary>
		public unsafe void OnFinish ()
		{
			if (id_onFinish == IntPtr.Zero)
				id_onFinish = JNIEnv.GetMethodID (class_ref, "onFinish", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish);
		}

		static Delegate cb_onProbeItem_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnProbeItem_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onProbeItem_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onProbeItem_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProbeItem_Ljava_lang_String_Ljava_lang_String_);
			return cb_onProbeItem_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied into managed strings before the managed implementation
		/// runs, and neither reference is taken over.
		/// </summary>
		static void n_OnProbeItem_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pax.Dal.IWifiProbeProbeListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IWifiProbeProbeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnProbeItem (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onProbeItem_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnProbeItem (string p0, string p1)
		{
			if (id_onProbeItem_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onProbeItem_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProbeItem", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new Java string local reference that this method owns
			// and must free.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The finally block frees both local references even if the Java call throws, so
			// repeated calls do not pile up local references.
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onProbeItem_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
