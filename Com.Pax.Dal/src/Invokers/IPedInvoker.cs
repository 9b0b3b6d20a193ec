/*
 * Binds the Java interface com.pax.dal.IPed in both directions. For outgoing calls, each public
 * member looks up and caches a JNI method ID on the wrapped object's concrete class, packs managed
 * arguments into JValues, calls into Java and converts the result back. Temporary Java arrays and
 * strings are released in finally blocks, and array contents are first copied back into the
 * caller's managed arrays. For incoming calls, each static n_ method finds the managed IPed behind
 * the Java reference, copies Java arguments into managed values, calls the managed member, copies
 * arrays back and returns a fresh JNI reference; a Get…Handler method builds and caches the
 * delegate for each. The constructor creates class_ref and Dispose releases it, and every
 * method-ID lookup depends on it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal {
	// Invoker of the Java interface com.pax.dal.IPed: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IPed name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/IPed", DoNotGenerateAcw=true)]
	internal partial class IPedInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IPed {

		/// <summary>
		/// Peer-member table shared by every instance and built once for the interface type;
		/// isInterface tells the runtime this is a Java interface, not a class. Its JniPeerType
		/// supplies the interface class reference that Validate tests against, and its
		/// ManagedPeerType supplies ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/IPed", typeof (IPedInvoker), isInterface: true);

		/// <summary>
		/// Handle of the com/pax/dal/IPed interface class itself, not of the wrapped object's
		/// concrete class; within this class only Validate reads it, for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static table, so every instance reports the
		/// interface's metadata rather than building its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set once in the
		/// constructor. Every GetMethodID in this class resolves against it, so the lookups find
		/// the methods the implementing class actually provides. It must be a global reference
		/// because it is used in later calls, long after the constructor's native frame is gone.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base type the concrete class held in class_ref rather than the interface class
		/// from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type registered in _members, which is typeof (IPedInvoker) as passed at
		/// construction of the table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw JNI handle into a managed IPed; transfer states whether the returned wrapper
		/// takes ownership of the handle (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer). The conversion itself is left to Java.Lang.Object.GetObject.
		/// </summary>
		public static global::Com.Pax.Dal.IPed GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so the check happens before the base
		/// class stores the handle. Example: a handle to a java.lang.String instance fails
		/// IsInstanceOf and throws InvalidCastException with the message naming 'java.lang.String'
		/// and 'com.pax.dal.IPed'; a handle that passes is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IPed"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class disposes the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// A zero class_ref means the reference was never created or has already been freed, so
			// it is skipped.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose call skip the delete instead of freeing the
			// same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate (handle) is evaluated before the base constructor runs, so an object that does
		/// not implement the interface never gets a wrapper.
		/// </summary>
		public IPedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting to a global reference lets later calls, on any thread, reuse the class for
			// method lookups.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists, and deleting it
			// keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, static and so shared by all instances; it stays null until
		/// GetGetSNHandler is first asked for it.
		/// </summary>
		static Delegate cb_getSN;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback Java uses when it reads getSN on an object whose implementation is
		/// managed; the wrapper from JNINativeWrapper.CreateDelegate is built on the first request
		/// and the same one is returned afterwards.
		/// </summary>
		static Delegate GetGetSNHandler ()
		{
			if (cb_getSN == null)
				cb_getSN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSN);
			return cb_getSN;
		}

		/// <summary>
		/// Java-to-managed path: DoNotTransfer leaves the caller's reference with Java. The managed
		/// SN value becomes a new Java string through NewString, and the returned local reference
		/// becomes getSN's return value on the Java side.
		/// </summary>
		static IntPtr n_GetSN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.SN);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getSN method ID, filled by the SN property near the end of the
		/// class; zero means not yet looked up.
		/// </summary>
		IntPtr id_getSN;

		/// <summary>
		/// Cached delegate for Java calls to getVersion on a managed implementation; created on
		/// first use by GetGetVersionHandler below.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the SN handler: builds the wrapped delegate once and returns the
		/// cached one on later requests.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Reads the managed Version property and hands Java a new string reference as the return
		/// value; the incoming this reference is not taken over.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.Version);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getVersion, used only by the Version property getter.
		/// </summary>
		IntPtr id_getVersion;

		/// <summary>
		/// Static callback cache for RSARecover; null until the handler below first runs.
		/// </summary>
		static Delegate cb_RSARecover_B_B;
#pragma warning disable 0169
		/// <summary>
		/// The delegate's parameters are the JNIEnv pointer, the Java this reference, the Java
		/// byte, the Java byte-array reference and an object reference as the return.
		/// </summary>
		static Delegate GetRSARecover_BarrayBHandler ()
		{
			if (cb_RSARecover_B_B == null)
				cb_RSARecover_B_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_RSARecover_BarrayB);
			return cb_RSARecover_B_B;
		}

		/// <summary>
		/// Managed code cannot work on a Java array in place, so GetArray copies it into a new
		/// byte[] first. The RSARecoverInfo result is returned through ToLocalJniHandle as a local
		/// reference to its Java object.
		/// </summary>
		static IntPtr n_RSARecover_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the array reference belongs to the Java caller and must stay
			// valid for it.
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.RSARecover (p0, p1));
			// Copying the managed array back into the same Java array makes changes the managed
			// implementation made to p1 visible to the Java caller. If RSARecover throws, this
			// step is never reached.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache; filled on the first RSARecover call and reused on all
		/// later ones.
		/// </summary>
		IntPtr id_RSARecover_B_B;
		/// <summary>
		/// The JNI signature "(B[B)Lcom/pax/dal/entity/RSARecoverInfo;" reads as one Java byte, one
		/// byte array, returning an RSARecoverInfo object. A Java byte is signed, hence sbyte: p0
		/// ranges from -128 to 127, and an unsigned value such as 200 arrives as (sbyte)-56.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.RSARecoverInfo RSARecover (sbyte p0, byte[] p1)
		{
			if (id_RSARecover_B_B == IntPtr.Zero)
				id_RSARecover_B_B = JNIEnv.GetMethodID (class_ref, "RSARecover", "(B[B)Lcom/pax/dal/entity/RSARecoverInfo;");
			// Java receives a new Java array holding a copy of p1, not the managed memory; the
			// copy is reconciled in the finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// One JValue per Java parameter, in signature order. The block lives on the stack and
			// needs no cleanup.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				// CallObjectMethod returns a local reference; TransferLocalRef lets the wrapper
				// produced by GetObject take it over, so nothing else deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSARecoverInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_RSARecover_B_B, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block runs whether Java returns or throws. CopyArray writes Java's
				// changes back into the caller's array, so p1 behaves as an in/out buffer, and
				// DeleteLocalRef then frees the temporary Java array. A null p1 skips both steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Static callback cache for SM2Recover; built lazily by the handler below.
		/// </summary>
		static Delegate cb_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_;
#pragma warning disable 0169
		static Delegate GetSM2Recover_BarrayBLcom_pax_dal_entity_ECryptOperate_Handler ()
		{
			// The Func type lists the byte, the array reference and the ECryptOperate reference,
			// plus an IntPtr return for the new byte array.
			if (cb_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_ == null)
				cb_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr>) n_SM2Recover_BarrayBLcom_pax_dal_entity_ECryptOperate_);
			return cb_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_;
		}

		/// <summary>
		/// The ECryptOperate argument is wrapped with DoNotTransfer, so the wrapper does not own
		/// Java's reference. The byte[] result is turned into a new Java array by NewArray and
		/// returned as a local reference.
		/// </summary>
		static IntPtr n_SM2Recover_BarrayBLcom_pax_dal_entity_ECryptOperate_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOperate> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.SM2Recover (p0, p1, p2));
			// Only p1 is an array, so it is the only argument copied back to Java after the
			// managed call.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the SM2Recover overload with signature
		/// "(B[BLcom/pax/dal/entity/ECryptOperate;)[B".
		/// </summary>
		IntPtr id_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_;
		/// <summary>
		/// Sends a byte, a byte array and an ECryptOperate object; the Java byte[] result comes
		/// back as a managed copy.
		/// </summary>
		public unsafe byte[] SM2Recover (sbyte p0, byte[] p1, global::Com.Pax.Dal.Entity.ECryptOperate p2)
		{
			if (id_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_ == IntPtr.Zero)
				id_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_ = JNIEnv.GetMethodID (class_ref, "SM2Recover", "(B[BLcom/pax/dal/entity/ECryptOperate;)[B");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// A null ECryptOperate becomes a zero handle, which Java receives as null; otherwise
			// the object's Java handle is passed without transferring ownership.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			try {
				// GetArray copies the returned Java array into a new managed byte[], and
				// TransferLocalRef lets it release the Java reference afterwards.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// p1 is reconciled and freed in finally even when the Java call throws; the
				// ECryptOperate handle is not deleted because this method did not create it.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Static callback cache for SM2Sign; filled by GetSM2Sign_BBarrayBarrayBHandler.
		/// </summary>
		static Delegate cb_SM2Sign_BB_B_B;
#pragma warning disable 0169
		static Delegate GetSM2Sign_BBarrayBarrayBHandler ()
		{
			// Delegate shape: two Java bytes, two array references, and an array reference as the
			// return.
			if (cb_SM2Sign_BB_B_B == null)
				cb_SM2Sign_BB_B_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, IntPtr, IntPtr, IntPtr>) n_SM2Sign_BBarrayBarrayB);
			return cb_SM2Sign_BB_B_B;
		}

		/// <summary>
		/// Both arrays are copied into managed byte[] values before the call and back into their
		/// Java arrays after it. Each copy-back has its own null check, so a null p2 does not stop
		/// p3 from being written back.
		/// </summary>
		static IntPtr n_SM2Sign_BBarrayBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.SM2Sign (p0, p1, p2, p3));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for SM2Sign, signature "(BB[B[B)[B".
		/// </summary>
		IntPtr id_SM2Sign_BB_B_B;
		/// <summary>
		/// Takes two bytes and two arrays; the order of the JValue slots, not the order in which
		/// the temporary arrays are created, decides what Java sees as each parameter.
		/// </summary>
		public unsafe byte[] SM2Sign (sbyte p0, sbyte p1, byte[] p2, byte[] p3)
		{
			if (id_SM2Sign_BB_B_B == IntPtr.Zero)
				id_SM2Sign_BB_B_B = JNIEnv.GetMethodID (class_ref, "SM2Sign", "(BB[B[B)[B");
			// native_p3 is created before native_p2; this has no effect on the call because both
			// exist before CallObjectMethod and are placed by index below.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			try {
				// The returned Java array is copied into a new managed byte[], and its local
				// reference is handed over to GetArray.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_SM2Sign_BB_B_B, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Both temporary arrays are copied back and deleted independently, each skipped if
				// the matching managed array was null.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Static callback cache for SM2Verify; an Action delegate is used because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_SM2Verify_B_B_B_B;
#pragma warning disable 0169
		static Delegate GetSM2Verify_BarrayBarrayBarrayBHandler ()
		{
			// The Action has no return slot; the three IntPtr arguments after the sbyte are the
			// array references.
			if (cb_SM2Verify_B_B_B_B == null)
				cb_SM2Verify_B_B_B_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr>) n_SM2Verify_BarrayBarrayBarrayB);
			return cb_SM2Verify_B_B_B_B;
		}

		/// <summary>
		/// Nothing is returned to Java, so after the managed call the only effects visible to the
		/// Java caller are the three arrays copied back and any exception from SM2Verify, which
		/// would also skip the copy-back.
		/// </summary>
		static void n_SM2Verify_BarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SM2Verify (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for SM2Verify, signature "(B[B[B[B)V".
		/// </summary>
		IntPtr id_SM2Verify_B_B_B_B;
		/// <summary>
		/// Void call with one byte and three arrays; results can only reach the caller through the
		/// arrays or through an exception.
		/// </summary>
		public unsafe void SM2Verify (sbyte p0, byte[] p1, byte[] p2, byte[] p3)
		{
			if (id_SM2Verify_B_B_B_B == IntPtr.Zero)
				id_SM2Verify_B_B_B_B = JNIEnv.GetMethodID (class_ref, "SM2Verify", "(B[B[B[B)V");
			// Three temporary Java arrays are created, one per managed array; each is freed in the
			// finally block below.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			try {
				// CallVoidMethod is used because the signature ends in V; an exception from the
				// call propagates after the finally block has run.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_SM2Verify_B_B_B_B, __args);
			} finally {
				// Each array is copied back then deleted, in order p1, p2, p3; a null managed
				// array skips only its own pair of steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Static callback cache for SM3; here the array comes before the byte in the parameter
		/// list.
		/// </summary>
		static Delegate cb_SM3__BB;
#pragma warning disable 0169
		static Delegate GetSM3_arrayBBHandler ()
		{
			// The Func type reflects that order: array reference first, then the sbyte, then the
			// returned array reference.
			if (cb_SM3__BB == null)
				cb_SM3__BB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, sbyte, IntPtr>) n_SM3_arrayBB);
			return cb_SM3__BB;
		}

		/// <summary>
		/// The array p0 is copied in before the call and back out after it; the sbyte p1 needs no
		/// conversion.
		/// </summary>
		static IntPtr n_SM3_arrayBB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.SM3 (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for SM3, signature "([BB)[B": array first, byte second, byte array
		/// result.
		/// </summary>
		IntPtr id_SM3__BB;
		/// <summary>
		/// Slot 0 holds the array reference and slot 1 the byte, matching the signature order.
		/// </summary>
		public unsafe byte[] SM3 (byte[] p0, sbyte p1)
		{
			if (id_SM3__BB == IntPtr.Zero)
				id_SM3__BB = JNIEnv.GetMethodID (class_ref, "SM3", "([BB)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			try {
				// The result array is copied into a managed byte[], and the Java reference is
				// released by GetArray under TransferLocalRef.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_SM3__BB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// p0 is written back and freed in finally, whether or not Java throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Static callback cache for SM4; the handler takes two arrays and two object references.
		/// </summary>
		static Delegate cb_SM4_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_;
#pragma warning disable 0169
		static Delegate GetSM4_BarrayBarrayBLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_Handler ()
		{
			// Func parameters: JNIEnv, this, byte, two array references, an ECryptOperate
			// reference and an ECryptOpt reference, returning an array reference.
			if (cb_SM4_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_ == null)
				cb_SM4_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SM4_BarrayBarrayBLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_);
			return cb_SM4_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_;
		}

		/// <summary>
		/// The two object arguments are wrapped without ownership; only the arrays p1 and p2 are
		/// copied back after SM4 returns, since the object arguments are references, not copies.
		/// </summary>
		static IntPtr n_SM4_BarrayBarrayBLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOperate> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOpt> (native_p4, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.SM4 (p0, p1, p2, p3, p4));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for SM4, signature
		/// "(B[B[BLcom/pax/dal/entity/ECryptOperate;Lcom/pax/dal/entity/ECryptOpt;)[B".
		/// </summary>
		IntPtr id_SM4_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_;
		/// <summary>
		/// Five Java parameters: a byte, two byte arrays and two objects; CalcAes below has exactly
		/// the same parameter list and differs only in the Java method name.
		/// </summary>
		public unsafe byte[] SM4 (sbyte p0, byte[] p1, byte[] p2, global::Com.Pax.Dal.Entity.ECryptOperate p3, global::Com.Pax.Dal.Entity.ECryptOpt p4)
		{
			if (id_SM4_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_ == IntPtr.Zero)
				id_SM4_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_ = JNIEnv.GetMethodID (class_ref, "SM4", "(B[B[BLcom/pax/dal/entity/ECryptOperate;Lcom/pax/dal/entity/ECryptOpt;)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// A null p3 or p4 is sent as a zero handle, which Java sees as null.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			try {
				// The byte[] result is a managed copy of the Java array the call returned.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_SM4_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Both temporary arrays are reconciled and deleted in finally; the object handles
				// in slots 3 and 4 are not deleted because they belong to their wrappers.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static callback cache for calcAes; the handler shape matches SM4's.
		/// </summary>
		static Delegate cb_calcAes_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_;
#pragma warning disable 0169
		static Delegate GetCalcAes_BarrayBarrayBLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_Handler ()
		{
			// Wraps n_CalcAes… once and keeps it in the static field for later registration
			// requests.
			if (cb_calcAes_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_ == null)
				cb_calcAes_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CalcAes_BarrayBarrayBLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_);
			return cb_calcAes_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_;
		}

		/// <summary>
		/// Same marshalling as the SM4 callback: arrays copied in and back, objects wrapped without
		/// ownership, and the byte[] result returned as a new Java array.
		/// </summary>
		static IntPtr n_CalcAes_BarrayBarrayBLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOperate> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOpt> (native_p4, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.CalcAes (p0, p1, p2, p3, p4));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for calcAes; the signature string is identical to SM4's, and only the
		/// Java method name differs.
		/// </summary>
		IntPtr id_calcAes_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_;
		/// <summary>
		/// Same packing and cleanup as SM4, sent to the Java method calcAes.
		/// </summary>
		public unsafe byte[] CalcAes (sbyte p0, byte[] p1, byte[] p2, global::Com.Pax.Dal.Entity.ECryptOperate p3, global::Com.Pax.Dal.Entity.ECryptOpt p4)
		{
			if (id_calcAes_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_ == IntPtr.Zero)
				id_calcAes_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_ = JNIEnv.GetMethodID (class_ref, "calcAes", "(B[B[BLcom/pax/dal/entity/ECryptOperate;Lcom/pax/dal/entity/ECryptOpt;)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			try {
				// The Java byte-array result becomes a new managed byte[].
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calcAes_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// p1 and p2 are written back from their Java copies and then freed, in finally.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static callback cache for calcDUKPTDes, which returns an object rather than an array.
		/// </summary>
		static Delegate cb_calcDUKPTDes_BB_B_BLcom_pax_dal_entity_EDUKPTDesMode_;
#pragma warning disable 0169
		static Delegate GetCalcDUKPTDes_BBarrayBarrayBLcom_pax_dal_entity_EDUKPTDesMode_Handler ()
		{
			// Delegate shape: two bytes, two array references and an EDUKPTDesMode reference,
			// returning an object reference.
			if (cb_calcDUKPTDes_BB_B_BLcom_pax_dal_entity_EDUKPTDesMode_ == null)
				cb_calcDUKPTDes_BB_B_BLcom_pax_dal_entity_EDUKPTDesMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, IntPtr, IntPtr, IntPtr, IntPtr>) n_CalcDUKPTDes_BBarrayBarrayBLcom_pax_dal_entity_EDUKPTDesMode_);
			return cb_calcDUKPTDes_BB_B_BLcom_pax_dal_entity_EDUKPTDesMode_;
		}

		/// <summary>
		/// The DUKPTResult from the managed implementation is returned to Java through
		/// ToLocalJniHandle; p2 and p3 are copied back to Java afterwards.
		/// </summary>
		static IntPtr n_CalcDUKPTDes_BBarrayBarrayBLcom_pax_dal_entity_EDUKPTDesMode_ (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTDesMode> (native_p4, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.CalcDUKPTDes (p0, p1, p2, p3, p4));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for calcDUKPTDes, signature
		/// "(BB[B[BLcom/pax/dal/entity/EDUKPTDesMode;)Lcom/pax/dal/entity/DUKPTResult;".
		/// </summary>
		IntPtr id_calcDUKPTDes_BB_B_BLcom_pax_dal_entity_EDUKPTDesMode_;
		/// <summary>
		/// Two bytes, two arrays and a mode object go in; a DUKPTResult wrapper comes out.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.DUKPTResult CalcDUKPTDes (sbyte p0, sbyte p1, byte[] p2, byte[] p3, global::Com.Pax.Dal.Entity.EDUKPTDesMode p4)
		{
			if (id_calcDUKPTDes_BB_B_BLcom_pax_dal_entity_EDUKPTDesMode_ == IntPtr.Zero)
				id_calcDUKPTDes_BB_B_BLcom_pax_dal_entity_EDUKPTDesMode_ = JNIEnv.GetMethodID (class_ref, "calcDUKPTDes", "(BB[B[BLcom/pax/dal/entity/EDUKPTDesMode;)Lcom/pax/dal/entity/DUKPTResult;");
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			try {
				// GetObject wraps the returned Java object, and TransferLocalRef hands the call's
				// local reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.DUKPTResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calcDUKPTDes_BB_B_BLcom_pax_dal_entity_EDUKPTDesMode_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Arrays p2 and p3 are copied back and freed in finally; p4's handle is left
				// alone.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Static callback cache for the first calcDes overload, whose last parameter is a byte.
		/// </summary>
		static Delegate cb_calcDes_B_B_BB;
#pragma warning disable 0169
		static Delegate GetCalcDes_BarrayBarrayBBHandler ()
		{
			// Func shape: byte, two array references, byte, returning an array reference.
			if (cb_calcDes_B_B_BB == null)
				cb_calcDes_B_B_BB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, sbyte, IntPtr>) n_CalcDes_BarrayBarrayBB);
			return cb_calcDes_B_B_BB;
		}

		/// <summary>
		/// Arrays p1 and p2 are copied into managed byte[] values, then back into the Java arrays
		/// after CalcDes returns.
		/// </summary>
		static IntPtr n_CalcDes_BarrayBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, sbyte p3)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.CalcDes (p0, p1, p2, p3));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the calcDes overload with signature "(B[B[BB)[B". It has its own
		/// field because a JNI method ID is tied to one signature.
		/// </summary>
		IntPtr id_calcDes_B_B_BB;
		/// <summary>
		/// C# picks this overload when the fourth argument is an sbyte, for example CalcDes (1,
		/// data, key, 0); a call with an EPedDesMode as the third argument goes to the overload
		/// below.
		/// </summary>
		public unsafe byte[] CalcDes (sbyte p0, byte[] p1, byte[] p2, sbyte p3)
		{
			if (id_calcDes_B_B_BB == IntPtr.Zero)
				id_calcDes_B_B_BB = JNIEnv.GetMethodID (class_ref, "calcDes", "(B[B[BB)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			try {
				// The returned Java array is copied into a new managed byte[].
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calcDes_B_B_BB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Both arrays are reconciled and freed in finally, each only if non-null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static callback cache for the calcDes overload taking an EPedDesMode; kept apart from
		/// the other overload's cache because the signatures differ.
		/// </summary>
		static Delegate cb_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_;
#pragma warning disable 0169
		static Delegate GetCalcDes_BarrayBLcom_pax_dal_entity_EPedDesMode_Handler ()
		{
			// Func shape: byte, array reference, EPedDesMode reference, returning an array
			// reference.
			if (cb_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_ == null)
				cb_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr>) n_CalcDes_BarrayBLcom_pax_dal_entity_EPedDesMode_);
			return cb_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_;
		}

		/// <summary>
		/// Only p1 is an array, so only it is copied back; the mode object is wrapped without
		/// ownership.
		/// </summary>
		static IntPtr n_CalcDes_BarrayBLcom_pax_dal_entity_EPedDesMode_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedDesMode> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.CalcDes (p0, p1, p2));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the calcDes overload with signature
		/// "(B[BLcom/pax/dal/entity/EPedDesMode;)[B".
		/// </summary>
		IntPtr id_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_;
		/// <summary>
		/// Same Java name as the overload above, but a different signature, so GetMethodID resolves
		/// a different Java method.
		/// </summary>
		public unsafe byte[] CalcDes (sbyte p0, byte[] p1, global::Com.Pax.Dal.Entity.EPedDesMode p2)
		{
			if (id_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_ == IntPtr.Zero)
				id_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_ = JNIEnv.GetMethodID (class_ref, "calcDes", "(B[BLcom/pax/dal/entity/EPedDesMode;)[B");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// A null mode is sent as a zero handle, so Java receives null.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			try {
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The single temporary array is copied back and deleted even when the call throws.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Static callback cache for cancelInput, a call with no arguments and no return value.
		/// </summary>
		static Delegate cb_cancelInput;
#pragma warning disable 0169
		static Delegate GetCancelInputHandler ()
		{
			// An Action with only the JNIEnv and this parameters, because the Java method takes
			// nothing and returns void.
			if (cb_cancelInput == null)
				cb_cancelInput = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelInput);
			return cb_cancelInput;
		}

		/// <summary>
		/// Forwards the call to the managed implementation; there is nothing to convert or copy
		/// back.
		/// </summary>
		static void n_CancelInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelInput ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for cancelInput, signature "()V".
		/// </summary>
		IntPtr id_cancelInput;
		public unsafe void CancelInput ()
		{
			if (id_cancelInput == IntPtr.Zero)
				id_cancelInput = JNIEnv.GetMethodID (class_ref, "cancelInput", "()V");
			// Calls the overload of CallVoidMethod without an argument block, since the Java
			// method takes no parameters; nothing is allocated, so no finally is needed.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelInput);
		}

		/// <summary>
		/// Static callback cache for clearScreen, shaped like cancelInput's.
		/// </summary>
		static Delegate cb_clearScreen;
#pragma warning disable 0169
		static Delegate GetClearScreenHandler ()
		{
			// The delegate is created once and reused by every later registration request.
			if (cb_clearScreen == null)
				cb_clearScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearScreen);
			return cb_clearScreen;
		}

		/// <summary>
		/// No arguments or results to marshal; the call goes straight to the managed ClearScreen.
		/// </summary>
		static void n_ClearScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearScreen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for clearScreen, signature "()V".
		/// </summary>
		IntPtr id_clearScreen;
		public unsafe void ClearScreen ()
		{
			if (id_clearScreen == IntPtr.Zero)
				id_clearScreen = JNIEnv.GetMethodID (class_ref, "clearScreen", "()V");
			// Argument-free void call on the wrapped object.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearScreen);
		}

		/// <summary>
		/// Static callback cache for erase, whose delegate returns bool.
		/// </summary>
		static Delegate cb_erase;
#pragma warning disable 0169
		static Delegate GetEraseHandler ()
		{
			// The Func ends in bool because the Java method returns a boolean, which passes as a
			// plain value rather than a reference.
			if (cb_erase == null)
				cb_erase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Erase);
			return cb_erase;
		}

		/// <summary>
		/// The managed bool result is returned directly; no JNI reference is created.
		/// </summary>
		static bool n_Erase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Erase ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for erase, signature "()Z".
		/// </summary>
		IntPtr id_erase;
		public unsafe bool Erase ()
		{
			if (id_erase == IntPtr.Zero)
				id_erase = JNIEnv.GetMethodID (class_ref, "erase", "()Z");
			// CallBooleanMethod returns the Java boolean as a managed bool; no reference needs
			// releasing.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_erase);
		}

		/// <summary>
		/// Static callback cache for genRSAKey, which takes only primitive values.
		/// </summary>
		static Delegate cb_genRSAKey_BBSB;
#pragma warning disable 0169
		static Delegate GetGenRSAKey_BBSBHandler ()
		{
			// Action shape: three sbytes and a short, with no return.
			if (cb_genRSAKey_BBSB == null)
				cb_genRSAKey_BBSB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte, short, sbyte>) n_GenRSAKey_BBSB);
			return cb_genRSAKey_BBSB;
		}

		/// <summary>
		/// All four parameters are primitives, so they pass straight through and nothing is copied
		/// back.
		/// </summary>
		static void n_GenRSAKey_BBSB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, short p2, sbyte p3)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GenRSAKey (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for genRSAKey, signature "(BBSB)V": byte, byte, short, byte.
		/// </summary>
		IntPtr id_genRSAKey_BBSB;
		/// <summary>
		/// The S in the signature is a Java short, hence the C# short p2 with range -32768 to
		/// 32767; a value such as 2048 fits, while 40000 does not.
		/// </summary>
		public unsafe void GenRSAKey (sbyte p0, sbyte p1, short p2, sbyte p3)
		{
			if (id_genRSAKey_BBSB == IntPtr.Zero)
				id_genRSAKey_BBSB = JNIEnv.GetMethodID (class_ref, "genRSAKey", "(BBSB)V");
			// Four JValues in signature order; all are primitives, so nothing needs freeing after
			// the call.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_genRSAKey_BBSB, __args);
		}

		/// <summary>
		/// Static callback cache for genSM2KeyPair, which takes an int and returns an object.
		/// </summary>
		static Delegate cb_genSM2KeyPair_I;
#pragma warning disable 0169
		static Delegate GetGenSM2KeyPair_IHandler ()
		{
			// Func shape: one int, returning an object reference.
			if (cb_genSM2KeyPair_I == null)
				cb_genSM2KeyPair_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GenSM2KeyPair_I);
			return cb_genSM2KeyPair_I;
		}

		/// <summary>
		/// The SM2KeyPair from the managed implementation reaches Java as a local reference made by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GenSM2KeyPair_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.GenSM2KeyPair (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for genSM2KeyPair, signature "(I)Lcom/pax/dal/entity/SM2KeyPair;".
		/// </summary>
		IntPtr id_genSM2KeyPair_I;
		/// <summary>
		/// A single int goes in and an SM2KeyPair wrapper comes out; with no temporary references
		/// there is no finally block.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.SM2KeyPair GenSM2KeyPair (int p0)
		{
			if (id_genSM2KeyPair_I == IntPtr.Zero)
				id_genSM2KeyPair_I = JNIEnv.GetMethodID (class_ref, "genSM2KeyPair", "(I)Lcom/pax/dal/entity/SM2KeyPair;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The wrapper takes over the returned local reference through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.SM2KeyPair> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_genSM2KeyPair_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for getDUKPTKsn, a byte-in, array-out call.
		/// </summary>
		static Delegate cb_getDUKPTKsn_B;
#pragma warning disable 0169
		static Delegate GetGetDUKPTKsn_BHandler ()
		{
			// Func shape: one sbyte, returning an array reference.
			if (cb_getDUKPTKsn_B == null)
				cb_getDUKPTKsn_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_GetDUKPTKsn_B);
			return cb_getDUKPTKsn_B;
		}

		/// <summary>
		/// The managed byte[] result is turned into a new Java array; there are no input arrays to
		/// copy back.
		/// </summary>
		static IntPtr n_GetDUKPTKsn_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.GetDUKPTKsn (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getDUKPTKsn, signature "(B)[B".
		/// </summary>
		IntPtr id_getDUKPTKsn_B;
		/// <summary>
		/// One byte in, byte array out; nothing is allocated before the call, so no cleanup is
		/// needed.
		/// </summary>
		public unsafe byte[] GetDUKPTKsn (sbyte p0)
		{
			if (id_getDUKPTKsn_B == IntPtr.Zero)
				id_getDUKPTKsn_B = JNIEnv.GetMethodID (class_ref, "getDUKPTKsn", "(B)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetArray copies the Java result into a managed byte[] and releases the returned
			// reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDUKPTKsn_B, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Static callback cache for getDUKPTPin, the first method here that takes a string.
		/// </summary>
		static Delegate cb_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I;
#pragma warning disable 0169
		static Delegate GetGetDUKPTPin_BLjava_lang_String_arrayBLcom_pax_dal_entity_EDUKPTPinMode_IHandler ()
		{
			// Func shape: byte, string reference, array reference, EDUKPTPinMode reference and
			// int, returning an object reference.
			if (cb_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I == null)
				cb_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetDUKPTPin_BLjava_lang_String_arrayBLcom_pax_dal_entity_EDUKPTPinMode_I);
			return cb_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I;
		}

		/// <summary>
		/// The Java string becomes a managed string through GetString; strings cannot be changed,
		/// so only the array p2 is copied back after the call.
		/// </summary>
		static IntPtr n_GetDUKPTPin_BLjava_lang_String_arrayBLcom_pax_dal_entity_EDUKPTPinMode_I (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTPinMode> (native_p3, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetDUKPTPin (p0, p1, p2, p3, p4));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getDUKPTPin, signature
		/// "(BLjava/lang/String;[BLcom/pax/dal/entity/EDUKPTPinMode;I)Lcom/pax/dal/entity/DUKPTResult;".
		/// </summary>
		IntPtr id_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I;
		/// <summary>
		/// Five parameters: byte, string, byte array, mode object and int, with a DUKPTResult
		/// wrapper as the result.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.DUKPTResult GetDUKPTPin (sbyte p0, string p1, byte[] p2, global::Com.Pax.Dal.Entity.EDUKPTPinMode p3, int p4)
		{
			if (id_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I == IntPtr.Zero)
				id_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I = JNIEnv.GetMethodID (class_ref, "getDUKPTPin", "(BLjava/lang/String;[BLcom/pax/dal/entity/EDUKPTPinMode;I)Lcom/pax/dal/entity/DUKPTResult;");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// NewString creates a temporary Java string; unlike the array, it is freed without any
			// copy-back.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4);
			try {
				// The returned DUKPTResult object is wrapped, and the wrapper takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.DUKPTResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is deleted without a null check, while the array is only
				// reconciled and deleted when p2 is non-null.
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static callback cache for getDUPKTMac; the name is used exactly as the Java method
		/// spells it.
		/// </summary>
		static Delegate cb_getDUPKTMac_B_BLcom_pax_dal_entity_EDUKPTMacMode_;
#pragma warning disable 0169
		static Delegate GetGetDUPKTMac_BarrayBLcom_pax_dal_entity_EDUKPTMacMode_Handler ()
		{
			// Func shape: byte, array reference, EDUKPTMacMode reference, returning an object
			// reference.
			if (cb_getDUPKTMac_B_BLcom_pax_dal_entity_EDUKPTMacMode_ == null)
				cb_getDUPKTMac_B_BLcom_pax_dal_entity_EDUKPTMacMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr>) n_GetDUPKTMac_BarrayBLcom_pax_dal_entity_EDUKPTMacMode_);
			return cb_getDUPKTMac_B_BLcom_pax_dal_entity_EDUKPTMacMode_;
		}

		/// <summary>
		/// The DUKPTResult returned by the managed implementation goes back through
		/// ToLocalJniHandle, after p1 has been copied back to Java.
		/// </summary>
		static IntPtr n_GetDUPKTMac_BarrayBLcom_pax_dal_entity_EDUKPTMacMode_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetDUPKTMac (p0, p1, p2));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getDUPKTMac, signature
		/// "(B[BLcom/pax/dal/entity/EDUKPTMacMode;)Lcom/pax/dal/entity/DUKPTResult;".
		/// </summary>
		IntPtr id_getDUPKTMac_B_BLcom_pax_dal_entity_EDUKPTMacMode_;
		/// <summary>
		/// Sends a byte, a data array and a mode object; GetMethodID must use the Java spelling
		/// getDUPKTMac for the lookup to succeed.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.DUKPTResult GetDUPKTMac (sbyte p0, byte[] p1, global::Com.Pax.Dal.Entity.EDUKPTMacMode p2)
		{
			if (id_getDUPKTMac_B_BLcom_pax_dal_entity_EDUKPTMacMode_ == IntPtr.Zero)
				id_getDUPKTMac_B_BLcom_pax_dal_entity_EDUKPTMacMode_ = JNIEnv.GetMethodID (class_ref, "getDUPKTMac", "(B[BLcom/pax/dal/entity/EDUKPTMacMode;)Lcom/pax/dal/entity/DUKPTResult;");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			try {
				// The returned Java object is wrapped as a DUKPTResult that owns its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.DUKPTResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDUPKTMac_B_BLcom_pax_dal_entity_EDUKPTMacMode_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// p1 is copied back and its Java copy deleted in finally.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Static callback cache for getKCV, whose first parameter is an object.
		/// </summary>
		static Delegate cb_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B;
#pragma warning disable 0169
		static Delegate GetGetKCV_Lcom_pax_dal_entity_EPedKeyType_BBarrayBHandler ()
		{
			// Func shape: EPedKeyType reference, two sbytes, array reference, returning an array
			// reference.
			if (cb_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B == null)
				cb_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, sbyte, sbyte, IntPtr, IntPtr>) n_GetKCV_Lcom_pax_dal_entity_EPedKeyType_BBarrayB);
			return cb_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B;
		}

		/// <summary>
		/// The key-type object is wrapped without ownership, and only p3 is copied back after the
		/// call.
		/// </summary>
		static IntPtr n_GetKCV_Lcom_pax_dal_entity_EPedKeyType_BBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2, IntPtr native_p3)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.GetKCV (p0, p1, p2, p3));
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getKCV, signature "(Lcom/pax/dal/entity/EPedKeyType;BB[B)[B".
		/// </summary>
		IntPtr id_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B;
		/// <summary>
		/// The EPedKeyType goes in slot 0 as a handle (zero for null), the two bytes in slots 1 and
		/// 2, and the array in slot 3.
		/// </summary>
		public unsafe byte[] GetKCV (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3)
		{
			if (id_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B == IntPtr.Zero)
				id_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B = JNIEnv.GetMethodID (class_ref, "getKCV", "(Lcom/pax/dal/entity/EPedKeyType;BB[B)[B");
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			try {
				// The byte[] result is a managed copy of the Java array returned.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The single temporary array is reconciled and freed whether or not Java throws.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Static callback cache for getMac.
		/// </summary>
		static Delegate cb_getMac_B_BLcom_pax_dal_entity_EPedMacMode_;
#pragma warning disable 0169
		static Delegate GetGetMac_BarrayBLcom_pax_dal_entity_EPedMacMode_Handler ()
		{
			// Func shape: byte, array reference, EPedMacMode reference, returning an array
			// reference.
			if (cb_getMac_B_BLcom_pax_dal_entity_EPedMacMode_ == null)
				cb_getMac_B_BLcom_pax_dal_entity_EPedMacMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr>) n_GetMac_BarrayBLcom_pax_dal_entity_EPedMacMode_);
			return cb_getMac_B_BLcom_pax_dal_entity_EPedMacMode_;
		}

		/// <summary>
		/// p1 is copied into managed memory, passed to GetMac, then copied back into the Java
		/// array; the byte[] result becomes a new Java array.
		/// </summary>
		static IntPtr n_GetMac_BarrayBLcom_pax_dal_entity_EPedMacMode_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedMacMode> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.GetMac (p0, p1, p2));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getMac, signature "(B[BLcom/pax/dal/entity/EPedMacMode;)[B".
		/// </summary>
		IntPtr id_getMac_B_BLcom_pax_dal_entity_EPedMacMode_;
		/// <summary>
		/// Same packing pattern as the EPedDesMode calcDes overload, sent to getMac.
		/// </summary>
		public unsafe byte[] GetMac (sbyte p0, byte[] p1, global::Com.Pax.Dal.Entity.EPedMacMode p2)
		{
			if (id_getMac_B_BLcom_pax_dal_entity_EPedMacMode_ == IntPtr.Zero)
				id_getMac_B_BLcom_pax_dal_entity_EPedMacMode_ = JNIEnv.GetMethodID (class_ref, "getMac", "(B[BLcom/pax/dal/entity/EPedMacMode;)[B");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			try {
				// GetArray turns the Java result into a managed byte[] and releases its reference.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMac_B_BLcom_pax_dal_entity_EPedMacMode_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// p1 is written back from the Java copy and freed in finally.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Static callback cache for getMacSM, which has two arrays between two bytes.
		/// </summary>
		static Delegate cb_getMacSM_B_B_BB;
#pragma warning disable 0169
		static Delegate GetGetMacSM_BarrayBarrayBBHandler ()
		{
			// Func shape: byte, two array references, byte, returning an array reference.
			if (cb_getMacSM_B_B_BB == null)
				cb_getMacSM_B_B_BB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, sbyte, IntPtr>) n_GetMacSM_BarrayBarrayBB);
			return cb_getMacSM_B_B_BB;
		}

		/// <summary>
		/// Both arrays are copied in before GetMacSM and back after it, each with its own null
		/// check.
		/// </summary>
		static IntPtr n_GetMacSM_BarrayBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, sbyte p3)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.GetMacSM (p0, p1, p2, p3));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getMacSM, signature "(B[B[BB)[B", the same shape as the first
		/// calcDes overload.
		/// </summary>
		IntPtr id_getMacSM_B_B_BB;
		/// <summary>
		/// The two arrays go in slots 1 and 2 between the two bytes.
		/// </summary>
		public unsafe byte[] GetMacSM (sbyte p0, byte[] p1, byte[] p2, sbyte p3)
		{
			if (id_getMacSM_B_B_BB == IntPtr.Zero)
				id_getMacSM_B_B_BB = JNIEnv.GetMethodID (class_ref, "getMacSM", "(B[B[BB)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			try {
				// The Java byte-array result becomes a new managed byte[].
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMacSM_B_B_BB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Each temporary array is reconciled and deleted on its own, skipped when the
				// managed array is null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static callback cache for the getPinBlock overload whose fourth parameter is a byte.
		/// </summary>
		static Delegate cb_getPinBlock_BLjava_lang_String__BBI;
#pragma warning disable 0169
		static Delegate GetGetPinBlock_BLjava_lang_String_arrayBBIHandler ()
		{
			// Func shape: byte, string reference, array reference, sbyte, int, returning an array
			// reference.
			if (cb_getPinBlock_BLjava_lang_String__BBI == null)
				cb_getPinBlock_BLjava_lang_String__BBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, sbyte, int, IntPtr>) n_GetPinBlock_BLjava_lang_String_arrayBBI);
			return cb_getPinBlock_BLjava_lang_String__BBI;
		}

		/// <summary>
		/// The string is converted with GetString and never copied back; only p2 is written back to
		/// Java.
		/// </summary>
		static IntPtr n_GetPinBlock_BLjava_lang_String_arrayBBI (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, sbyte p3, int p4)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.GetPinBlock (p0, p1, p2, p3, p4));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the getPinBlock overload with signature
		/// "(BLjava/lang/String;[BBI)[B"; the EPinBlockMode overload below has its own cache.
		/// </summary>
		IntPtr id_getPinBlock_BLjava_lang_String__BBI;
		/// <summary>
		/// Overload chosen when the fourth argument is an sbyte; the overload below takes an
		/// EPinBlockMode in that position.
		/// </summary>
		public unsafe byte[] GetPinBlock (sbyte p0, string p1, byte[] p2, sbyte p3, int p4)
		{
			if (id_getPinBlock_BLjava_lang_String__BBI == IntPtr.Zero)
				id_getPinBlock_BLjava_lang_String__BBI = JNIEnv.GetMethodID (class_ref, "getPinBlock", "(BLjava/lang/String;[BBI)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// Temporary Java string for p1, freed in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			try {
				// The returned Java array is copied into a managed byte[].
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPinBlock_BLjava_lang_String__BBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The string reference is always deleted; the array is reconciled and deleted only
				// when p2 is non-null.
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static callback cache for the getPinBlock overload taking an EPinBlockMode.
		/// </summary>
		static Delegate cb_getPinBlock_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I;
#pragma warning disable 0169
		static Delegate GetGetPinBlock_BLjava_lang_String_arrayBLcom_pax_dal_entity_EPinBlockMode_IHandler ()
		{
			// Func shape: byte, string reference, array reference, EPinBlockMode reference, int,
			// returning an array reference.
			if (cb_getPinBlock_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I == null)
				cb_getPinBlock_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetPinBlock_BLjava_lang_String_arrayBLcom_pax_dal_entity_EPinBlockMode_I);
			return cb_getPinBlock_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I;
		}

		/// <summary>
		/// The mode object is wrapped without ownership; after the call only p2 is copied back.
		/// </summary>
		static IntPtr n_GetPinBlock_BLjava_lang_String_arrayBLcom_pax_dal_entity_EPinBlockMode_I (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPinBlockMode> (native_p3, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.GetPinBlock (p0, p1, p2, p3, p4));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the getPinBlock overload with signature
		/// "(BLjava/lang/String;[BLcom/pax/dal/entity/EPinBlockMode;I)[B".
		/// </summary>
		IntPtr id_getPinBlock_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I;
		/// <summary>
		/// Same Java name as the overload above; the object in slot 3 is what makes GetMethodID
		/// resolve this one.
		/// </summary>
		public unsafe byte[] GetPinBlock (sbyte p0, string p1, byte[] p2, global::Com.Pax.Dal.Entity.EPinBlockMode p3, int p4)
		{
			if (id_getPinBlock_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I == IntPtr.Zero)
				id_getPinBlock_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I = JNIEnv.GetMethodID (class_ref, "getPinBlock", "(BLjava/lang/String;[BLcom/pax/dal/entity/EPinBlockMode;I)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// A null EPinBlockMode is sent as a zero handle, so Java receives null.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4);
			try {
				// The Java byte array returned becomes a managed byte[].
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPinBlock_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The string is freed, and the array is copied back and freed, whether or not the
				// call succeeds.
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static callback cache for getPinBlockSM4.
		/// </summary>
		static Delegate cb_getPinBlockSM4_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I;
#pragma warning disable 0169
		static Delegate GetGetPinBlockSM4_BLjava_lang_String_arrayBLcom_pax_dal_entity_EPinBlockMode_IHandler ()
		{
			// Same Func shape as the EPinBlockMode getPinBlock handler.
			if (cb_getPinBlockSM4_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I == null)
				cb_getPinBlockSM4_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetPinBlockSM4_BLjava_lang_String_arrayBLcom_pax_dal_entity_EPinBlockMode_I);
			return cb_getPinBlockSM4_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I;
		}

		/// <summary>
		/// Marshals exactly like the EPinBlockMode getPinBlock callback but calls GetPinBlockSM4.
		/// </summary>
		static IntPtr n_GetPinBlockSM4_BLjava_lang_String_arrayBLcom_pax_dal_entity_EPinBlockMode_I (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPinBlockMode> (native_p3, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.GetPinBlockSM4 (p0, p1, p2, p3, p4));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getPinBlockSM4; the signature matches the EPinBlockMode getPinBlock
		/// overload, and only the Java name differs.
		/// </summary>
		IntPtr id_getPinBlockSM4_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I;
		/// <summary>
		/// Packs the same five parameters as the EPinBlockMode GetPinBlock and calls
		/// getPinBlockSM4.
		/// </summary>
		public unsafe byte[] GetPinBlockSM4 (sbyte p0, string p1, byte[] p2, global::Com.Pax.Dal.Entity.EPinBlockMode p3, int p4)
		{
			if (id_getPinBlockSM4_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I == IntPtr.Zero)
				id_getPinBlockSM4_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I = JNIEnv.GetMethodID (class_ref, "getPinBlockSM4", "(BLjava/lang/String;[BLcom/pax/dal/entity/EPinBlockMode;I)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4);
			try {
				// The result array is copied into managed memory and its reference released.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPinBlockSM4_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// String and array temporaries are released in finally, the array only when
				// non-null.
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static callback cache for idKeyCalc; the EIdKeycCalcMode type name is used as declared.
		/// </summary>
		static Delegate cb_idKeyCalc_B_B_BLcom_pax_dal_entity_EIdKeycCalcMode_;
#pragma warning disable 0169
		static Delegate GetIdKeyCalc_BarrayBarrayBLcom_pax_dal_entity_EIdKeycCalcMode_Handler ()
		{
			// Func shape: byte, two array references, EIdKeycCalcMode reference, returning an
			// array reference.
			if (cb_idKeyCalc_B_B_BLcom_pax_dal_entity_EIdKeycCalcMode_ == null)
				cb_idKeyCalc_B_B_BLcom_pax_dal_entity_EIdKeycCalcMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr, IntPtr>) n_IdKeyCalc_BarrayBarrayBLcom_pax_dal_entity_EIdKeycCalcMode_);
			return cb_idKeyCalc_B_B_BLcom_pax_dal_entity_EIdKeycCalcMode_;
		}

		/// <summary>
		/// Arrays p1 and p2 are copied in and back; the mode object is wrapped without ownership.
		/// </summary>
		static IntPtr n_IdKeyCalc_BarrayBarrayBLcom_pax_dal_entity_EIdKeycCalcMode_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EIdKeycCalcMode> (native_p3, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.IdKeyCalc (p0, p1, p2, p3));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for idKeyCalc, signature
		/// "(B[B[BLcom/pax/dal/entity/EIdKeycCalcMode;)[B".
		/// </summary>
		IntPtr id_idKeyCalc_B_B_BLcom_pax_dal_entity_EIdKeycCalcMode_;
		/// <summary>
		/// A byte, two arrays and a mode object go in slots 0 to 3; a byte array comes back.
		/// </summary>
		public unsafe byte[] IdKeyCalc (sbyte p0, byte[] p1, byte[] p2, global::Com.Pax.Dal.Entity.EIdKeycCalcMode p3)
		{
			if (id_idKeyCalc_B_B_BLcom_pax_dal_entity_EIdKeycCalcMode_ == IntPtr.Zero)
				id_idKeyCalc_B_B_BLcom_pax_dal_entity_EIdKeycCalcMode_ = JNIEnv.GetMethodID (class_ref, "idKeyCalc", "(B[B[BLcom/pax/dal/entity/EIdKeycCalcMode;)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			try {
				// The Java result is copied into a new managed byte[].
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_idKeyCalc_B_B_BLcom_pax_dal_entity_EIdKeycCalcMode_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Both temporary arrays are reconciled and freed in finally, each only when
				// non-null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static callback cache for incDUKPTKsn, a void call with one byte.
		/// </summary>
		static Delegate cb_incDUKPTKsn_B;
#pragma warning disable 0169
		static Delegate GetIncDUKPTKsn_BHandler ()
		{
			// Action shape: one sbyte and no return.
			if (cb_incDUKPTKsn_B == null)
				cb_incDUKPTKsn_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_IncDUKPTKsn_B);
			return cb_incDUKPTKsn_B;
		}

		/// <summary>
		/// Passes the byte straight to the managed IncDUKPTKsn; nothing is returned or copied back.
		/// </summary>
		static void n_IncDUKPTKsn_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncDUKPTKsn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for incDUKPTKsn, signature "(B)V".
		/// </summary>
		IntPtr id_incDUKPTKsn_B;
		public unsafe void IncDUKPTKsn (sbyte p0)
		{
			if (id_incDUKPTKsn_B == IntPtr.Zero)
				id_incDUKPTKsn_B = JNIEnv.GetMethodID (class_ref, "incDUKPTKsn", "(B)V");
			// A single JValue holds the byte; no temporaries are created, so there is no finally
			// block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_incDUKPTKsn_B, __args);
		}

		/// <summary>
		/// Static callback cache for inputStr, which returns a string.
		/// </summary>
		static Delegate cb_inputStr_BBBI;
#pragma warning disable 0169
		static Delegate GetInputStr_BBBIHandler ()
		{
			// Func shape: three sbytes and an int, returning a string reference.
			if (cb_inputStr_BBBI == null)
				cb_inputStr_BBBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, sbyte, int, IntPtr>) n_InputStr_BBBI);
			return cb_inputStr_BBBI;
		}

		/// <summary>
		/// The managed string result becomes a new Java string through NewString.
		/// </summary>
		static IntPtr n_InputStr_BBBI (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, sbyte p2, int p3)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.InputStr (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for inputStr, signature "(BBBI)Ljava/lang/String;".
		/// </summary>
		IntPtr id_inputStr_BBBI;
		/// <summary>
		/// Four primitives in, a string out; nothing needs freeing before returning.
		/// </summary>
		public unsafe string InputStr (sbyte p0, sbyte p1, sbyte p2, int p3)
		{
			if (id_inputStr_BBBI == IntPtr.Zero)
				id_inputStr_BBBI = JNIEnv.GetMethodID (class_ref, "inputStr", "(BBBI)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// GetString converts the Java string and, under TransferLocalRef, releases the
			// returned local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_inputStr_BBBI, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for readRSAKey.
		/// </summary>
		static Delegate cb_readRSAKey_B;
#pragma warning disable 0169
		static Delegate GetReadRSAKey_BHandler ()
		{
			// Func shape: one sbyte, returning an object reference.
			if (cb_readRSAKey_B == null)
				cb_readRSAKey_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_ReadRSAKey_B);
			return cb_readRSAKey_B;
		}

		/// <summary>
		/// The RSAKeyInfo from the managed implementation is returned to Java as a local reference.
		/// </summary>
		static IntPtr n_ReadRSAKey_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.ReadRSAKey (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for readRSAKey, signature "(B)Lcom/pax/dal/entity/RSAKeyInfo;".
		/// </summary>
		IntPtr id_readRSAKey_B;
		/// <summary>
		/// One byte in; the returned Java object is wrapped as RSAKeyInfo and the wrapper owns its
		/// reference.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.RSAKeyInfo ReadRSAKey (sbyte p0)
		{
			if (id_readRSAKey_B == IntPtr.Zero)
				id_readRSAKey_B = JNIEnv.GetMethodID (class_ref, "readRSAKey", "(B)Lcom/pax/dal/entity/RSAKeyInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readRSAKey_B, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback cache for setAmount, a void call with one string.
		/// </summary>
		static Delegate cb_setAmount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAmount_Ljava_lang_String_Handler ()
		{
			// Action shape: one string reference.
			if (cb_setAmount_Ljava_lang_String_ == null)
				cb_setAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAmount_Ljava_lang_String_);
			return cb_setAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed one without taking over Java's reference, then
		/// calls SetAmount.
		/// </summary>
		static void n_SetAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAmount (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for setAmount, signature "(Ljava/lang/String;)V".
		/// </summary>
		IntPtr id_setAmount_Ljava_lang_String_;
		public unsafe void SetAmount (string p0)
		{
			if (id_setAmount_Ljava_lang_String_ == IntPtr.Zero)
				id_setAmount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAmount", "(Ljava/lang/String;)V");
			// The temporary Java string is the only allocation, and the finally block below frees
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAmount_Ljava_lang_String_, __args);
			} finally {
				// Freed even if setAmount throws, so the local reference does not outlive the
				// call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static callback cache for setExMode.
		/// </summary>
		static Delegate cb_setExMode_I;
#pragma warning disable 0169
		static Delegate GetSetExMode_IHandler ()
		{
			// Action shape: one int.
			if (cb_setExMode_I == null)
				cb_setExMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExMode_I);
			return cb_setExMode_I;
		}

		/// <summary>
		/// The int passes unchanged to the managed SetExMode.
		/// </summary>
		static void n_SetExMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetExMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for setExMode, signature "(I)V".
		/// </summary>
		IntPtr id_setExMode_I;
		public unsafe void SetExMode (int p0)
		{
			if (id_setExMode_I == IntPtr.Zero)
				id_setExMode_I = JNIEnv.GetMethodID (class_ref, "setExMode", "(I)V");
			// One int argument; no temporaries, no cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setExMode_I, __args);
		}

		/// <summary>
		/// Static callback cache for setFunctionKey.
		/// </summary>
		static Delegate cb_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_;
#pragma warning disable 0169
		static Delegate GetSetFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_Handler ()
		{
			// Action shape: one EFuncKeyMode reference.
			if (cb_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_ == null)
				cb_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_);
			return cb_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_;
		}

		/// <summary>
		/// Wraps the mode argument without taking ownership, then calls SetFunctionKey.
		/// </summary>
		static void n_SetFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFuncKeyMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFunctionKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for setFunctionKey, signature "(Lcom/pax/dal/entity/EFuncKeyMode;)V".
		/// </summary>
		IntPtr id_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_;
		public unsafe void SetFunctionKey (global::Com.Pax.Dal.Entity.EFuncKeyMode p0)
		{
			if (id_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_ == IntPtr.Zero)
				id_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_ = JNIEnv.GetMethodID (class_ref, "setFunctionKey", "(Lcom/pax/dal/entity/EFuncKeyMode;)V");
			JValue* __args = stackalloc JValue [1];
			// A null mode is passed as a zero handle; otherwise the existing wrapper's handle is
			// used and not deleted afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_, __args);
		}

		/// <summary>
		/// Static callback cache for setInputPinListener.
		/// </summary>
		static Delegate cb_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_;
#pragma warning disable 0169
		static Delegate GetSetInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_Handler ()
		{
			// Action shape: one listener reference.
			if (cb_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_ == null)
				cb_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_);
			return cb_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_;
		}

		/// <summary>
		/// Wraps the Java listener as the managed IPedPedInputPinListener type, without ownership,
		/// and passes it on.
		/// </summary>
		static void n_SetInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPedPedInputPinListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInputPinListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for setInputPinListener; in the signature, IPed$IPedInputPinListener is
		/// JNI's notation for the listener interface nested inside IPed.
		/// </summary>
		IntPtr id_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_;
		/// <summary>
		/// The managed listener's Java handle is what Java stores; a null listener is sent as a
		/// zero handle.
		/// </summary>
		public unsafe void SetInputPinListener (global::Com.Pax.Dal.IPedPedInputPinListener p0)
		{
			if (id_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_ == IntPtr.Zero)
				id_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_ = JNIEnv.GetMethodID (class_ref, "setInputPinListener", "(Lcom/pax/dal/IPed$IPedInputPinListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_, __args);
		}

		/// <summary>
		/// Static callback cache for setIntervalTime.
		/// </summary>
		static Delegate cb_setIntervalTime_II;
#pragma warning disable 0169
		static Delegate GetSetIntervalTime_IIHandler ()
		{
			// Action shape: two ints.
			if (cb_setIntervalTime_II == null)
				cb_setIntervalTime_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetIntervalTime_II);
			return cb_setIntervalTime_II;
		}

		/// <summary>
		/// Both ints pass through unchanged.
		/// </summary>
		static void n_SetIntervalTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIntervalTime (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for setIntervalTime, signature "(II)V".
		/// </summary>
		IntPtr id_setIntervalTime_II;
		public unsafe void SetIntervalTime (int p0, int p1)
		{
			if (id_setIntervalTime_II == IntPtr.Zero)
				id_setIntervalTime_II = JNIEnv.GetMethodID (class_ref, "setIntervalTime", "(II)V");
			// Two int slots in order p0, p1; nothing to free.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setIntervalTime_II, __args);
		}

		/// <summary>
		/// Static callback cache for setKeyboardLayoutLandscape.
		/// </summary>
		static Delegate cb_setKeyboardLayoutLandscape_Z;
#pragma warning disable 0169
		static Delegate GetSetKeyboardLayoutLandscape_ZHandler ()
		{
			// Action shape: one bool, matching the Java boolean parameter.
			if (cb_setKeyboardLayoutLandscape_Z == null)
				cb_setKeyboardLayoutLandscape_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetKeyboardLayoutLandscape_Z);
			return cb_setKeyboardLayoutLandscape_Z;
		}

		/// <summary>
		/// The bool passes straight to the managed implementation.
		/// </summary>
		static void n_SetKeyboardLayoutLandscape_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetKeyboardLayoutLandscape (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for setKeyboardLayoutLandscape, signature "(Z)V".
		/// </summary>
		IntPtr id_setKeyboardLayoutLandscape_Z;
		public unsafe void SetKeyboardLayoutLandscape (bool p0)
		{
			if (id_setKeyboardLayoutLandscape_Z == IntPtr.Zero)
				id_setKeyboardLayoutLandscape_Z = JNIEnv.GetMethodID (class_ref, "setKeyboardLayoutLandscape", "(Z)V");
			// One boolean JValue; no cleanup needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setKeyboardLayoutLandscape_Z, __args);
		}

		/// <summary>
		/// Static callback cache for setKeyboardRandom.
		/// </summary>
		static Delegate cb_setKeyboardRandom_Z;
#pragma warning disable 0169
		static Delegate GetSetKeyboardRandom_ZHandler ()
		{
			// Action shape: one bool.
			if (cb_setKeyboardRandom_Z == null)
				cb_setKeyboardRandom_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetKeyboardRandom_Z);
			return cb_setKeyboardRandom_Z;
		}

		/// <summary>
		/// Forwards the bool to the managed SetKeyboardRandom.
		/// </summary>
		static void n_SetKeyboardRandom_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetKeyboardRandom (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for setKeyboardRandom, signature "(Z)V".
		/// </summary>
		IntPtr id_setKeyboardRandom_Z;
		public unsafe void SetKeyboardRandom (bool p0)
		{
			if (id_setKeyboardRandom_Z == IntPtr.Zero)
				id_setKeyboardRandom_Z = JNIEnv.GetMethodID (class_ref, "setKeyboardRandom", "(Z)V");
			// Same single-boolean call pattern as SetKeyboardLayoutLandscape.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setKeyboardRandom_Z, __args);
		}

		/// <summary>
		/// Static callback cache for setPort.
		/// </summary>
		static Delegate cb_setPort_Lcom_pax_dal_entity_EUartPort_;
#pragma warning disable 0169
		static Delegate GetSetPort_Lcom_pax_dal_entity_EUartPort_Handler ()
		{
			// Action shape: one EUartPort reference.
			if (cb_setPort_Lcom_pax_dal_entity_EUartPort_ == null)
				cb_setPort_Lcom_pax_dal_entity_EUartPort_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPort_Lcom_pax_dal_entity_EUartPort_);
			return cb_setPort_Lcom_pax_dal_entity_EUartPort_;
		}

		/// <summary>
		/// Wraps the port argument without taking ownership and passes it to SetPort.
		/// </summary>
		static void n_SetPort_Lcom_pax_dal_entity_EUartPort_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPort (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for setPort, signature "(Lcom/pax/dal/entity/EUartPort;)V".
		/// </summary>
		IntPtr id_setPort_Lcom_pax_dal_entity_EUartPort_;
		public unsafe void SetPort (global::Com.Pax.Dal.Entity.EUartPort p0)
		{
			if (id_setPort_Lcom_pax_dal_entity_EUartPort_ == IntPtr.Zero)
				id_setPort_Lcom_pax_dal_entity_EUartPort_ = JNIEnv.GetMethodID (class_ref, "setPort", "(Lcom/pax/dal/entity/EUartPort;)V");
			JValue* __args = stackalloc JValue [1];
			// A null port is sent as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPort_Lcom_pax_dal_entity_EUartPort_, __args);
		}

		/// <summary>
		/// Static callback cache for showInputBox.
		/// </summary>
		static Delegate cb_showInputBox_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowInputBox_ZLjava_lang_String_Handler ()
		{
			// Action shape: a bool and a string reference.
			if (cb_showInputBox_ZLjava_lang_String_ == null)
				cb_showInputBox_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_ShowInputBox_ZLjava_lang_String_);
			return cb_showInputBox_ZLjava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument to managed form and calls ShowInputBox; strings are never
		/// copied back.
		/// </summary>
		static void n_ShowInputBox_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowInputBox (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for showInputBox, signature "(ZLjava/lang/String;)V".
		/// </summary>
		IntPtr id_showInputBox_ZLjava_lang_String_;
		public unsafe void ShowInputBox (bool p0, string p1)
		{
			if (id_showInputBox_ZLjava_lang_String_ == IntPtr.Zero)
				id_showInputBox_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showInputBox", "(ZLjava/lang/String;)V");
			// Temporary Java string for p1, freed in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showInputBox_ZLjava_lang_String_, __args);
			} finally {
				// Released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static callback cache for showStr.
		/// </summary>
		static Delegate cb_showStr_BBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowStr_BBLjava_lang_String_Handler ()
		{
			// Action shape: two sbytes and a string reference.
			if (cb_showStr_BBLjava_lang_String_ == null)
				cb_showStr_BBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte, IntPtr>) n_ShowStr_BBLjava_lang_String_);
			return cb_showStr_BBLjava_lang_String_;
		}

		/// <summary>
		/// The two bytes pass through, and the string is converted without taking over Java's
		/// reference.
		/// </summary>
		static void n_ShowStr_BBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ShowStr (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for showStr, signature "(BBLjava/lang/String;)V".
		/// </summary>
		IntPtr id_showStr_BBLjava_lang_String_;
		public unsafe void ShowStr (sbyte p0, sbyte p1, string p2)
		{
			if (id_showStr_BBLjava_lang_String_ == IntPtr.Zero)
				id_showStr_BBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showStr", "(BBLjava/lang/String;)V");
			// The string is the only temporary, placed in slot 2 after the two bytes.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showStr_BBLjava_lang_String_, __args);
			} finally {
				// Deleted in finally so it is released on both normal and exceptional return.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Static callback cache for verifyCipherPin.
		/// </summary>
		static Delegate cb_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI;
#pragma warning disable 0169
		static Delegate GetVerifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BIHandler ()
		{
			// Func shape: byte, string reference, RSAPinKey reference, byte, int, returning an
			// array reference.
			if (cb_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI == null)
				cb_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, sbyte, int, IntPtr>) n_VerifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI);
			return cb_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI;
		}

		/// <summary>
		/// Has no array parameters, so nothing is copied back; only the byte[] result is turned
		/// into a new Java array.
		/// </summary>
		static IntPtr n_VerifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, sbyte p3, int p4)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAPinKey> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.VerifyCipherPin (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for verifyCipherPin, signature
		/// "(BLjava/lang/String;Lcom/pax/dal/entity/RSAPinKey;BI)[B".
		/// </summary>
		IntPtr id_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI;
		/// <summary>
		/// Of the inputs, only the string needs a temporary Java object; the RSAPinKey goes as its
		/// existing handle, or zero for null.
		/// </summary>
		public unsafe byte[] VerifyCipherPin (sbyte p0, string p1, global::Com.Pax.Dal.Entity.RSAPinKey p2, sbyte p3, int p4)
		{
			if (id_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI == IntPtr.Zero)
				id_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI = JNIEnv.GetMethodID (class_ref, "verifyCipherPin", "(BLjava/lang/String;Lcom/pax/dal/entity/RSAPinKey;BI)[B");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			try {
				// The Java byte-array result is copied into a managed byte[].
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only the string temporary exists, so it is the only thing freed.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static callback cache for verifyPlainPin.
		/// </summary>
		static Delegate cb_verifyPlainPin_BLjava_lang_String_BI;
#pragma warning disable 0169
		static Delegate GetVerifyPlainPin_BLjava_lang_String_BIHandler ()
		{
			// Func shape: byte, string reference, byte, int, returning an array reference.
			if (cb_verifyPlainPin_BLjava_lang_String_BI == null)
				cb_verifyPlainPin_BLjava_lang_String_BI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, sbyte, int, IntPtr>) n_VerifyPlainPin_BLjava_lang_String_BI);
			return cb_verifyPlainPin_BLjava_lang_String_BI;
		}

		/// <summary>
		/// Converts the string, calls VerifyPlainPin and returns its byte[] as a new Java array; no
		/// copy-back is needed.
		/// </summary>
		static IntPtr n_VerifyPlainPin_BLjava_lang_String_BI (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, sbyte p2, int p3)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.VerifyPlainPin (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for verifyPlainPin, signature "(BLjava/lang/String;BI)[B".
		/// </summary>
		IntPtr id_verifyPlainPin_BLjava_lang_String_BI;
		/// <summary>
		/// Like VerifyCipherPin without the key object: four slots, with one string temporary.
		/// </summary>
		public unsafe byte[] VerifyPlainPin (sbyte p0, string p1, sbyte p2, int p3)
		{
			if (id_verifyPlainPin_BLjava_lang_String_BI == IntPtr.Zero)
				id_verifyPlainPin_BLjava_lang_String_BI = JNIEnv.GetMethodID (class_ref, "verifyPlainPin", "(BLjava/lang/String;BI)[B");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			try {
				// The result array becomes a managed byte[], and its local reference is released.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_verifyPlainPin_BLjava_lang_String_BI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Frees the string whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static callback cache for writeAesKey, a void call with six parameters.
		/// </summary>
		static Delegate cb_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B;
#pragma warning disable 0169
		static Delegate GetWriteAesKey_Lcom_pax_dal_entity_EPedKeyType_BBarrayBLcom_pax_dal_entity_EAesCheckMode_arrayBHandler ()
		{
			// Action shape: EPedKeyType reference, two sbytes, array reference, EAesCheckMode
			// reference, array reference.
			if (cb_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B == null)
				cb_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte, IntPtr, IntPtr, IntPtr>) n_WriteAesKey_Lcom_pax_dal_entity_EPedKeyType_BBarrayBLcom_pax_dal_entity_EAesCheckMode_arrayB);
			return cb_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B;
		}

		/// <summary>
		/// Two object arguments are wrapped without ownership, and the two arrays p3 and p5 are
		/// copied in and, after WriteAesKey returns, back out.
		/// </summary>
		static void n_WriteAesKey_Lcom_pax_dal_entity_EPedKeyType_BBarrayBLcom_pax_dal_entity_EAesCheckMode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EAesCheckMode> (native_p4, JniHandleOwnership.DoNotTransfer);
			var p5 = (byte[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteAesKey (p0, p1, p2, p3, p4, p5);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for writeAesKey, signature
		/// "(Lcom/pax/dal/entity/EPedKeyType;BB[BLcom/pax/dal/entity/EAesCheckMode;[B)V".
		/// </summary>
		IntPtr id_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B;
		/// <summary>
		/// Six slots: key type, two bytes, an array, a check-mode object and a second array; the
		/// arrays sit at indices 3 and 5.
		/// </summary>
		public unsafe void WriteAesKey (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3, global::Com.Pax.Dal.Entity.EAesCheckMode p4, byte[] p5)
		{
			if (id_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B == IntPtr.Zero)
				id_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B = JNIEnv.GetMethodID (class_ref, "writeAesKey", "(Lcom/pax/dal/entity/EPedKeyType;BB[BLcom/pax/dal/entity/EAesCheckMode;[B)V");
			// Temporary arrays are created in order p5 then p3; the slot indices below, not this
			// order, decide their positions.
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (native_p5);
			try {
				// Void call; any output reaches the caller only through the two arrays copied back
				// below.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B, __args);
			} finally {
				// Both arrays are reconciled and freed in finally, each only if its managed array
				// is non-null.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
			}
		}

		/// <summary>
		/// Static callback cache for writeKey, the call with the most parameters here (seven).
		/// </summary>
		static Delegate cb_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B;
#pragma warning disable 0169
		static Delegate GetWriteKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_BarrayBLcom_pax_dal_entity_ECheckMode_arrayBHandler ()
		{
			// Action shape: EPedKeyType reference, sbyte, EPedKeyType reference, sbyte, array
			// reference, ECheckMode reference, array reference.
			if (cb_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B == null)
				cb_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, sbyte, IntPtr, IntPtr, IntPtr>) n_WriteKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_BarrayBLcom_pax_dal_entity_ECheckMode_arrayB);
			return cb_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B;
		}

		/// <summary>
		/// Both EPedKeyType arguments and the ECheckMode are wrapped without ownership; the arrays
		/// p4 and p6 are copied back after WriteKey.
		/// </summary>
		static void n_WriteKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_BarrayBLcom_pax_dal_entity_ECheckMode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, sbyte p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p5 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECheckMode> (native_p5, JniHandleOwnership.DoNotTransfer);
			var p6 = (byte[]) JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteKey (p0, p1, p2, p3, p4, p5, p6);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			if (p6 != null)
				JNIEnv.CopyArray (p6, native_p6);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for writeKey, signature
		/// "(Lcom/pax/dal/entity/EPedKeyType;BLcom/pax/dal/entity/EPedKeyType;B[BLcom/pax/dal/entity/ECheckMode;[B)V".
		/// </summary>
		IntPtr id_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B;
		/// <summary>
		/// Seven slots alternate key-type objects and bytes before the two arrays, with the
		/// check-mode object between the arrays; any null object is sent as a zero handle.
		/// </summary>
		public unsafe void WriteKey (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, global::Com.Pax.Dal.Entity.EPedKeyType p2, sbyte p3, byte[] p4, global::Com.Pax.Dal.Entity.ECheckMode p5, byte[] p6)
		{
			if (id_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B == IntPtr.Zero)
				id_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B = JNIEnv.GetMethodID (class_ref, "writeKey", "(Lcom/pax/dal/entity/EPedKeyType;BLcom/pax/dal/entity/EPedKeyType;B[BLcom/pax/dal/entity/ECheckMode;[B)V");
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__args [6] = new JValue (native_p6);
			try {
				// Void call; the finally block reconciles the arrays even when it throws.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B, __args);
			} finally {
				// p4 and p6 are copied back from their Java copies and deleted, each only when
				// non-null.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p6 != null) {
					JNIEnv.CopyArray (native_p6, p6);
					JNIEnv.DeleteLocalRef (native_p6);
				}
			}
		}

		/// <summary>
		/// Static callback cache for writeKeyVar.
		/// </summary>
		static Delegate cb_writeKeyVar_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_ECheckMode__B;
#pragma warning disable 0169
		static Delegate GetWriteKeyVar_Lcom_pax_dal_entity_EPedKeyType_BBarrayBLcom_pax_dal_entity_ECheckMode_arrayBHandler ()
		{
			// Action shape matches writeAesKey's, with ECheckMode in place of EAesCheckMode.
			if (cb_writeKeyVar_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_ECheckMode__B == null)
				cb_writeKeyVar_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_ECheckMode__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte, IntPtr, IntPtr, IntPtr>) n_WriteKeyVar_Lcom_pax_dal_entity_EPedKeyType_BBarrayBLcom_pax_dal_entity_ECheckMode_arrayB);
			return cb_writeKeyVar_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_ECheckMode__B;
		}

		/// <summary>
		/// Same marshalling as the writeAesKey callback: objects wrapped without ownership, arrays
		/// p3 and p5 copied in and back.
		/// </summary>
		static void n_WriteKeyVar_Lcom_pax_dal_entity_EPedKeyType_BBarrayBLcom_pax_dal_entity_ECheckMode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECheckMode> (native_p4, JniHandleOwnership.DoNotTransfer);
			var p5 = (byte[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteKeyVar (p0, p1, p2, p3, p4, p5);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for writeKeyVar, signature
		/// "(Lcom/pax/dal/entity/EPedKeyType;BB[BLcom/pax/dal/entity/ECheckMode;[B)V".
		/// </summary>
		IntPtr id_writeKeyVar_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_ECheckMode__B;
		/// <summary>
		/// Same layout as WriteAesKey, with an ECheckMode object in slot 4.
		/// </summary>
		public unsafe void WriteKeyVar (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3, global::Com.Pax.Dal.Entity.ECheckMode p4, byte[] p5)
		{
			if (id_writeKeyVar_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_ECheckMode__B == IntPtr.Zero)
				id_writeKeyVar_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_ECheckMode__B = JNIEnv.GetMethodID (class_ref, "writeKeyVar", "(Lcom/pax/dal/entity/EPedKeyType;BB[BLcom/pax/dal/entity/ECheckMode;[B)V");
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (native_p5);
			try {
				// Void call; the two arrays carry any changes back through the finally block.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeKeyVar_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_ECheckMode__B, __args);
			} finally {
				// Each array is reconciled and freed on its own, skipped when null.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
			}
		}

		/// <summary>
		/// Static callback cache for writeRSAKey.
		/// </summary>
		static Delegate cb_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_;
#pragma warning disable 0169
		static Delegate GetWriteRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_Handler ()
		{
			// Action shape: one sbyte and one RSAKeyInfo reference.
			if (cb_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_ == null)
				cb_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr>) n_WriteRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_);
			return cb_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_;
		}

		/// <summary>
		/// Wraps the RSAKeyInfo argument without ownership and passes it with the byte; nothing is
		/// copied back.
		/// </summary>
		static void n_WriteRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteRSAKey (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for writeRSAKey, signature "(BLcom/pax/dal/entity/RSAKeyInfo;)V".
		/// </summary>
		IntPtr id_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_;
		public unsafe void WriteRSAKey (sbyte p0, global::Com.Pax.Dal.Entity.RSAKeyInfo p1)
		{
			if (id_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_ == IntPtr.Zero)
				id_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_ = JNIEnv.GetMethodID (class_ref, "writeRSAKey", "(BLcom/pax/dal/entity/RSAKeyInfo;)V");
			// Two slots, a byte and the key object's handle (zero for null); no temporaries are
			// created, so no finally block is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_, __args);
		}

		/// <summary>
		/// Static callback cache for writeSM2CipherKey.
		/// </summary>
		static Delegate cb_writeSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_B;
#pragma warning disable 0169
		static Delegate GetWriteSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_BarrayBHandler ()
		{
			// Action shape: EPedKeyType reference, sbyte, EPedKeyType reference, sbyte, array
			// reference.
			if (cb_writeSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_B == null)
				cb_writeSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, sbyte, IntPtr>) n_WriteSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_BarrayB);
			return cb_writeSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_B;
		}

		/// <summary>
		/// Both key-type objects are wrapped without ownership, and only p4 is copied back after
		/// WriteSM2CipherKey.
		/// </summary>
		static void n_WriteSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_BarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, sbyte p3, IntPtr native_p4)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteSM2CipherKey (p0, p1, p2, p3, p4);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for writeSM2CipherKey, signature
		/// "(Lcom/pax/dal/entity/EPedKeyType;BLcom/pax/dal/entity/EPedKeyType;B[B)V".
		/// </summary>
		IntPtr id_writeSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_B;
		/// <summary>
		/// Five slots alternating key-type object and byte, followed by one array.
		/// </summary>
		public unsafe void WriteSM2CipherKey (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, global::Com.Pax.Dal.Entity.EPedKeyType p2, sbyte p3, byte[] p4)
		{
			if (id_writeSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_B == IntPtr.Zero)
				id_writeSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_B = JNIEnv.GetMethodID (class_ref, "writeSM2CipherKey", "(Lcom/pax/dal/entity/EPedKeyType;BLcom/pax/dal/entity/EPedKeyType;B[B)V");
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			try {
				// Void call; the array in slot 4 is reconciled afterwards in finally.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_B, __args);
			} finally {
				// The single array is copied back and freed even if the call throws.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		/// <summary>
		/// Static callback cache for writeSM2Key.
		/// </summary>
		static Delegate cb_writeSM2Key_BLcom_pax_dal_entity_EPedKeyType__B;
#pragma warning disable 0169
		static Delegate GetWriteSM2Key_BLcom_pax_dal_entity_EPedKeyType_arrayBHandler ()
		{
			// Action shape: sbyte, EPedKeyType reference, array reference.
			if (cb_writeSM2Key_BLcom_pax_dal_entity_EPedKeyType__B == null)
				cb_writeSM2Key_BLcom_pax_dal_entity_EPedKeyType__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_WriteSM2Key_BLcom_pax_dal_entity_EPedKeyType_arrayB);
			return cb_writeSM2Key_BLcom_pax_dal_entity_EPedKeyType__B;
		}

		/// <summary>
		/// Wraps the key type without ownership and copies p2 in before the call and back after it.
		/// </summary>
		static void n_WriteSM2Key_BLcom_pax_dal_entity_EPedKeyType_arrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteSM2Key (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for writeSM2Key, signature "(BLcom/pax/dal/entity/EPedKeyType;[B)V".
		/// </summary>
		IntPtr id_writeSM2Key_BLcom_pax_dal_entity_EPedKeyType__B;
		/// <summary>
		/// A byte, a key-type object and an array, in slots 0 to 2.
		/// </summary>
		public unsafe void WriteSM2Key (sbyte p0, global::Com.Pax.Dal.Entity.EPedKeyType p1, byte[] p2)
		{
			if (id_writeSM2Key_BLcom_pax_dal_entity_EPedKeyType__B == IntPtr.Zero)
				id_writeSM2Key_BLcom_pax_dal_entity_EPedKeyType__B = JNIEnv.GetMethodID (class_ref, "writeSM2Key", "(BLcom/pax/dal/entity/EPedKeyType;[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			try {
				// Void call; array changes come back through the finally block.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeSM2Key_BLcom_pax_dal_entity_EPedKeyType__B, __args);
			} finally {
				// p2 is written back and its Java copy deleted, only when p2 is non-null.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static callback cache for writeTIK, which has three array parameters.
		/// </summary>
		static Delegate cb_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B;
#pragma warning disable 0169
		static Delegate GetWriteTIK_BBarrayBarrayBLcom_pax_dal_entity_ECheckMode_arrayBHandler ()
		{
			// Action shape: two sbytes, two array references, ECheckMode reference, array
			// reference.
			if (cb_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B == null)
				cb_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte, IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteTIK_BBarrayBarrayBLcom_pax_dal_entity_ECheckMode_arrayB);
			return cb_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B;
		}

		/// <summary>
		/// All three arrays are copied in before WriteTIK and back after it, each with its own null
		/// check; the check-mode object is wrapped without ownership.
		/// </summary>
		static void n_WriteTIK_BBarrayBarrayBLcom_pax_dal_entity_ECheckMode_arrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Pax.Dal.IPed __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p4 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECheckMode> (native_p4, JniHandleOwnership.DoNotTransfer);
			var p5 = (byte[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteTIK (p0, p1, p2, p3, p4, p5);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for writeTIK, signature "(BB[B[BLcom/pax/dal/entity/ECheckMode;[B)V".
		/// </summary>
		IntPtr id_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B;
		/// <summary>
		/// Six slots: two bytes, two arrays, a check-mode object, and a third array at index 5.
		/// </summary>
		public unsafe void WriteTIK (sbyte p0, sbyte p1, byte[] p2, byte[] p3, global::Com.Pax.Dal.Entity.ECheckMode p4, byte[] p5)
		{
			if (id_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B == IntPtr.Zero)
				id_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B = JNIEnv.GetMethodID (class_ref, "writeTIK", "(BB[B[BLcom/pax/dal/entity/ECheckMode;[B)V");
			// Three temporary arrays are created, in order p5, p3, p2; each is released in
			// finally.
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (native_p5);
			try {
				// Void call; the finally block runs afterwards on both normal and exceptional
				// return.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B, __args);
			} finally {
				// The three arrays are reconciled and deleted in order p2, p3, p5, each skipped
				// when its managed array is null.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
			}
		}

		/// <summary>
		/// Read-only property backed by Java getSN; its method-ID cache, id_getSN, is declared with
		/// the getSN callback near the top of the class.
		/// </summary>
		public unsafe string SN {
			get {
				// The lookup runs on the first read only; later reads reuse the cached ID.
				if (id_getSN == IntPtr.Zero)
					id_getSN = JNIEnv.GetMethodID (class_ref, "getSN", "()Ljava/lang/String;");
				// GetString converts the returned Java string and, under TransferLocalRef,
				// releases its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSN), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only property backed by Java getVersion, using id_getVersion declared beside the
		/// getVersion callback.
		/// </summary>
		public unsafe string Version {
			get {
				// Looked up once per instance against class_ref, then reused.
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				// Converts the Java string result and releases the returned reference in the same
				// step.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
