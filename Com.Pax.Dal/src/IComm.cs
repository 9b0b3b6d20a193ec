/*
 * Exposes a Java enum of connection states and a Java communication interface to managed code
 * through JNI. CommEConnectStatus reads the enum's CONNECTED, CONNECTING and DISCONNECTED
 * constants and calls its static valueOf and values methods through its _members table.
 * ICommInvoker wraps one Java IComm object. Its constructor checks the handle's type and keeps a
 * global reference to the object's class, and each member looks up and caches its Java method ID
 * on first use before calling through JNIEnv. The static n_ methods carry calls the other way,
 * from Java into a managed IComm, with delegates built once by the Get...Handler methods.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Pax.Dal {
	/// <java-name>com/pax/dal/IComm$EConnectStatus</java-name>
	[global::Android.Runtime.Register ("com/pax/dal/IComm$EConnectStatus", DoNotGenerateAcw=true)]
	public sealed class CommEConnectStatus : global::Java.Lang.Enum {
		/// <java-name>CONNECTED</java-name>
		[global::Android.Runtime.Register ("CONNECTED")]
		public static global::Com.Pax.Dal.CommEConnectStatus Connected {
			get {
				// Every read fetches the static field again through JNI; TransferLocalRef hands
				// the returned local reference to GetObject, which takes over releasing it.
				var __field = _members.StaticFields.GetObjectValue ("CONNECTED.Lcom/pax/dal/IComm$EConnectStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.CommEConnectStatus> (__field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>CONNECTING</java-name>
		[global::Android.Runtime.Register ("CONNECTING")]
		public static global::Com.Pax.Dal.CommEConnectStatus Connecting {
			get {
				var __field = _members.StaticFields.GetObjectValue ("CONNECTING.Lcom/pax/dal/IComm$EConnectStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.CommEConnectStatus> (__field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>DISCONNECTED</java-name>
		[global::Android.Runtime.Register ("DISCONNECTED")]
		public static global::Com.Pax.Dal.CommEConnectStatus Disconnected {
			get {
				var __field = _members.StaticFields.GetObjectValue ("DISCONNECTED.Lcom/pax/dal/IComm$EConnectStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.CommEConnectStatus> (__field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer table for the Java enum class; the constant reads, valueOf, values and class_ref
		/// all resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/IComm$EConnectStatus", typeof (CommEConnectStatus));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The enum uses its own Java class as the threshold, while the invoker below uses the
			// runtime class of the object it wraps.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CommEConnectStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <java-name>valueOf</java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/IComm$EConnectStatus;", "")]
		public static unsafe global::Com.Pax.Dal.CommEConnectStatus ValueOf (string p0)
		{
			// The managed string is copied into a new Java string whose local reference the
			// finally block deletes, whether or not valueOf throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot, matching the single String parameter in the valueOf signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/IComm$EConnectStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.CommEConnectStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <java-name>values</java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/pax/dal/IComm$EConnectStatus;", "")]
		public static unsafe global::Com.Pax.Dal.CommEConnectStatus[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/IComm$EConnectStatus;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array of constants is converted into a managed array of enum peers, and
				// the conversion takes over the array's local reference.
				return (global::Com.Pax.Dal.CommEConnectStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.CommEConnectStatus));
			} finally {
			}
		}


	}

	/// <java-name>com/pax/dal/IComm</java-name>
	[global::Android.Runtime.Register ("com/pax/dal/IComm", DoNotGenerateAcw=true)]
	internal class ICommInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IComm {

		/// <summary>
		/// Binds to the Java type com/pax/dal/IComm; java_class_ref gives its class handle for
		/// Validate's instance check.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IComm", typeof (ICommInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method-ID lookup in this
		/// class uses it, and Dispose frees it.
		/// </summary>
		private IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Pax.Dal.IComm GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so a foreign object fails with
			// InvalidCastException that names the object's actual Java class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.pax.dal.IComm"));
			return handle;
		}

#pragma warning disable 169
		/// <summary>
		/// One delegate per Java method or accessor, created on first request by the matching
		/// Get...Handler and then shared by all instances.
		/// </summary>
		static Delegate cb_getConnectStatus;
		static Delegate cb_getConnectTimeout;
		static Delegate cb_setConnectTimeout_I;
		static Delegate cb_getRecvTimeout;
		static Delegate cb_setRecvTimeout_I;
		static Delegate cb_getSendTimeout;
		static Delegate cb_setSendTimeout_I;
		static Delegate cb_cancelRecv;
		static Delegate cb_connect;
		static Delegate cb_disconnect;
		static Delegate cb_recv_I;
		static Delegate cb_recvNonBlocking;
		static Delegate cb_reset;
		static Delegate cb_send_arrayB;
#pragma warning restore 169

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference once and zeroes it, so a repeated Dispose skips the
			// delete.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICommInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			if (class_ref == IntPtr.Zero) {
				// The local class reference from GetObjectClass is only valid in this JNI frame,
				// so it is made global before the local one is deleted.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		static Delegate GetGetConnectStatusHandler ()
		{
			if (cb_getConnectStatus == null)
				cb_getConnectStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectStatus);
			return cb_getConnectStatus;
		}

		static IntPtr n_GetConnectStatus (IntPtr jnienv, IntPtr native__this)
		{
			// Java is calling into a managed IComm here, so native__this is wrapped with
			// DoNotTransfer because the Java caller keeps ownership. The managed enum peer goes
			// back to Java as a new local reference.
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectStatus);
		}

		IntPtr id_getConnectStatus;
		public global::Com.Pax.Dal.CommEConnectStatus ConnectStatus {
			get {
				if (id_getConnectStatus == IntPtr.Zero)
					id_getConnectStatus = JNIEnv.GetMethodID (class_ref, "getConnectStatus", "()Lcom/pax/dal/IComm$EConnectStatus;");
				// Signature ()Lcom/pax/dal/IComm$EConnectStatus; the returned local reference is
				// handed to GetObject, which wraps it as a CommEConnectStatus and takes over
				// releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.CommEConnectStatus> (JNIEnv.CallObjectMethod (Handle, id_getConnectStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetConnectTimeoutHandler ()
		{
			if (cb_getConnectTimeout == null)
				cb_getConnectTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnectTimeout);
			return cb_getConnectTimeout;
		}

		static int n_GetConnectTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectTimeout;
		}

		static Delegate GetSetConnectTimeout_IHandler ()
		{
			if (cb_setConnectTimeout_I == null)
				cb_setConnectTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetConnectTimeout_I);
			return cb_setConnectTimeout_I;
		}

		static void n_SetConnectTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// p0 is the int that Java passed, and it is assigned to the managed property
			// unchanged.
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectTimeout = p0;
		}

		IntPtr id_getConnectTimeout;
		IntPtr id_setConnectTimeout_I;
		/// <summary>
		/// The getter and setter cache separate method IDs. The setter puts value into one stack
		/// JValue to match (I)V, so setting 3000 passes the int 3000 unchanged to
		/// setConnectTimeout.
		/// </summary>
		public unsafe int ConnectTimeout {
			get {
				if (id_getConnectTimeout == IntPtr.Zero)
					id_getConnectTimeout = JNIEnv.GetMethodID (class_ref, "getConnectTimeout", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getConnectTimeout);
			}
			set {
				if (id_setConnectTimeout_I == IntPtr.Zero)
					id_setConnectTimeout_I = JNIEnv.GetMethodID (class_ref, "setConnectTimeout", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setConnectTimeout_I, __args);
			}
		}

		static Delegate GetGetRecvTimeoutHandler ()
		{
			if (cb_getRecvTimeout == null)
				cb_getRecvTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecvTimeout);
			return cb_getRecvTimeout;
		}

		static int n_GetRecvTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecvTimeout;
		}

		static Delegate GetSetRecvTimeout_IHandler ()
		{
			if (cb_setRecvTimeout_I == null)
				cb_setRecvTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecvTimeout_I);
			return cb_setRecvTimeout_I;
		}

		static void n_SetRecvTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecvTimeout = p0;
		}

		IntPtr id_getRecvTimeout;
		IntPtr id_setRecvTimeout_I;
		public unsafe int RecvTimeout {
			get {
				if (id_getRecvTimeout == IntPtr.Zero)
					id_getRecvTimeout = JNIEnv.GetMethodID (class_ref, "getRecvTimeout", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRecvTimeout);
			}
			set {
				if (id_setRecvTimeout_I == IntPtr.Zero)
					id_setRecvTimeout_I = JNIEnv.GetMethodID (class_ref, "setRecvTimeout", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setRecvTimeout_I, __args);
			}
		}

		static Delegate GetGetSendTimeoutHandler ()
		{
			if (cb_getSendTimeout == null)
				cb_getSendTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSendTimeout);
			return cb_getSendTimeout;
		}

		static int n_GetSendTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SendTimeout;
		}

		static Delegate GetSetSendTimeout_IHandler ()
		{
			if (cb_setSendTimeout_I == null)
				cb_setSendTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSendTimeout_I);
			return cb_setSendTimeout_I;
		}

		static void n_SetSendTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendTimeout = p0;
		}

		IntPtr id_getSendTimeout;
		IntPtr id_setSendTimeout_I;
		public unsafe int SendTimeout {
			get {
				if (id_getSendTimeout == IntPtr.Zero)
					id_getSendTimeout = JNIEnv.GetMethodID (class_ref, "getSendTimeout", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSendTimeout);
			}
			set {
				if (id_setSendTimeout_I == IntPtr.Zero)
					id_setSendTimeout_I = JNIEnv.GetMethodID (class_ref, "setSendTimeout", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSendTimeout_I, __args);
			}
		}

		static Delegate GetCancelRecvHandler ()
		{
			if (cb_cancelRecv == null)
				cb_cancelRecv = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRecv);
			return cb_cancelRecv;
		}

		static void n_CancelRecv (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRecv ();
		}

		IntPtr id_cancelRecv;
		/// <summary>
		/// cancelRecv, connect, disconnect and reset each take no arguments and return nothing, so
		/// each one caches its ID and makes a bare CallVoidMethod.
		/// </summary>
		public void CancelRecv ()
		{
			if (id_cancelRecv == IntPtr.Zero)
				id_cancelRecv = JNIEnv.GetMethodID (class_ref, "cancelRecv", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancelRecv);
		}

		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}

		IntPtr id_connect;
		public void Connect ()
		{
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_connect);
		}

		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

		IntPtr id_disconnect;
		public void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_disconnect);
		}

		static Delegate GetRecv_IHandler ()
		{
			if (cb_recv_I == null)
				cb_recv_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Recv_I);
			return cb_recv_I;
		}

		static IntPtr n_Recv_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java byte array, and that array's local
			// reference is the value returned to the Java caller.
			return JNIEnv.NewArray (__this.Recv (p0));
		}

		IntPtr id_recv_I;
		/// <summary>
		/// p0 goes in as the single int of recv(I)[B. The Java byte[] that comes back is copied
		/// into a new managed array, and GetArray takes over its local reference, so the result
		/// does not share memory with the Java array.
		/// </summary>
		public unsafe byte[] Recv (int p0)
		{
			if (id_recv_I == IntPtr.Zero)
				id_recv_I = JNIEnv.GetMethodID (class_ref, "recv", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_recv_I, __args);
			return (byte[]) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetRecvNonBlockingHandler ()
		{
			if (cb_recvNonBlocking == null)
				cb_recvNonBlocking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RecvNonBlocking);
			return cb_recvNonBlocking;
		}

		static IntPtr n_RecvNonBlocking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.RecvNonBlocking ());
		}

		IntPtr id_recvNonBlocking;
		/// <summary>
		/// Same conversion as Recv but with no argument; the Java side's ()[B result is copied into
		/// a new managed byte array.
		/// </summary>
		public unsafe byte[] RecvNonBlocking ()
		{
			if (id_recvNonBlocking == IntPtr.Zero)
				id_recvNonBlocking = JNIEnv.GetMethodID (class_ref, "recvNonBlocking", "()[B");
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_recvNonBlocking);
			return (byte[]) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		IntPtr id_reset;
		public void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		static Delegate GetSend_arrayBHandler ()
		{
			if (cb_send_arrayB == null)
				cb_send_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_arrayB);
			return cb_send_arrayB;
		}

		static void n_Send_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IComm __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array without taking ownership. After Send,
			// CopyArray writes the managed contents back, so any change the managed implementation
			// makes to the buffer reaches the Java caller.
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Send (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		IntPtr id_send_arrayB;
		/// <summary>
		/// p0 is copied into a new Java array for send([B)V. For a 3-byte p0, Java receives a
		/// 3-element array, and after the call all 3 elements are copied back into p0, so any
		/// change made on the Java side shows up in the caller's array.
		/// </summary>
		public unsafe void Send (byte[] p0)
		{
			if (id_send_arrayB == IntPtr.Zero)
				id_send_arrayB = JNIEnv.GetMethodID (class_ref, "send", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_send_arrayB, __args);
			// The copy-back and the deletion of the array's local reference run only when p0 is
			// not null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


	}
}
