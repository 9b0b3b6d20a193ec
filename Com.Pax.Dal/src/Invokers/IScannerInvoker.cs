/*
 * Lets managed code drive a Java scanner object through the IScanner interface, and lets Java call
 * back into a managed implementation of it. The constructor checks the handle against the
 * interface, then keeps a global reference to the object's concrete class. Each outgoing method
 * looks up its JNI method ID against that class on first use, caches it in its own field, and
 * invokes it on the wrapped handle. Incoming calls use a lazily built static delegate per method,
 * which finds the managed peer for the raw handle and forwards the call. Dispose frees the class
 * reference the lookups depend on, so it belongs after the last outgoing call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal {
	// Invoker of the Java interface com.pax.dal.IScanner: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IScanner name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/IScanner", DoNotGenerateAcw=true)]
	internal partial class IScannerInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IScanner {

		/// <summary>
		/// Peer metadata keyed by the JNI interface name. It supplies the interface class handle
		/// that Validate tests against and the managed type that ThresholdType reports.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/IScanner", typeof (IScannerInvoker), isInterface: true);

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's class. Validate is the
		/// only code here that uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// cleared in Dispose. Every GetMethodID call in this class resolves against it, so method
		/// IDs come from the concrete implementing class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Given to the Java.Lang.Object base as the Java class of this peer: the object's concrete
		/// class, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Pax.Dal.IScanner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanner> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor. A handle whose object does not implement
		/// com.pax.dal.IScanner therefore throws InvalidCastException before the base wraps it, and
		/// the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IScanner"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base releases the object handle. Setting it to zero
		/// afterwards stops a second Dispose from deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the invoker's lifetime, and the
			// local slot is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first request for the handler and reused by every later one. The delegate
		/// wraps n_Close so that Java can enter managed code.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the JNI reference belongs to the Java caller; looking up the
			// managed peer must not take it over or free it.
			global::Com.Pax.Dal.IScanner __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public unsafe void Close ()
		{
			// Zero means the ID has not been looked up yet, so it is fetched once per instance and
			// reused. The signature ()V is a method with no arguments that returns void.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Open);
			return cb_open;
		}

		static bool n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IScanner __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Open ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_open;
		public unsafe bool Open ()
		{
			// ()Z marks a boolean return, which CallBooleanMethod hands back as the result of
			// Open.
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_open);
		}

		static Delegate cb_setContinuousInterval_I;
#pragma warning disable 0169
		static Delegate GetSetContinuousInterval_IHandler ()
		{
			if (cb_setContinuousInterval_I == null)
				cb_setContinuousInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetContinuousInterval_I);
			return cb_setContinuousInterval_I;
		}

		static void n_SetContinuousInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IScanner __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetContinuousInterval (p0);
		}
#pragma warning restore 0169

		IntPtr id_setContinuousInterval_I;
		public unsafe void SetContinuousInterval (int p0)
		{
			if (id_setContinuousInterval_I == IntPtr.Zero)
				id_setContinuousInterval_I = JNIEnv.GetMethodID (class_ref, "setContinuousInterval", "(I)V");
			// A single JValue slot on the stack holds the one int argument. It needs no freeing
			// and lasts only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setContinuousInterval_I, __args);
		}

		static Delegate cb_setContinuousTimes_I;
#pragma warning disable 0169
		static Delegate GetSetContinuousTimes_IHandler ()
		{
			if (cb_setContinuousTimes_I == null)
				cb_setContinuousTimes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetContinuousTimes_I);
			return cb_setContinuousTimes_I;
		}

		static bool n_SetContinuousTimes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IScanner __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean from the managed implementation becomes the JNI return value the Java
			// caller sees.
			var __ret = __this.SetContinuousTimes (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setContinuousTimes_I;
		public unsafe bool SetContinuousTimes (int p0)
		{
			if (id_setContinuousTimes_I == IntPtr.Zero)
				id_setContinuousTimes_I = JNIEnv.GetMethodID (class_ref, "setContinuousTimes", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setContinuousTimes_I, __args);
		}

		static Delegate cb_setTimeOut_I;
#pragma warning disable 0169
		static Delegate GetSetTimeOut_IHandler ()
		{
			if (cb_setTimeOut_I == null)
				cb_setTimeOut_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeOut_I);
			return cb_setTimeOut_I;
		}

		static void n_SetTimeOut_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IScanner __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeOut (p0);
		}
#pragma warning restore 0169

		IntPtr id_setTimeOut_I;
		public unsafe void SetTimeOut (int p0)
		{
			if (id_setTimeOut_I == IntPtr.Zero)
				id_setTimeOut_I = JNIEnv.GetMethodID (class_ref, "setTimeOut", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// p0 is passed across unchanged; this layer does no range check on it.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTimeOut_I, __args);
		}

		static Delegate cb_start_Lcom_pax_dal_IScanner_IScanListener_;
#pragma warning disable 0169
		static Delegate GetStart_Lcom_pax_dal_IScanner_IScanListener_Handler ()
		{
			if (cb_start_Lcom_pax_dal_IScanner_IScanListener_ == null)
				cb_start_Lcom_pax_dal_IScanner_IScanListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Lcom_pax_dal_IScanner_IScanListener_);
			return cb_start_Lcom_pax_dal_IScanner_IScanListener_;
		}

		static void n_Start_Lcom_pax_dal_IScanner_IScanListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IScanner __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the listener handle as an IScannerScanListener peer without taking ownership
			// of the Java reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScannerScanListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		IntPtr id_start_Lcom_pax_dal_IScanner_IScanListener_;
		public unsafe void Start (global::Com.Pax.Dal.IScannerScanListener p0)
		{
			if (id_start_Lcom_pax_dal_IScanner_IScanListener_ == IntPtr.Zero)
				id_start_Lcom_pax_dal_IScanner_IScanListener_ = JNIEnv.GetMethodID (class_ref, "start", "(Lcom/pax/dal/IScanner$IScanListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a zero handle, which Java receives as null. Otherwise the
			// listener's own JNI handle is passed, so the listener must be a Java.Lang.Object
			// peer.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_start_Lcom_pax_dal_IScanner_IScanListener_, __args);
		}

	}
}
