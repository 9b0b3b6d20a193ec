/*
 * Lets managed code call Java objects that implement the com.pax.dal interfaces IIDReader,
 * IKeyBoard, IMag and IPed$IPedInputPinListener through JNI, and lets Java calls on those
 * interfaces reach managed implementations. Each invoker checks an incoming handle against the
 * Java interface and keeps a global reference to that object's runtime class. It looks up each
 * Java method ID on first use and keeps it per instance. For the opposite direction, each
 * Get…Handler builds a delegate once over a static n_ method, which turns raw JNI handles into
 * managed peers without taking ownership and forwards the call. PedPedInputPinEventArgs and
 * IPedPedInputPinListenerImplementor turn PIN-listener key events into a .NET EventHandler call on
 * a Java peer created by the implementor itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='IIDReader']"
	[global::Android.Runtime.Register ("com/pax/dal/IIDReader", DoNotGenerateAcw=true)]
	internal class IIDReaderInvoker : global::Java.Lang.Object, IIDReader {

		/// <summary>
		/// Static, so every IIDReaderInvoker shares one descriptor of the Java interface type;
		/// java_class_ref and ThresholdType are both derived from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IIDReader", typeof (IIDReaderInvoker));

		/// <summary>
		/// Resolves to the interface class, not the object's concrete class; Validate uses it, so
		/// any Java object implementing IIDReader passes regardless of its actual class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, the runtime class of the wrapped object, rather than
		/// the shared interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IIDReader GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIDReader> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base class takes the handle, so an
		/// object that does not implement the interface causes an InvalidCastException naming its
		/// real class and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IIDReader"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes the field, so a repeated Dispose
		/// skips the delete; base.Dispose runs last, after the class reference is released.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference owned by this instance: created in the constructor, released in
		/// Dispose, and used as the class for every GetMethodID lookup below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// GetObjectClass yields a local reference that becomes invalid when the current JNI frame
		/// ends, so it is promoted to a global reference and the local one is deleted right away
		/// rather than left in the limited local-reference table.
		/// </summary>
		public IIDReaderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate over n_Start… serves every instance; null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_start_Lcom_pax_dal_IIDReader_IDReadListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call only and returns the cached one afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_Start… for invocation from native code.
		/// </summary>
		static Delegate GetStart_Lcom_pax_dal_IIDReader_IDReadListener_Handler ()
		{
			if (cb_start_Lcom_pax_dal_IIDReader_IDReadListener_ == null)
				cb_start_Lcom_pax_dal_IIDReader_IDReadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Lcom_pax_dal_IIDReader_IDReadListener_);
			return cb_start_Lcom_pax_dal_IIDReader_IDReadListener_;
		}

		/// <summary>
		/// Both handles are resolved with DoNotTransfer because the JNI caller still owns those
		/// local references; the call is then forwarded to the managed object's Start.
		/// </summary>
		static void n_Start_Lcom_pax_dal_IIDReader_IDReadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IIDReader __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIDReader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Pax.Dal.IIDReaderDReadListener p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IIDReaderDReadListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; IntPtr.Zero means it has not been looked up yet, so the first
		/// Start call pays for GetMethodID and later calls reuse it.
		/// </summary>
		IntPtr id_start_Lcom_pax_dal_IIDReader_IDReadListener_;
		/// <summary>
		/// The name and signature passed to GetMethodID must match the Java method exactly. The
		/// listener is packed into a one-element stackalloc JValue array that exists only for this
		/// call.
		/// </summary>
		public unsafe void Start (global::Com.Pax.Dal.IIDReaderDReadListener p0)
		{
			if (id_start_Lcom_pax_dal_IIDReader_IDReadListener_ == IntPtr.Zero)
				id_start_Lcom_pax_dal_IIDReader_IDReadListener_ = JNIEnv.GetMethodID (class_ref, "start", "(Lcom/pax/dal/IIDReader$IDReadListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_start_Lcom_pax_dal_IIDReader_IDReadListener_, __args);
		}

	}

	/// <summary>
	/// Same handle validation, class-reference and lazy method-ID scheme as IIDReaderInvoker,
	/// applied to com/pax/dal/IKeyBoard with four members.
	/// </summary>
	[global::Android.Runtime.Register ("com/pax/dal/IKeyBoard", DoNotGenerateAcw=true)]
	internal class IKeyBoardInvoker : global::Java.Lang.Object, IKeyBoard {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IKeyBoard", typeof (IKeyBoardInvoker));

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

		public static new IKeyBoard GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IKeyBoard> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IKeyBoard"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public IKeyBoardInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isHit;
#pragma warning disable 0169
		static Delegate GetIsHitHandler ()
		{
			if (cb_isHit == null)
				cb_isHit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHit);
			return cb_isHit;
		}

		/// <summary>
		/// Returns the managed IsHit value directly; a bool needs no handle conversion, unlike
		/// n_GetKey.
		/// </summary>
		static bool n_IsHit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IKeyBoard __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IKeyBoard> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsHit;
		}
#pragma warning restore 0169

		IntPtr id_isHit;
		/// <summary>
		/// Calls isHit on every read; the result is not cached, only the method ID is.
		/// </summary>
		public unsafe bool IsHit {
			get {
				if (id_isHit == IntPtr.Zero)
					id_isHit = JNIEnv.GetMethodID (class_ref, "isHit", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isHit);
			}
		}

		static Delegate cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		/// <summary>
		/// ToLocalJniHandle converts the managed EKeyCode into a new local reference, which is what
		/// the Java caller receives as the return value.
		/// </summary>
		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IKeyBoard __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IKeyBoard> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Key);
		}
#pragma warning restore 0169

		IntPtr id_getKey;
		/// <summary>
		/// CallObjectMethod returns a local reference; TransferLocalRef gives ownership of it to
		/// the returned EKeyCode wrapper, so this getter does not delete it.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.EKeyCode Key {
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Lcom/pax/dal/entity/EKeyCode;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IKeyBoard __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IKeyBoard> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy lookup as the other ID fields; signature "()V" means no arguments and no
		/// return value.
		/// </summary>
		IntPtr id_clear;
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clear);
		}

		static Delegate cb_setMute_Z;
#pragma warning disable 0169
		static Delegate GetSetMute_ZHandler ()
		{
			if (cb_setMute_Z == null)
				cb_setMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMute_Z);
			return cb_setMute_Z;
		}

		/// <summary>
		/// The bool arrives already converted by the delegate signature, so only the target object
		/// needs resolving.
		/// </summary>
		static void n_SetMute_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Pax.Dal.IKeyBoard __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IKeyBoard> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMute (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMute_Z;
		/// <summary>
		/// The flag is passed as a Java boolean, matching the "Z" in the "(Z)V" signature.
		/// </summary>
		public unsafe void SetMute (bool p0)
		{
			if (id_setMute_Z == IntPtr.Zero)
				id_setMute_Z = JNIEnv.GetMethodID (class_ref, "setMute", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setMute_Z, __args);
		}

	}

	/// <summary>
	/// Wraps com/pax/dal/IMag with the same scheme; Open, Close, Reset, IsSwiped and Read each
	/// resolve their own method ID on first use.
	/// </summary>
	[global::Android.Runtime.Register ("com/pax/dal/IMag", DoNotGenerateAcw=true)]
	internal class IMagInvoker : global::Java.Lang.Object, IMag {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IMag", typeof (IMagInvoker));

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

		public static new IMag GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IMag> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IMag"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public IMagInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isSwiped;
#pragma warning disable 0169
		static Delegate GetIsSwipedHandler ()
		{
			if (cb_isSwiped == null)
				cb_isSwiped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSwiped);
			return cb_isSwiped;
		}

		/// <summary>
		/// Forwards to the managed IsSwiped getter; the bool result returns to Java unchanged.
		/// </summary>
		static bool n_IsSwiped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IMag __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IMag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsSwiped;
		}
#pragma warning restore 0169

		IntPtr id_isSwiped;
		/// <summary>
		/// Each read queries the Java object anew; only the method ID is kept.
		/// </summary>
		public unsafe bool IsSwiped {
			get {
				if (id_isSwiped == IntPtr.Zero)
					id_isSwiped = JNIEnv.GetMethodID (class_ref, "isSwiped", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSwiped);
			}
		}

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
			global::Com.Pax.Dal.IMag __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IMag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_close);
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IMag __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IMag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		public unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_open);
		}

		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Read);
			return cb_read;
		}

		/// <summary>
		/// The TrackData returned by the managed Read is handed back to Java as a fresh local
		/// reference through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IMag __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IMag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Read ());
		}
#pragma warning restore 0169

		IntPtr id_read;
		/// <summary>
		/// The returned local reference is owned by the new TrackData wrapper through
		/// TransferLocalRef, matching the Key getter on IKeyBoardInvoker.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.TrackData Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()Lcom/pax/dal/entity/TrackData;");
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.TrackData> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_read), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IMag __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IMag> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		IntPtr id_reset;
		/// <summary>
		/// Like Open and Close, this only forwards the call; any state handling happens on the Java
		/// side.
		/// </summary>
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_reset);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='IPed.IPedInputPinListener']"
	[global::Android.Runtime.Register ("com/pax/dal/IPed$IPedInputPinListener", DoNotGenerateAcw=true)]
	internal class IPedPedInputPinListenerInvoker : global::Java.Lang.Object, IPedPedInputPinListener {

		/// <summary>
		/// The '$' in the JNI name marks IPedInputPinListener as a nested type of IPed; the
		/// Validate error message below uses the dotted form instead.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IPed$IPedInputPinListener", typeof (IPedPedInputPinListenerInvoker));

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

		public static new IPedPedInputPinListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedPedInputPinListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IPed.IPedInputPinListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public IPedPedInputPinListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onKeyEvent_Lcom_pax_dal_entity_EKeyCode_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and keeps the delegate over n_OnKeyEvent…, which Java invokes with the key
		/// code as a raw handle.
		/// </summary>
		static Delegate GetOnKeyEvent_Lcom_pax_dal_entity_EKeyCode_Handler ()
		{
			if (cb_onKeyEvent_Lcom_pax_dal_entity_EKeyCode_ == null)
				cb_onKeyEvent_Lcom_pax_dal_entity_EKeyCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnKeyEvent_Lcom_pax_dal_entity_EKeyCode_);
			return cb_onKeyEvent_Lcom_pax_dal_entity_EKeyCode_;
		}

		/// <summary>
		/// The EKeyCode handle belongs to the Java caller, hence DoNotTransfer for it as for the
		/// target.
		/// </summary>
		static void n_OnKeyEvent_Lcom_pax_dal_entity_EKeyCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IPedPedInputPinListener __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedPedInputPinListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Pax.Dal.Entity.EKeyCode p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnKeyEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onKeyEvent_Lcom_pax_dal_entity_EKeyCode_;
		/// <summary>
		/// Passes the key code as the single object argument described by
		/// "(Lcom/pax/dal/entity/EKeyCode;)V".
		/// </summary>
		public unsafe void OnKeyEvent (global::Com.Pax.Dal.Entity.EKeyCode p0)
		{
			if (id_onKeyEvent_Lcom_pax_dal_entity_EKeyCode_ == IntPtr.Zero)
				id_onKeyEvent_Lcom_pax_dal_entity_EKeyCode_ = JNIEnv.GetMethodID (class_ref, "onKeyEvent", "(Lcom/pax/dal/entity/EKeyCode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onKeyEvent_Lcom_pax_dal_entity_EKeyCode_, __args);
		}

	}

		/// <summary>
		/// Carries the key code from one OnKeyEvent call to event subscribers; the value is set
		/// only in the constructor and is read-only afterwards.
		/// </summary>
		public class PedPedInputPinEventArgs : global::System.EventArgs {

			public PedPedInputPinEventArgs (global::Com.Pax.Dal.Entity.EKeyCode p0)
			{
				this.p0 = p0;
			}

			global::Com.Pax.Dal.Entity.EKeyCode p0;
			public global::Com.Pax.Dal.Entity.EKeyCode P0 {
				get { return p0; }
			}
		}
	/// <summary>
	/// Registers the Java-side class name this managed type is bound to; the constructor creates an
	/// instance of that same class.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/pax/dal/IPed_IPedInputPinListenerImplementor")]
	internal sealed class IPedPedInputPinListenerImplementor : global::Java.Lang.Object, IPedPedInputPinListener {
		/// <summary>
		/// Fixed at construction and passed as the sender on every event raised by OnKeyEvent.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java object for the "()V" constructor, and
		/// TransferLocalRef lets the base take ownership of that local reference.
		/// </summary>
		public IPedPedInputPinListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pax/dal/IPed_IPedInputPinListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes Java construction with the same "()V" signature once the base constructor
			// has bound this managed object to the handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public multicast delegate field; subscribers are added and removed directly on it, and
		/// null means nobody is listening.
		/// </summary>
		public global::System.EventHandler<PedPedInputPinEventArgs> Handler;

		/// <summary>
		/// Copies Handler to a local first, so a subscriber removed between the null check and the
		/// call cannot leave a null delegate to invoke; each key event gets its own
		/// PedPedInputPinEventArgs.
		/// </summary>
		public void OnKeyEvent (global::Com.Pax.Dal.Entity.EKeyCode p0)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new PedPedInputPinEventArgs (p0));
		}

		/// <summary>
		/// Returns true once the last subscriber has been removed, i.e. when OnKeyEvent would no
		/// longer notify anyone.
		/// </summary>
		internal static bool __IsEmpty (IPedPedInputPinListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
