/*
 * Binds a Java listener interface with two callbacks to .NET, with an invoker that wraps Java
 * objects implementing it. Calls go both ways. The invoker's OnComplete and onIdRead look up the
 * Java method once, then call it through JNI. The static n_ methods, reached through the
 * Get...Handler delegates named in the Register attributes, turn incoming Java calls into calls on
 * the managed object. Method lookups need class_ref, which the constructor creates and Dispose
 * releases.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Pax.Dal.Entity;

namespace Com.Pax.Dal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIDReader.IDReadListener']"
	[Register ("com/pax/dal/IIDReader$IDReadListener", DoNotGenerateAcw=true)]
	public partial interface IIDReaderDReadListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIDReader.IDReadListener']/method[@name='onComplete' and count(parameter)=0]"
		[Register ("onComplete", "()V", "GetOnCompleteHandler")]
		void OnComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIDReader.IDReadListener']/method[@name='onRead' and count(parameter)=1 and parameter[1][@type='com.pax.dal.entity.IDReadResult']]"
		[Register ("onRead", "(Lcom/pax/dal/entity/IDReadResult;)V", "GetonIdRead_Lcom_pax_dal_entity_IDReadResult_Handler")]
		void onIdRead (Com.Pax.Dal.Entity.IDReadResult p0);

	}

	[global::Android.Runtime.RegisterAttribute ("com/pax/dal/IIDReader$IDReadListener", DoNotGenerateAcw=true)]
	internal class IIDReaderDReadListenerInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IIDReaderDReadListener {
		/// <summary>
		/// Per-type binding that resolves the Java interface by name; java_class_ref reads its
		/// class handle for the type check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IIDReader$IDReadListener", typeof (IIDReaderDReadListenerInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class rather than the interface; it is
		/// zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Pax.Dal.IIDReaderDReadListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIDReaderDReadListener> (handle, transfer);
		}

		/// <summary>
		/// This runs before the base constructor takes the handle. A Java object that does not
		/// implement the listener is therefore rejected with InvalidCastException instead of being
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IIDReader.IDReadListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check stops a second Dispose from deleting the same global reference twice. The
			// field is cleared before the base class releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIDReaderDReadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onComplete;
#pragma warning disable 0169
		static Delegate GetOnCompleteHandler ()
		{
			// The delegate is built on first request and cached in a static field, so every
			// request returns the same instance and the field keeps it alive.
			if (cb_onComplete == null)
				cb_onComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnComplete);
			return cb_onComplete;
		}

		static void n_OnComplete (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the Java caller, so the managed wrapper must
			// not free it.
			global::Com.Pax.Dal.IIDReaderDReadListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIDReaderDReadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete ();
		}
#pragma warning restore 0169

		IntPtr id_onComplete;
		public unsafe void OnComplete ()
		{
			// The method ID is looked up once per instance and cached; zero means it has not been
			// fetched yet.
			if (id_onComplete == IntPtr.Zero)
				id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onComplete);
		}

		static Delegate cb_onRead_Lcom_pax_dal_entity_IDReadResult_;
#pragma warning disable 0169
		static Delegate GetonIdRead_Lcom_pax_dal_entity_IDReadResult_Handler ()
		{
			if (cb_onRead_Lcom_pax_dal_entity_IDReadResult_ == null)
				cb_onRead_Lcom_pax_dal_entity_IDReadResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_onIdRead_Lcom_pax_dal_entity_IDReadResult_);
			return cb_onRead_Lcom_pax_dal_entity_IDReadResult_;
		}

		static void n_onIdRead_Lcom_pax_dal_entity_IDReadResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IIDReaderDReadListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIDReaderDReadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pax.Dal.Entity.IDReadResult p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.onIdRead (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRead_Lcom_pax_dal_entity_IDReadResult_;
		public unsafe void onIdRead (global::Com.Pax.Dal.Entity.IDReadResult p0)
		{
			// The Java method is named onRead even though the C# member is onIdRead, so the lookup
			// must use the Java name and signature.
			if (id_onRead_Lcom_pax_dal_entity_IDReadResult_ == IntPtr.Zero)
				id_onRead_Lcom_pax_dal_entity_IDReadResult_ = JNIEnv.GetMethodID (class_ref, "onRead", "(Lcom/pax/dal/entity/IDReadResult;)V");
			JValue* __args = stackalloc JValue [1];
			// A null result is passed to Java as a zero handle instead of being dereferenced.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onRead_Lcom_pax_dal_entity_IDReadResult_, __args);
		}

	}

}
