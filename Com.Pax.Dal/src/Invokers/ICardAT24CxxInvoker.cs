/*
 * Carries calls in both directions between managed code and one Java object that implements
 * ICardAT24Cxx. Outbound, each public method looks up its Java method ID once against class_ref,
 * the concrete Java class captured in the constructor. It then packs its arguments as JValue and
 * calls through JNI, and a byte-array argument is copied into a new Java array and copied back
 * afterwards. Inbound, each n_ method is wrapped once into a cached static delegate by its
 * Get...Handler; on a Java call it resolves the managed ICardAT24Cxx for the Java this and
 * forwards the call to it. Validate must pass before the object is bound, and Dispose releases the
 * class reference that the outbound lookups use.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal.Memorycard {
	// Invoker of the Java interface com.pax.dal.memorycard.ICardAT24Cxx: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of ICardAT24Cxx name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardAT24Cxx", DoNotGenerateAcw=true)]
	internal partial class ICardAT24CxxInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.Memorycard.ICardAT24Cxx {

		/// <summary>
		/// isInterface: true marks the JNI name as a Java interface. java_class_ref, derived from
		/// it, serves only the instance check in Validate; method IDs are looked up on class_ref
		/// instead.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/memorycard/ICardAT24Cxx", typeof (ICardAT24CxxInvoker), isInterface: true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object. It is set in the
		/// constructor and released in Dispose, and every method ID lookup in this class goes
		/// through it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer registered for handle, or a new wrapper when there is none.
		/// transfer decides who owns the reference.
		/// </summary>
		public static global::Com.Pax.Dal.Memorycard.ICardAT24Cxx GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT24Cxx> (handle, transfer);
		}

		/// <summary>
		/// Validate runs as the argument of the base constructor, so a handle whose Java object
		/// does not implement ICardAT24Cxx is rejected with InvalidCastException before any peer is
		/// bound. The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.memorycard.ICardAT24Cxx"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field so that a repeated Dispose skips
		/// the delete, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardAT24CxxInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the life of the invoker, and the
			// local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and caches it in the static field, so every
		/// later request returns the same instance.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller; the lookup only finds or
			// wraps the managed implementation.
			global::Com.Pax.Dal.Memorycard.ICardAT24Cxx __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT24Cxx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public unsafe void Close ()
		{
			// A zero ID means "not yet looked up"; after the first call the cached ID is reused.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}

		static Delegate cb_open_IB;
#pragma warning disable 0169
		static Delegate GetOpen_IBHandler ()
		{
			if (cb_open_IB == null)
				cb_open_IB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, sbyte>) n_Open_IB);
			return cb_open_IB;
		}

		static void n_Open_IB (IntPtr jnienv, IntPtr native__this, int p0, sbyte p1)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT24Cxx __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT24Cxx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_open_IB;
		public unsafe void Open (int p0, sbyte p1)
		{
			if (id_open_IB == IntPtr.Zero)
				id_open_IB = JNIEnv.GetMethodID (class_ref, "open", "(IB)V");
			// Two stack slots in the order of "(IB)V": slot 0 holds the int and slot 1 the sbyte
			// as a Java byte. For example, Open(5, -1) passes 5 and the byte 0xFF.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_open_IB, __args);
		}

		static Delegate cb_read_II;
#pragma warning disable 0169
		static Delegate GetRead_IIHandler ()
		{
			if (cb_read_II == null)
				cb_read_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Read_II);
			return cb_read_II;
		}

		static IntPtr n_Read_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT24Cxx __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT24Cxx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java byte array, and its local reference is
			// returned to Java as the call result.
			var __ret = JNIEnv.NewArray (__this.Read (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_read_II;
		public unsafe byte[] Read (int p0, int p1)
		{
			if (id_read_II == IntPtr.Zero)
				id_read_II = JNIEnv.GetMethodID (class_ref, "read", "(II)[B");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallObjectMethod yields a local reference to the Java byte[]. GetArray with
			// TransferLocalRef copies it into a new managed array and releases that reference, so
			// the caller gets a copy and not a live view.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_read_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_write_I_B;
#pragma warning disable 0169
		static Delegate GetWrite_IarrayBHandler ()
		{
			if (cb_write_I_B == null)
				cb_write_I_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Write_IarrayB);
			return cb_write_I_B;
		}

		static void n_Write_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT24Cxx __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT24Cxx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed byte[], with the reference staying with the
			// Java caller. After Write returns, the managed contents are copied back, so changes
			// made by the managed implementation reach the Java array.
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_write_I_B;
		public unsafe void Write (int p0, byte[] p1)
		{
			if (id_write_I_B == IntPtr.Zero)
				id_write_I_B = JNIEnv.GetMethodID (class_ref, "write", "(I[B)V");
			// NewArray puts a copy of p1's bytes into a new Java array. The finally block copies
			// that array back into p1 and frees the local reference even when the call throws, so
			// p1 shows any change the Java method made. Both steps are skipped when p1 is null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_write_I_B, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		IntPtr id_setSlot_B;
		public unsafe void SetSlot (sbyte p0)
		{
			if (id_setSlot_B == IntPtr.Zero)
				id_setSlot_B = JNIEnv.GetMethodID (class_ref, "setSlot", "(B)V");
			// setSlot takes one Java byte, "(B)V". The sbyte keeps its bit pattern, so
			// SetSlot(-128) sends 0x80.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSlot_B, __args);
		}

	}
}
