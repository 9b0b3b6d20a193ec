/*
 * Wraps a Java object that implements the card-reader helper interface, so managed code can call
 * its polling, pause and stop methods through JNI. The constructor first checks that the handle's
 * object implements the interface. It then keeps a global reference to that object's runtime
 * class. Each outgoing call looks up its method ID against that class once and caches it in an
 * instance field. The static n_ methods handle the reverse direction: they turn raw JNI handles
 * into managed objects and forward the call to the interface. The Get...Handler methods create
 * their delegates lazily. Dispose releases the class reference before disposing the base object.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='ICardReaderHelper']"
	[Register ("com/pax/dal/ICardReaderHelper", DoNotGenerateAcw=true)]
	internal class ICardReaderHelperInvoker : global::Java.Lang.Object, ICardReaderHelper {

		/// <summary>
		/// Per-type JNI metadata keyed by the Java interface name; java_class_ref and
		/// JniPeerMembers both read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pax/dal/ICardReaderHelper", typeof (ICardReaderHelperInvoker));

		/// <summary>
		/// Global reference to the concrete class of this particular wrapped object. The
		/// constructor sets it and Dispose releases it. Every cached method ID is resolved against
		/// it, so it must stay valid while the invoker is in use.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Class handle of the interface itself. Validate uses it for the instance-of check; it is
		/// distinct from class_ref, which is the runtime class of one object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Turns a raw handle into a managed ICardReaderHelper; transfer states whether the
		/// caller's reference is taken over or only borrowed.
		/// </summary>
		public static ICardReaderHelper? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICardReaderHelper> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before the handle is stored. A handle whose
		/// object does not implement the interface therefore fails at once with
		/// InvalidCastException naming its real Java class. Without this check, a wrapper would be
		/// built and its method lookups would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.ICardReaderHelper"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after deletion, so a second Dispose call skips the delete
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardReaderHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current native frame. It
			// is promoted to a global reference and the local one is dropped, so the class stays
			// usable for method lookups in later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed polling path, built on the first handler request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_polling_Lcom_pax_dal_entity_EReaderType_I;
#pragma warning disable 0169
		static Delegate GetPolling_Lcom_pax_dal_entity_EReaderType_IHandler ()
		{
			if (cb_polling_Lcom_pax_dal_entity_EReaderType_I == null)
				cb_polling_Lcom_pax_dal_entity_EReaderType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Polling_Lcom_pax_dal_entity_EReaderType_I);
			return cb_polling_Lcom_pax_dal_entity_EReaderType_I;
		}

		/// <summary>
		/// Handles a polling call arriving from Java. The receiver and reader-type handles are only
		/// borrowed (DoNotTransfer); a null reader-type handle becomes a null p0. The managed
		/// result is handed back as a new local reference.
		/// </summary>
		static IntPtr n_Polling_Lcom_pax_dal_entity_EReaderType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Pax.Dal.ICardReaderHelper __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ICardReaderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pax.Dal.Entity.EReaderType? p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EReaderType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Polling (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_polling_Lcom_pax_dal_entity_EReaderType_I;
		/// <summary>
		/// The method ID is resolved on the first call and kept for this instance. The signature
		/// string must match Java's polling(EReaderType, int) returning PollingResult, or the
		/// lookup fails.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.PollingResult? Polling (global::Com.Pax.Dal.Entity.EReaderType? p0, int p1)
		{
			if (id_polling_Lcom_pax_dal_entity_EReaderType_I == IntPtr.Zero)
				id_polling_Lcom_pax_dal_entity_EReaderType_I = JNIEnv.GetMethodID (class_ref, "polling", "(Lcom/pax/dal/entity/EReaderType;I)Lcom/pax/dal/entity/PollingResult;");
			JValue* __args = stackalloc JValue [2];
			// A null reader type is sent to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// The returned local reference passes to the wrapper with TransferLocalRef, so the
			// wrapper owns and frees it; a null Java result gives null.
			global::Com.Pax.Dal.Entity.PollingResult? __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PollingResult>(JNIEnv.CallObjectMethod (Handle, id_polling_Lcom_pax_dal_entity_EReaderType_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setIsPause_Z;
#pragma warning disable 0169
		static Delegate GetSetIsPause_ZHandler ()
		{
			if (cb_setIsPause_Z == null)
				cb_setIsPause_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsPause_Z);
			return cb_setIsPause_Z;
		}

		static void n_SetIsPause_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Pax.Dal.ICardReaderHelper __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ICardReaderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIsPause (p0);
		}
#pragma warning restore 0169

		IntPtr id_setIsPause_Z;
		/// <summary>
		/// The Z signature marks a single boolean parameter; the ID is cached on first use like the
		/// other methods.
		/// </summary>
		public unsafe void SetIsPause (bool p0)
		{
			if (id_setIsPause_Z == IntPtr.Zero)
				id_setIsPause_Z = JNIEnv.GetMethodID (class_ref, "setIsPause", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setIsPause_Z, __args);
		}

		static Delegate cb_stopPolling;
#pragma warning disable 0169
		static Delegate GetStopPollingHandler ()
		{
			if (cb_stopPolling == null)
				cb_stopPolling = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPolling);
			return cb_stopPolling;
		}

		static void n_StopPolling (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.ICardReaderHelper __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ICardReaderHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopPolling ();
		}
#pragma warning restore 0169

		IntPtr id_stopPolling;
		/// <summary>
		/// Takes no arguments, so no argument array is built; the ID is cached on the first call.
		/// </summary>
		public void StopPolling ()
		{
			if (id_stopPolling == IntPtr.Zero)
				id_stopPolling = JNIEnv.GetMethodID (class_ref, "stopPolling", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stopPolling);
		}
	}
}

#pragma warning restore 1591
