/*
 * Connects the Java scan listener interface in both directions. Managed code can raise onCancel,
 * onFinish and onRead on a Java listener, and Java can deliver those events to a managed
 * implementation. Outgoing calls resolve and cache a JNI method ID against the listener object's
 * concrete class, which is held as a global reference from construction until Dispose. Incoming
 * calls pass through lazily created static delegates that find the managed peer and forward the
 * event. The read event carries a string, which is converted on each call in either direction.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal {
	// Invoker of the Java interface com.pax.dal.IScanner$IScanListener: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IScannerScanListener name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/IScanner$IScanListener", DoNotGenerateAcw=true)]
	internal partial class IScannerScanListenerInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IScannerScanListener {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/IScanner$IScanListener", typeof (IScannerScanListenerInvoker), isInterface: true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the listener object's concrete class. Every method ID below is
		/// resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Pax.Dal.IScannerScanListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScannerScanListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not an IScanner$IScanListener
		/// fails with InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IScanner.IScanListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a repeated Dispose from freeing the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScannerScanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, so it is promoted to a global reference
			// and the local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCancel;
#pragma warning disable 0169
		static Delegate GetOnCancelHandler ()
		{
			if (cb_onCancel == null)
				cb_onCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancel);
			return cb_onCancel;
		}

		static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of the reference; DoNotTransfer only looks up the
			// managed peer.
			global::Com.Pax.Dal.IScannerScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScannerScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel ();
		}
#pragma warning restore 0169

		IntPtr id_onCancel;
		public unsafe void OnCancel ()
		{
			if (id_onCancel == IntPtr.Zero)
				id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "()V");
			// ()V, so no argument array is built.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCancel);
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
			global::Com.Pax.Dal.IScannerScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScannerScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish ();
		}
#pragma warning restore 0169

		IntPtr id_onFinish;
		public unsafe void OnFinish ()
		{
			if (id_onFinish == IntPtr.Zero)
				id_onFinish = JNIEnv.GetMethodID (class_ref, "onFinish", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish);
		}

		static Delegate cb_onRead_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The managed event is named onScannerRead, but the Java method it answers is onRead,
		/// taking one String.
		/// </summary>
		static Delegate GetonScannerRead_Ljava_lang_String_Handler ()
		{
			if (cb_onRead_Ljava_lang_String_ == null)
				cb_onRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_onScannerRead_Ljava_lang_String_);
			return cb_onRead_Ljava_lang_String_;
		}

		static void n_onScannerRead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IScannerScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScannerScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The Java reference stays with the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.onScannerRead (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRead_Ljava_lang_String_;
		public unsafe void onScannerRead (string p0)
		{
			if (id_onRead_Ljava_lang_String_ == IntPtr.Zero)
				id_onRead_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRead", "(Ljava/lang/String;)V");
			// NewString creates a local reference that must be released. The finally block deletes
			// it even when the Java call throws, so repeated reads do not fill the local reference
			// table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRead_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
