/*
 * Bridges the ICardAT88SC102 interface between managed code and one wrapped Java object, in both
 * directions. The constructor validates the handle and pins the object's concrete Java class in
 * class_ref. Each of the eighteen outbound methods uses class_ref to look up and cache its own
 * method ID before calling through JNI, and Dispose releases that class reference. The seventeen
 * inbound n_ methods are each reached through a lazily built, statically cached delegate and
 * forward a Java call to the managed implementation found for the Java this. Byte-array parameters
 * are copied across and then back out, so the caller sees what the callee wrote; only readString
 * returns an array.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal.Memorycard {
	// Invoker of the Java interface com.pax.dal.memorycard.ICardAT88SC102: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of ICardAT88SC102 name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardAT88SC102", DoNotGenerateAcw=true)]
	internal partial class ICardAT88SC102Invoker : global::Java.Lang.Object, global::Com.Pax.Dal.Memorycard.ICardAT88SC102 {

		/// <summary>
		/// The JNI name here is the interface. java_class_ref, derived from it, is used by Validate
		/// alone.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/memorycard/ICardAT88SC102", typeof (ICardAT88SC102Invoker), isInterface: true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, which can be any class
		/// implementing the interface. Method IDs are looked up on it, so they resolve on the
		/// implementing class.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed ICardAT88SC102 registered for handle, or a new wrapper, under the
		/// given ownership mode.
		/// </summary>
		public static global::Com.Pax.Dal.Memorycard.ICardAT88SC102 GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument list, so the check happens before the base
		/// stores the handle. For example, a handle to a plain java.lang.Object fails with a
		/// message naming "java.lang.Object" and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.memorycard.ICardAT88SC102"));
			return handle;
		}

		/// <summary>
		/// Order matters here. The global class reference is freed while the invoker is still alive
		/// and the field is zeroed so a second call finds nothing to free; only then does
		/// base.Dispose drop the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardAT88SC102Invoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would not outlive this JNI frame, so a
			// global copy is kept and the local one is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One static cache is shared by all invokers of this interface: the handler delegate is
		/// built on first use and reused afterwards.
		/// </summary>
		static Delegate cb_blockErWrite_I;
#pragma warning disable 0169
		static Delegate GetBlockErWrite_IHandler ()
		{
			if (cb_blockErWrite_I == null)
				cb_blockErWrite_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_BlockErWrite_I);
			return cb_blockErWrite_I;
		}

		/// <summary>
		/// Entry for a Java call into a managed implementation: native__this is resolved without
		/// taking ownership, and p0 is forwarded unchanged.
		/// </summary>
		static void n_BlockErWrite_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlockErWrite (p0);
		}
#pragma warning restore 0169

		IntPtr id_blockErWrite_I;
		public unsafe void BlockErWrite (int p0)
		{
			// IDs are cached per invoker instance, so each new wrapper of a card object looks its
			// methods up again on its first call.
			if (id_blockErWrite_I == IntPtr.Zero)
				id_blockErWrite_I = JNIEnv.GetMethodID (class_ref, "blockErWrite", "(I)V");
			// One JValue slot for "(I)V", with p0 passed as a Java int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_blockErWrite_I, __args);
		}

		static Delegate cb_eraseAZSL2_I_B;
#pragma warning disable 0169
		static Delegate GetEraseAZSL2_IarrayBHandler ()
		{
			if (cb_eraseAZSL2_I_B == null)
				cb_eraseAZSL2_I_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_EraseAZSL2_IarrayB);
			return cb_eraseAZSL2_I_B;
		}

		static void n_EraseAZSL2_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p1 is copied out of the Java array before the call and written back after it. A
			// managed implementation that changes p1 therefore updates the caller's Java array,
			// and a null p1 skips the write-back.
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.EraseAZSL2 (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_eraseAZSL2_I_B;
		public unsafe void EraseAZSL2 (int p0, byte[] p1)
		{
			if (id_eraseAZSL2_I_B == IntPtr.Zero)
				id_eraseAZSL2_I_B = JNIEnv.GetMethodID (class_ref, "eraseAZSL2", "(I[B)V");
			// Example: EraseAZSL2(2, buf) with a 4-byte buf creates a 4-byte Java array and passes
			// 2 and that array. In the finally block it copies the 4 Java bytes back into buf and
			// deletes the local reference, even if the Java method threw.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_eraseAZSL2_I_B, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static Delegate cb_fusePGM_I;
#pragma warning disable 0169
		static Delegate GetFusePGM_IHandler ()
		{
			if (cb_fusePGM_I == null)
				cb_fusePGM_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_FusePGM_I);
			return cb_fusePGM_I;
		}

		static void n_FusePGM_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the single int to the managed FusePGM; nothing is copied back because no
			// array is involved.
			__this.FusePGM (p0);
		}
#pragma warning restore 0169

		IntPtr id_fusePGM_I;
		public unsafe void FusePGM (int p0)
		{
			// The signature string must match the Java declaration exactly. A mismatch shows up
			// when GetMethodID runs on the first call, not when the invoker is built.
			if (id_fusePGM_I == IntPtr.Zero)
				id_fusePGM_I = JNIEnv.GetMethodID (class_ref, "fusePGM", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_fusePGM_I, __args);
		}

		static Delegate cb_powerOff;
#pragma warning disable 0169
		static Delegate GetPowerOffHandler ()
		{
			if (cb_powerOff == null)
				cb_powerOff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOff);
			return cb_powerOff;
		}

		static void n_PowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Takes no arguments beyond the JNI environment and the Java this, so there is nothing
			// to convert before forwarding.
			__this.PowerOff ();
		}
#pragma warning restore 0169

		IntPtr id_powerOff;
		public unsafe void PowerOff ()
		{
			if (id_powerOff == IntPtr.Zero)
				id_powerOff = JNIEnv.GetMethodID (class_ref, "powerOff", "()V");
			// No arguments, so the overload without a JValue buffer is used.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_powerOff);
		}

		static Delegate cb_powerOn;
#pragma warning disable 0169
		static Delegate GetPowerOnHandler ()
		{
			if (cb_powerOn == null)
				cb_powerOn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOn);
			return cb_powerOn;
		}

		static void n_PowerOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOn ();
		}
#pragma warning restore 0169

		IntPtr id_powerOn;
		public unsafe void PowerOn ()
		{
			// Looked up on the first call against class_ref, like every other method here; no
			// other state is cached.
			if (id_powerOn == IntPtr.Zero)
				id_powerOn = JNIEnv.GetMethodID (class_ref, "powerOn", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_powerOn);
		}

		static Delegate cb_readString_II;
#pragma warning disable 0169
		static Delegate GetReadString_IIHandler ()
		{
			if (cb_readString_II == null)
				cb_readString_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadString_II);
			return cb_readString_II;
		}

		static IntPtr n_ReadString_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is copied into a fresh Java array, and its local reference is
			// handed to Java as the return value.
			var __ret = JNIEnv.NewArray (__this.ReadString (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readString_II;
		public unsafe byte[] ReadString (int p0, int p1)
		{
			if (id_readString_II == IntPtr.Zero)
				id_readString_II = JNIEnv.GetMethodID (class_ref, "readString", "(II)[B");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Example: ReadString(0, 16) passes 0 and 16 as Java ints for "(II)[B". The returned
			// Java byte[] is copied into a managed array, and TransferLocalRef frees its local
			// reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readString_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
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
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a bare Java reset call to the managed implementation.
			__this.Reset ();
		}
#pragma warning restore 0169

		IntPtr id_reset;
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// Another no-argument call; the cached ID is bound to this invoker's class_ref.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reset);
		}

		static Delegate cb_updateSC__B;
#pragma warning disable 0169
		static Delegate GetUpdateSC_arrayBHandler ()
		{
			if (cb_updateSC__B == null)
				cb_updateSC__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateSC_arrayB);
			return cb_updateSC__B;
		}

		static void n_UpdateSC_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The single array argument is copied in for the managed UpdateSC and copied back
			// afterwards, so writes by the implementation are visible to the Java caller.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateSC (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_updateSC__B;
		public unsafe void UpdateSC (byte[] p0)
		{
			if (id_updateSC__B == IntPtr.Zero)
				id_updateSC__B = JNIEnv.GetMethodID (class_ref, "updateSC", "([B)V");
			// "([B)V" takes one array, so the buffer has one slot holding the Java array made from
			// p0. The finally block copies that array back into p0 and frees the reference only
			// when p0 is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateSC__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_verifySC__B;
#pragma warning disable 0169
		static Delegate GetVerifySC_arrayBHandler ()
		{
			if (cb_verifySC__B == null)
				cb_verifySC__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VerifySC_arrayB);
			return cb_verifySC__B;
		}

		static void n_VerifySC_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like UpdateSC, the array is copied back after the call even though the method
			// returns nothing, so any bytes the implementation writes reach Java.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VerifySC (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_verifySC__B;
		public unsafe void VerifySC (byte[] p0)
		{
			if (id_verifySC__B == IntPtr.Zero)
				id_verifySC__B = JNIEnv.GetMethodID (class_ref, "verifySC", "([B)V");
			// The copy-back runs here as well: if the Java verifySC writes into its argument, p0
			// receives those bytes when the call returns.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_verifySC__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_writeAZSL1_II_B;
#pragma warning disable 0169
		static Delegate GetWriteAZSL1_IIarrayBHandler ()
		{
			if (cb_writeAZSL1_II_B == null)
				cb_writeAZSL1_II_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteAZSL1_IIarrayB);
			return cb_writeAZSL1_II_B;
		}

		static void n_WriteAZSL1_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p2 is the only value converted; p0 and p1 arrive as plain ints and are passed
			// straight through.
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteAZSL1 (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_writeAZSL1_II_B;
		public unsafe void WriteAZSL1 (int p0, int p1, byte[] p2)
		{
			if (id_writeAZSL1_II_B == IntPtr.Zero)
				id_writeAZSL1_II_B = JNIEnv.GetMethodID (class_ref, "writeAZSL1", "(II[B)V");
			// Three slots in the order of "(II[B)V": two ints, then the Java array built from p2.
			// p2 gets the Java array's contents back in finally, but only when it is not null.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeAZSL1_II_B, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_writeAZSL2_II_B;
#pragma warning disable 0169
		static Delegate GetWriteAZSL2_IIarrayBHandler ()
		{
			if (cb_writeAZSL2_II_B == null)
				cb_writeAZSL2_II_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteAZSL2_IIarrayB);
			return cb_writeAZSL2_II_B;
		}

		static void n_WriteAZSL2_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same shape as the WriteAZSL1 callback: two ints pass through, and the array is
			// copied in and back out.
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteAZSL2 (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_writeAZSL2_II_B;
		public unsafe void WriteAZSL2 (int p0, int p1, byte[] p2)
		{
			if (id_writeAZSL2_II_B == IntPtr.Zero)
				id_writeAZSL2_II_B = JNIEnv.GetMethodID (class_ref, "writeAZSL2", "(II[B)V");
			// The Java array is created before the argument buffer because its reference fills
			// slot 2. Releasing it in finally keeps the local reference from leaking if the call
			// throws.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeAZSL2_II_B, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_writeCPZ__B;
#pragma warning disable 0169
		static Delegate GetWriteCPZ_arrayBHandler ()
		{
			if (cb_writeCPZ__B == null)
				cb_writeCPZ__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteCPZ_arrayB);
			return cb_writeCPZ__B;
		}

		static void n_WriteCPZ_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Single array in, single array back out after the managed WriteCPZ returns.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCPZ (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_writeCPZ__B;
		public unsafe void WriteCPZ (byte[] p0)
		{
			if (id_writeCPZ__B == IntPtr.Zero)
				id_writeCPZ__B = JNIEnv.GetMethodID (class_ref, "writeCPZ", "([B)V");
			// Single-array call: the copy-back in finally means a caller reusing the same byte[]
			// sees whatever the Java method left in it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeCPZ__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_writeEC2__B;
#pragma warning disable 0169
		static Delegate GetWriteEC2_arrayBHandler ()
		{
			if (cb_writeEC2__B == null)
				cb_writeEC2__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteEC2_arrayB);
			return cb_writeEC2__B;
		}

		static void n_WriteEC2_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The copy-back is skipped when the Java caller passed no array, since GetArray then
			// produced no managed array.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteEC2 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_writeEC2__B;
		public unsafe void WriteEC2 (byte[] p0)
		{
			if (id_writeEC2__B == IntPtr.Zero)
				id_writeEC2__B = JNIEnv.GetMethodID (class_ref, "writeEC2", "([B)V");
			// As with the other one-array writers, p0's bytes go out in a new Java array, come
			// back into p0 afterwards, and the local reference is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeEC2__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_writeEZ1__B;
#pragma warning disable 0169
		static Delegate GetWriteEZ1_arrayBHandler ()
		{
			if (cb_writeEZ1__B == null)
				cb_writeEZ1__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteEZ1_arrayB);
			return cb_writeEZ1__B;
		}

		static void n_WriteEZ1_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// WriteEZ1 callback: copy in, forward, then copy back if an array exists.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteEZ1 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_writeEZ1__B;
		public unsafe void WriteEZ1 (byte[] p0)
		{
			if (id_writeEZ1__B == IntPtr.Zero)
				id_writeEZ1__B = JNIEnv.GetMethodID (class_ref, "writeEZ1", "([B)V");
			// The Java method receives a copy of p0, not p0 itself; the later CopyArray is what
			// carries its changes back.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeEZ1__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_writeEZ2__B;
#pragma warning disable 0169
		static Delegate GetWriteEZ2_arrayBHandler ()
		{
			if (cb_writeEZ2__B == null)
				cb_writeEZ2__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteEZ2_arrayB);
			return cb_writeEZ2__B;
		}

		static void n_WriteEZ2_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// WriteEZ2 callback, with the same copy-in and copy-back pair as WriteEZ1.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteEZ2 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_writeEZ2__B;
		public unsafe void WriteEZ2 (byte[] p0)
		{
			if (id_writeEZ2__B == IntPtr.Zero)
				id_writeEZ2__B = JNIEnv.GetMethodID (class_ref, "writeEZ2", "([B)V");
			// The local reference must be deleted because this method may run in a long-lived
			// thread where local references pile up until the frame ends.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeEZ2__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_writeIZ__B;
#pragma warning disable 0169
		static Delegate GetWriteIZ_arrayBHandler ()
		{
			if (cb_writeIZ__B == null)
				cb_writeIZ__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteIZ_arrayB);
			return cb_writeIZ__B;
		}

		static void n_WriteIZ_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// WriteIZ callback: the Java caller keeps ownership of both native__this and
			// native_p0.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteIZ (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_writeIZ__B;
		public unsafe void WriteIZ (byte[] p0)
		{
			if (id_writeIZ__B == IntPtr.Zero)
				id_writeIZ__B = JNIEnv.GetMethodID (class_ref, "writeIZ", "([B)V");
			// "([B)V" again. A null p0 still produces an argument slot, but the finally block then
			// skips both the copy-back and the delete.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeIZ__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_writeMTZ__B;
#pragma warning disable 0169
		static Delegate GetWriteMTZ_arrayBHandler ()
		{
			if (cb_writeMTZ__B == null)
				cb_writeMTZ__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteMTZ_arrayB);
			return cb_writeMTZ__B;
		}

		static void n_WriteMTZ_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC102 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// WriteMTZ callback, with the same copy-in and copy-back handling as the other
			// single-array callbacks.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteMTZ (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_writeMTZ__B;
		public unsafe void WriteMTZ (byte[] p0)
		{
			if (id_writeMTZ__B == IntPtr.Zero)
				id_writeMTZ__B = JNIEnv.GetMethodID (class_ref, "writeMTZ", "([B)V");
			// The array is copied out, passed as the only argument, and copied back in finally
			// before its local reference is freed.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeMTZ__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Per-instance ID cache for setSlot, filled on the first SetSlot call.
		/// </summary>
		IntPtr id_setSlot_B;
		public unsafe void SetSlot (sbyte p0)
		{
			if (id_setSlot_B == IntPtr.Zero)
				id_setSlot_B = JNIEnv.GetMethodID (class_ref, "setSlot", "(B)V");
			// One slot for "(B)V": the sbyte goes out as a Java byte with its bits unchanged, so
			// SetSlot(1) sends 0x01 and SetSlot(-1) sends 0xFF.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSlot_B, __args);
		}

	}
}
