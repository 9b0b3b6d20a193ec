/*
 * Lets managed code drive a Java object that implements the card interface. Each public method
 * looks up its Java method ID once, packs its arguments into a stack buffer of JValue, and calls
 * through JNI on the wrapped handle. The constructor checks the handle against the interface, then
 * keeps a global reference to the object's runtime class; every method-ID lookup and
 * ThresholdClass use that reference, and Dispose releases it. In the other direction, each cached
 * delegate wraps an n_ handler that turns a Java call back into a call on the managed
 * implementation. Byte arrays are marshaled both ways, so changes the callee makes to an array
 * argument reach the caller.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal.Memorycard {
	// Invoker of the Java interface com.pax.dal.memorycard.ICardSle4442: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of ICardSle4442 name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardSle4442", DoNotGenerateAcw=true)]
	internal partial class ICardSle4442Invoker : global::Java.Lang.Object, global::Com.Pax.Dal.Memorycard.ICardSle4442 {

		/// <summary>
		/// Peer members keyed by the Java interface's JNI name, with isInterface marking it as an
		/// interface type. The same object serves JniPeerMembers and ThresholdType, and supplies
		/// the interface class handle that Validate tests against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/memorycard/ICardSle4442", typeof (ICardSle4442Invoker), isInterface: true);

		/// <summary>
		/// This is the interface class itself, not the wrapped object's class, and in this type it
		/// is read only by Validate for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, set in the
		/// constructor and zeroed in Dispose. Every GetMethodID below resolves against it, so the
		/// method IDs come from the implementing class.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Pax.Dal.Memorycard.ICardSle4442 GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle. A handle whose object does not
		/// implement the interface is rejected with an InvalidCastException that names its actual
		/// Java class, and no peer is built for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.memorycard.ICardSle4442"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once, because zeroing the field makes a
		/// repeated Dispose skip the delete; the base type then handles the object reference
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardSle4442Invoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference so that method lookups still work on later
			// calls, and the local one is freed so it does not keep a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed close callback. It is built on first request, and while
		/// the field is null it has not been built yet.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Runs when Java calls close on a managed implementation. DoNotTransfer leaves the this
		/// reference owned by the JNI caller while the existing managed peer is fetched and called.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for close, where zero means not yet looked up. Only the first call pays
		/// for GetMethodID, and because the field is per instance it matches this object's
		/// class_ref.
		/// </summary>
		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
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
			global::Com.Pax.Dal.Memorycard.ICardSle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		public unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_open);
		}

		static Delegate cb_readMMem_II;
#pragma warning disable 0169
		static Delegate GetReadMMem_IIHandler ()
		{
			if (cb_readMMem_II == null)
				cb_readMMem_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadMMem_II);
			return cb_readMMem_II;
		}

		/// <summary>
		/// The managed result is copied into a new Java byte array and returned as a local
		/// reference for the JNI caller to own.
		/// </summary>
		static IntPtr n_ReadMMem_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.ReadMMem (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readMMem_II;
		/// <summary>
		/// The (II)[B signature means two Java ints in and a byte array out. For ReadMMem(32, 16),
		/// slot 0 of the two-slot buffer holds 32 and slot 1 holds 16, in the order the signature
		/// lists them.
		/// </summary>
		public unsafe byte[] ReadMMem (int p0, int p1)
		{
			if (id_readMMem_II == IntPtr.Zero)
				id_readMMem_II = JNIEnv.GetMethodID (class_ref, "readMMem", "(II)[B");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallObjectMethod returns a local reference to the Java array. TransferLocalRef lets
			// GetArray copy it into a managed byte[] and then free that reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readMMem_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_readProMMem;
#pragma warning disable 0169
		static Delegate GetReadProMMemHandler ()
		{
			if (cb_readProMMem == null)
				cb_readProMMem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadProMMem);
			return cb_readProMMem;
		}

		static IntPtr n_ReadProMMem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.ReadProMMem ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readProMMem;
		/// <summary>
		/// Takes no arguments, so no JValue buffer is needed; the returned array reference is
		/// copied and freed exactly as in ReadMMem.
		/// </summary>
		public unsafe byte[] ReadProMMem ()
		{
			if (id_readProMMem == IntPtr.Zero)
				id_readProMMem = JNIEnv.GetMethodID (class_ref, "readProMMem", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readProMMem), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static IntPtr n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return path as the read callbacks: the managed byte[] becomes a new Java array
			// handed back as a local reference.
			var __ret = JNIEnv.NewArray (__this.Reset ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_reset;
		public unsafe byte[] Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_reset), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_updateSc__B;
#pragma warning disable 0169
		static Delegate GetUpdateSc_arrayBHandler ()
		{
			if (cb_updateSc__B == null)
				cb_updateSc__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateSc_arrayB);
			return cb_updateSc__B;
		}

		static void n_UpdateSc_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a managed byte[] without taking over the caller's
			// reference, which stays valid for the copy back below.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateSc (p0);
			// Writes the managed array's contents back into the caller's Java array, so edits made
			// by the implementation are visible on the Java side; a null array has nothing to
			// copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_updateSc__B;
		public unsafe void UpdateSc (byte[] p0)
		{
			if (id_updateSc__B == IntPtr.Zero)
				id_updateSc__B = JNIEnv.GetMethodID (class_ref, "updateSc", "([B)V");
			// The managed array is copied into a new Java array, and the local reference to that
			// array is the single argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateSc__B, __args);
			} finally {
				// This runs even if the Java call throws. It copies the Java array back into p0 so
				// the callee's changes reach the managed caller, then frees the local reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_verifySc__B;
#pragma warning disable 0169
		static Delegate GetVerifySc_arrayBHandler ()
		{
			if (cb_verifySc__B == null)
				cb_verifySc__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VerifySc_arrayB);
			return cb_verifySc__B;
		}

		static void n_VerifySc_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Same round trip as the update callback: the array is copied in, passed to the
			// implementation, and copied back afterward.
			__this.VerifySc (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_verifySc__B;
		/// <summary>
		/// Marshals exactly as UpdateSc does and differs only in the Java method name, so any bytes
		/// the callee writes into the array are copied back into p0.
		/// </summary>
		public unsafe void VerifySc (byte[] p0)
		{
			if (id_verifySc__B == IntPtr.Zero)
				id_verifySc__B = JNIEnv.GetMethodID (class_ref, "verifySc", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_verifySc__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_writeMMem_II_B;
#pragma warning disable 0169
		static Delegate GetWriteMMem_IIarrayBHandler ()
		{
			if (cb_writeMMem_II_B == null)
				cb_writeMMem_II_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteMMem_IIarrayB);
			return cb_writeMMem_II_B;
		}

		static void n_WriteMMem_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The two ints pass through unchanged; only the byte array needs converting to a
			// managed copy and back.
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteMMem (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_writeMMem_II_B;
		/// <summary>
		/// The JNI signature (II[B)V takes two ints and then a byte array, with no result. The
		/// JValue slots follow that order, so WriteMMem(0, 4, data) places 0, 4 and the array
		/// reference in slots 0, 1 and 2.
		/// </summary>
		public unsafe void WriteMMem (int p0, int p1, byte[] p2)
		{
			if (id_writeMMem_II_B == IntPtr.Zero)
				id_writeMMem_II_B = JNIEnv.GetMethodID (class_ref, "writeMMem", "(II[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeMMem_II_B, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_writeProMMem_II_B;
#pragma warning disable 0169
		static Delegate GetWriteProMMem_IIarrayBHandler ()
		{
			if (cb_writeProMMem_II_B == null)
				cb_writeProMMem_II_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteProMMem_IIarrayB);
			return cb_writeProMMem_II_B;
		}

		static void n_WriteProMMem_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4442> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteProMMem (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_writeProMMem_II_B;
		/// <summary>
		/// Uses the same argument layout and array round trip as WriteMMem, aimed at the Java
		/// writeProMMem method.
		/// </summary>
		public unsafe void WriteProMMem (int p0, int p1, byte[] p2)
		{
			if (id_writeProMMem_II_B == IntPtr.Zero)
				id_writeProMMem_II_B = JNIEnv.GetMethodID (class_ref, "writeProMMem", "(II[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeProMMem_II_B, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// C# sbyte maps to Java byte, matching the (B)V signature, and the value travels in a
		/// single JValue slot.
		/// </summary>
		IntPtr id_setSlot_B;
		public unsafe void SetSlot (sbyte p0)
		{
			if (id_setSlot_B == IntPtr.Zero)
				id_setSlot_B = JNIEnv.GetMethodID (class_ref, "setSlot", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSlot_B, __args);
		}

	}
}
