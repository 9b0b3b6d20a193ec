/*
 * Lets managed code call a Java object that implements the bound Java interface through JNI, and
 * lets Java call managed implementations of that interface. Each Java method has two paths. The
 * first is a public method that looks up a JNI method ID on the instance's class reference once,
 * caches it, and invokes it with marshalled arguments. The second is a static n_ callback, exposed
 * as a lazily built delegate by a Get...Handler method, that finds the managed peer and forwards
 * the call to it. The constructor creates the class reference that every method ID lookup needs,
 * and Dispose releases it. Byte arrays are copied across the boundary before and after each call,
 * so changes made by the callee reach the caller.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {

	[global::Android.Runtime.Register ("com/pax/dal/IPedTrSys", DoNotGenerateAcw=true)]
	internal class IPedTrSysInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IPedTrSys {
		/// <summary>
		/// Shared JNI member table for this type, keyed by the Java interface name; java_class_ref
		/// and JniPeerMembers both read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pax/dal/IPedTrSys", typeof (IPedTrSysInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class of the actual wrapped Java object rather than the interface class, so
		/// lookups resolve against the concrete implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. The
		/// constructor sets it and Dispose clears it; every id_ lookup below passes it to
		/// GetMethodID, so calls are only meaningful between those two points.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Pax.Dal.IPedTrSys GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedTrSys> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the base Java.Lang.Object takes ownership
		/// of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IPedTrSys"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference and then zeroes the field, so a second Dispose finds
			// IntPtr.Zero and deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPedTrSysInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so the class stays usable on later
			// calls, and the local one is freed right away so it does not occupy the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first request only; the static field keeps the delegate reachable for as
		/// long as Java may call it.
		/// </summary>
		static Delegate cb_erase;
#pragma warning disable 0169
		static Delegate GetEraseHandler ()
		{
			if (cb_erase == null)
				cb_erase = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Erase);
			return cb_erase;
		}

		static void n_Erase (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming handle belongs to the Java caller's
			// frame, not to the wrapper that GetObject returns.
			global::Com.Pax.Dal.IPedTrSys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedTrSys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Erase ();
		}
#pragma warning restore 0169

		IntPtr id_erase;
		public unsafe void Erase ()
		{
			// The method ID is cached in this instance. The first call resolves "erase" with
			// signature "()V" (no arguments, void result) against class_ref, and later calls reuse
			// that ID.
			if (id_erase == IntPtr.Zero)
				id_erase = JNIEnv.GetMethodID (class_ref, "erase", "()V");
			JNIEnv.CallVoidMethod (Handle, id_erase);
		}

		static Delegate cb_genRsaKey_BBBSB;
#pragma warning disable 0169
		static Delegate GetGenRsaKey_BBBSBHandler ()
		{
			if (cb_genRsaKey_BBBSB == null)
				cb_genRsaKey_BBBSB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte, sbyte, short, sbyte>) n_GenRsaKey_BBBSB);
			return cb_genRsaKey_BBBSB;
		}

		static void n_GenRsaKey_BBBSB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, sbyte p2, short p3, sbyte p4)
		{
			global::Com.Pax.Dal.IPedTrSys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedTrSys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GenRsaKey (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_genRsaKey_BBBSB;
		public unsafe void GenRsaKey (sbyte p0, sbyte p1, sbyte p2, short p3, sbyte p4)
		{
			if (id_genRsaKey_BBBSB == IntPtr.Zero)
				id_genRsaKey_BBBSB = JNIEnv.GetMethodID (class_ref, "genRsaKey", "(BBBSB)V");
			// In the JNI signature (BBBSB)V, B is a Java byte and S is a Java short, which match
			// the sbyte and short parameters. The five JValues are filled in the Java parameter
			// order, so p3 lands in slot 3 as a short.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_genRsaKey_BBBSB, __args);
		}

		static Delegate cb_readRsaCert;
#pragma warning disable 0169
		static Delegate GetReadRsaCertHandler ()
		{
			if (cb_readRsaCert == null)
				cb_readRsaCert = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadRsaCert);
			return cb_readRsaCert;
		}

		static IntPtr n_ReadRsaCert (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IPedTrSys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedTrSys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed byte[] into a new Java byte[] and hands it back to Java
			// as a local reference.
			return JNIEnv.NewArray (__this.ReadRsaCert ());
		}
#pragma warning restore 0169

		IntPtr id_readRsaCert;
		public unsafe byte[] ReadRsaCert ()
		{
			if (id_readRsaCert == IntPtr.Zero)
				id_readRsaCert = JNIEnv.GetMethodID (class_ref, "readRsaCert", "()[B");
			// The object returned by CallObjectMethod is a local reference. TransferLocalRef lets
			// GetArray copy it into a managed byte[] and release it, so no reference is left
			// behind.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readRsaCert), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_readRsaPubKey;
#pragma warning disable 0169
		static Delegate GetReadRsaPubKeyHandler ()
		{
			if (cb_readRsaPubKey == null)
				cb_readRsaPubKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadRsaPubKey);
			return cb_readRsaPubKey;
		}

		static IntPtr n_ReadRsaPubKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IPedTrSys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedTrSys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a local reference that Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.ReadRsaPubKey ());
		}
#pragma warning restore 0169

		IntPtr id_readRsaPubKey;
		public unsafe global::Com.Pax.Dal.Entity.RSAKeyInfo ReadRsaPubKey ()
		{
			if (id_readRsaPubKey == IntPtr.Zero)
				id_readRsaPubKey = JNIEnv.GetMethodID (class_ref, "readRsaPubKey", "()Lcom/pax/dal/entity/RSAKeyInfo;");
			// TransferLocalRef hands ownership of the returned local reference to the wrapper that
			// GetObject produces.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (JNIEnv.CallObjectMethod  (Handle, id_readRsaPubKey), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_writeKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetWriteKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayBHandler ()
		{
			if (cb_writeKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayB == null)
				cb_writeKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr, IntPtr, IntPtr>) n_WriteKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayB);
			return cb_writeKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayB;
		}

		static void n_WriteKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Pax.Dal.IPedTrSys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedTrSys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each Java array is copied into a managed array without taking ownership of its
			// handle. A null Java array stays null and is passed on as null, whatever the !
			// suggests.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p4 = (byte[]?) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p5 = (byte[]?) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p6 = (byte[]?) JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteKeyEncryptedRsa (p0!, p1, p2, p3, p4!, p5!, p6!);
			// After the managed call, each non-null array is copied back into its Java array. This
			// lets Java see any bytes the managed implementation wrote, which matters for
			// parameters used as output buffers.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
			if (p6 != null)
				JNIEnv.CopyArray (p6, native_p6);
		}
#pragma warning restore 0169

		IntPtr id_writeKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayB;
		public unsafe void WriteKeyEncryptedRsa (byte[] p0, int p1, int p2, int p3, byte[] p4, byte[] p5, byte[] p6)
		{
			if (id_writeKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayB == IntPtr.Zero)
				id_writeKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayB = JNIEnv.GetMethodID (class_ref, "writeKeyEncryptedRsa", "([BIII[B[B[B)V");
			// Each managed array becomes a new Java array held as a local reference. After the
			// call, the contents are copied back into the managed array and the local reference is
			// deleted. For example, if p4 is a 16-byte buffer that the Java method fills, p4 holds
			// those 16 bytes on return. Arrays that were null skip both the copy-back and the
			// delete.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			JNIEnv.CallVoidMethod (Handle, id_writeKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
			if (p5 != null) {
				JNIEnv.CopyArray (native_p5, p5);
				JNIEnv.DeleteLocalRef (native_p5);
			}
			if (p6 != null) {
				JNIEnv.CopyArray (native_p6, p6);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		static Delegate cb_writeRsaCert_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteRsaCert_arrayBHandler ()
		{
			if (cb_writeRsaCert_arrayB == null)
				cb_writeRsaCert_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteRsaCert_arrayB);
			return cb_writeRsaCert_arrayB;
		}

		static void n_WriteRsaCert_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IPedTrSys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedTrSys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Same copy-in and copy-back as above, for a single array.
			__this.WriteRsaCert (p0!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_writeRsaCert_arrayB;
		public unsafe void WriteRsaCert (byte[] p0)
		{
			if (id_writeRsaCert_arrayB == IntPtr.Zero)
				id_writeRsaCert_arrayB = JNIEnv.GetMethodID (class_ref, "writeRsaCert", "([B)V");
			// Same array round trip as WriteKeyEncryptedRsa: copy in, call, copy back, then free
			// the local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_writeRsaCert_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_writeRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_;
#pragma warning disable 0169
		static Delegate GetWriteRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_Handler ()
		{
			if (cb_writeRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_ == null)
				cb_writeRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_);
			return cb_writeRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_;
		}

		static void n_WriteRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IPedTrSys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedTrSys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The RSAKeyInfo argument is wrapped without taking ownership, because its handle
			// belongs to the Java caller.
			global::Com.Pax.Dal.Entity.RSAKeyInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteRsaProtectKey (p0);
		}
#pragma warning restore 0169

		IntPtr id_writeRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_;
		public unsafe void WriteRsaProtectKey (global::Com.Pax.Dal.Entity.RSAKeyInfo p0)
		{
			if (id_writeRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_ == IntPtr.Zero)
				id_writeRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_ = JNIEnv.GetMethodID (class_ref, "writeRsaProtectKey", "(Lcom/pax/dal/entity/RSAKeyInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed to Java as a null reference. Otherwise the peer's existing Java
			// handle is passed directly, with no copy.
			__args [0] = new JValue (((object) p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_writeRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_, __args);
		}

	}
}
