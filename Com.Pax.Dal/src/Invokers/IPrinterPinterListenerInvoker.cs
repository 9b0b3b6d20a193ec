/*
 * Lets managed code call a Java object that implements the printer listener interface, and lets
 * Java calls reach a managed implementation through the n_ methods. The constructor checks the
 * handle's type, then keeps a global reference to the object's runtime class. OnError and OnSucc
 * look up their JNI method IDs on that class on first use and cache them. Dispose releases the
 * class reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal {
	// Invoker of the Java interface com.pax.dal.IPrinter$IPinterListener: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IPrinterPinterListener name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/IPrinter$IPinterListener", DoNotGenerateAcw=true)]
	internal partial class IPrinterPinterListenerInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IPrinterPinterListener {

		/// <summary>
		/// Peer metadata keyed by the JNI name of the interface, with isInterface set;
		/// java_class_ref reads its class handle for the type check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/IPrinter$IPinterListener", typeof (IPrinterPinterListenerInvoker), isInterface: true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set once in the constructor and
		/// freed in Dispose; every method ID is looked up on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Pax.Dal.IPrinterPinterListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPrinterPinterListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface is rejected with InvalidCastException and never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IPrinter.IPinterListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrinterPinterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current JNI
			// frame; it is promoted to a global one so it outlives this call, then the local one
			// is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate built on the first request and reused after that.
		/// </summary>
		static Delegate cb_onError_I;
#pragma warning disable 0169
		static Delegate GetOnError_IHandler ()
		{
			if (cb_onError_I == null)
				cb_onError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnError_I);
			return cb_onError_I;
		}

		/// <summary>
		/// Entry point for Java calling onError on a managed implementation: the peer is looked up
		/// without taking ownership of the incoming reference, which Java still holds, and the int
		/// is forwarded unchanged.
		/// </summary>
		static void n_OnError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IPrinterPinterListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPrinterPinterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_I;
		public unsafe void OnError (int p0)
		{
			// The method ID is cached per instance after the first lookup; "(I)V" is the JNI
			// descriptor for one int argument returning void.
			if (id_onError_I == IntPtr.Zero)
				id_onError_I = JNIEnv.GetMethodID (class_ref, "onError", "(I)V");
			// The argument block lives on the stack only for the duration of the call, so nothing
			// needs freeing afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_I, __args);
		}

		static Delegate cb_onSucc;
#pragma warning disable 0169
		static Delegate GetOnSuccHandler ()
		{
			if (cb_onSucc == null)
				cb_onSucc = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSucc);
			return cb_onSucc;
		}

		static void n_OnSucc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IPrinterPinterListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPrinterPinterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSucc ();
		}
#pragma warning restore 0169

		IntPtr id_onSucc;
		public unsafe void OnSucc ()
		{
			// Same lazy lookup as OnError; "()V" takes no arguments, so no argument block is
			// built.
			if (id_onSucc == IntPtr.Zero)
				id_onSucc = JNIEnv.GetMethodID (class_ref, "onSucc", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSucc);
		}

	}
}
