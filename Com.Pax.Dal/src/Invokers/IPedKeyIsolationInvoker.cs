/*
 * Lets managed code call the methods of a Java object that implements
 * com.pax.dal.pedkeyisolation.IPedKeyIsolation, using JNI. The constructor first checks the handle
 * against the interface class. It then keeps a global reference to the object's runtime class.
 * Each bound method looks up its Java method ID on that class the first time it runs and caches
 * the ID in an instance field. Each call packs its arguments into a stack-allocated JValue buffer,
 * turning strings and byte arrays into temporary Java objects, calls the Java method, and converts
 * the result back. A finally block then copies array contents back into the caller's arrays and
 * frees the temporaries. A static callback sends calls to getAllocatedKeys that arrive from Java
 * to the managed interface.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System;

namespace Com.Pax.Dal.Pedkeyisolation {
	// Invoker of the Java interface com.pax.dal.pedkeyisolation.IPedKeyIsolation: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IPedKeyIsolation name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/pedkeyisolation/IPedKeyIsolation", DoNotGenerateAcw=true)]
	internal partial class IPedKeyIsolationInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolation {

		/// <summary>
		/// Peer-member table shared by all instances of this type. It is keyed by the JNI name of
		/// the Java interface, and isInterface is true so the lookups treat that type as an
		/// interface rather than a class. Both the JniPeerMembers override and the class handle
		/// used by Validate read this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/pedkeyisolation/IPedKeyIsolation", typeof (IPedKeyIsolationInvoker), isInterface: true);

		/// <summary>
		/// JNI handle of the interface class itself, not of any implementing class. Validate uses
		/// it so that any Java object implementing the interface passes the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the shared table above, so that member lookups the base
		/// class makes go to the interface's peer members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set once in the
		/// constructor. Every GetMethodID call in this type resolves names and signatures against
		/// this class. It is IntPtr.Zero again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base class the runtime class captured in the constructor rather than the
		/// interface class. It returns IntPtr.Zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type registered in the shared member table as the threshold
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static helper that wraps a raw JNI handle as the managed interface. The transfer
		/// argument decides who becomes responsible for releasing that handle, following the
		/// Java.Lang.Object.GetObject rules.
		/// </summary>
		public static global::Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolation> (handle, transfer);
		}

		/// <summary>
		/// Called in the constructor initializer, so it runs before the base constructor takes over
		/// the handle. A handle whose object does not implement the interface throws at this point
		/// instead of producing a wrapper whose calls would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a java.lang.String makes IsInstanceOf false, and the
			// exception message then names java.lang.String and
			// com.pax.dal.pedkeyisolation.IPedKeyIsolation as the two types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.pedkeyisolation.IPedKeyIsolation"));
			// The handle is returned unchanged, so the base constructor receives exactly the value
			// the caller passed.
			return handle;
		}

		/// <summary>
		/// Frees this instance's own JNI resource before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The guard lets Dispose run more than once. After the first run class_ref is zero, so
			// the global reference is deleted only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field also makes ThresholdClass report zero. Any later bound call would
			// then pass a zero class to GetMethodID.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps an existing Java object. The handle must refer to an IPedKeyIsolation
		/// implementation or Validate throws, and transfer says whether this wrapper now owns the
		/// passed reference.
		/// </summary>
		public IPedKeyIsolationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the object's runtime class. That
			// reference is valid only for the current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference keeps the class usable for method-ID lookups on
			// later calls from any thread, until Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// right away frees its slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that receives Java calls to getAllocatedKeys. Because the
		/// field is static, one delegate serves every instance and stays reachable for as long as
		/// the type is loaded.
		/// </summary>
		static Delegate cb_getAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the Java-to-managed getAllocatedKeys callback, creating it on
		/// first request. No other code in this type calls it; its caller is the registration
		/// connector named in the comment above the class.
		/// </summary>
		static Delegate GetGetAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_Handler ()
		{
			// Lazy creation: the first request wraps n_GetAllocatedKeys through
			// JNINativeWrapper.CreateDelegate, and later requests return the stored delegate. The
			// Func shape of three IntPtr inputs and one IntPtr result matches the JNI environment,
			// the target object, the single argument and the returned reference.
			if (cb_getAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_ == null)
				cb_getAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_);
			return cb_getAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_;
		}

		/// <summary>
		/// Entry point for a call from Java: jnienv is the JNI environment, native__this the Java
		/// object being called, and native_p0 the EPedKeySort argument. The returned IntPtr is the
		/// JNI reference Java receives as the java.util.List result.
		/// </summary>
		static IntPtr n_GetAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because Java still owns these incoming references. The managed
			// wrapper must not release them.
			global::Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolation __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership. A zero native_p0 reaches GetObject
			// as it is.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed GetAllocatedKeys and turns the returned IList into a new local JNI
			// reference. The Java caller then receives that reference as its java.util.List return
			// value.
			var __ret = global::Android.Runtime.JavaList<global::Com.Pax.Dal.Entity.AllocatedKeyInfo>.ToLocalJniHandle (__this.GetAllocatedKeys (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getAllocatedKeys. IntPtr.Zero means it has not been looked up
		/// on class_ref yet.
		/// </summary>
		IntPtr id_getAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_;
		public unsafe global::System.Collections.Generic.IList<global::Com.Pax.Dal.Entity.AllocatedKeyInfo> GetAllocatedKeys (global::Com.Pax.Dal.Entity.EPedKeySort p0)
		{
			// The lookup happens once per instance. The signature says: one EPedKeySort object in,
			// java.util.List out.
			if (id_getAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_ == IntPtr.Zero)
				id_getAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_ = JNIEnv.GetMethodID (class_ref, "getAllocatedKeys", "(Lcom/pax/dal/entity/EPedKeySort;)Ljava/util/List;");
			// One JValue slot per Java parameter. The buffer lives on the stack only until this
			// method returns, which is long enough because the JNI call completes before then.
			JValue* __args = stackalloc JValue [1];
			// Object arguments are passed by their JNI handle. A null managed argument becomes
			// IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef hands the local reference returned by Java to the JavaList wrapper.
			// The wrapper then manages the list, so this method frees nothing.
			return global::Android.Runtime.JavaList<global::Com.Pax.Dal.Entity.AllocatedKeyInfo>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached method ID for getSN. It is filled lazily by the SN property at the end of the
		/// class.
		/// </summary>
		IntPtr id_getSN;

		/// <summary>
		/// Cached method ID for getVersion. It is filled lazily by the Version property at the end
		/// of the class.
		/// </summary>
		IntPtr id_getVersion;

		/// <summary>
		/// Cached method ID for RSARecover. The suffix in its name, _B_B, follows the Java
		/// parameter types: a byte and a byte array.
		/// </summary>
		IntPtr id_RSARecover_B_B;
		public unsafe global::Com.Pax.Dal.Entity.RSARecoverInfo RSARecover (sbyte p0, byte[] p1)
		{
			// The signature "(B[B)Lcom/pax/dal/entity/RSARecoverInfo;" means one Java byte, one
			// byte[], and an RSARecoverInfo object returned. Java bytes are signed, so a value of
			// 0xFF is passed as sbyte -1.
			if (id_RSARecover_B_B == IntPtr.Zero)
				id_RSARecover_B_B = JNIEnv.GetMethodID (class_ref, "RSARecover", "(B[B)Lcom/pax/dal/entity/RSARecoverInfo;");
			// NewArray creates a Java byte array holding a copy of p1. The Java method works on
			// that copy, not on the managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			// Primitive arguments go straight into their JValue slot. Only reference types need a
			// temporary JNI object.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The try/finally ensures the temporary array is handled even when the Java call
			// raises an exception that surfaces here.
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSARecoverInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_RSARecover_B_B, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// When p1 is null, the copy-back and the delete are both skipped, so a null input
				// array is never written back or freed.
				if (p1 != null) {
					// Copies the Java array's contents back into p1, so any bytes the Java method
					// wrote into the argument array become visible to the caller. The local
					// reference is deleted after that.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached method ID for the overload of SM2Recover that takes a byte, a byte array and an
		/// ECryptOperate object.
		/// </summary>
		IntPtr id_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_;
		public unsafe byte[] SM2Recover (sbyte p0, byte[] p1, global::Com.Pax.Dal.Entity.ECryptOperate p2)
		{
			// The signature "(B[BLcom/pax/dal/entity/ECryptOperate;)[B" means the result is a Java
			// byte array, which is converted to a managed byte[] below.
			if (id_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_ == IntPtr.Zero)
				id_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_ = JNIEnv.GetMethodID (class_ref, "SM2Recover", "(B[BLcom/pax/dal/entity/ECryptOperate;)[B");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// A null ECryptOperate is passed to Java as null. No temporary is created for object
			// arguments, so nothing is freed for them in the finally block.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			try {
				// GetArray with TransferLocalRef copies the returned Java byte array into a new
				// managed byte[] and releases the local reference. The cast to byte[] matches the
				// typeof(byte) element type.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_SM2Recover_B_BLcom_pax_dal_entity_ECryptOperate_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached method ID for SM2Sign, whose Java parameters are two bytes followed by two byte
		/// arrays.
		/// </summary>
		IntPtr id_SM2Sign_BB_B_B;
		public unsafe byte[] SM2Sign (sbyte p0, sbyte p1, byte[] p2, byte[] p3)
		{
			if (id_SM2Sign_BB_B_B == IntPtr.Zero)
				id_SM2Sign_BB_B_B = JNIEnv.GetMethodID (class_ref, "SM2Sign", "(BB[B[B)[B");
			// Two temporary Java arrays are made here, one for each managed byte[] argument. Each
			// is freed on its own in the finally block, depending on whether its source was null.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			try {
				// The signature "(BB[B[B)[B" lines up slot by slot with __args: p0 and p1 as
				// bytes, native_p2 and native_p3 as arrays.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_SM2Sign_BB_B_B, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Each array is checked separately, so passing null for p2 still copies back and
				// frees native_p3 when p3 is non-null.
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
		/// Cached method ID for SM2Verify, which takes one byte and three byte arrays and returns
		/// void.
		/// </summary>
		IntPtr id_SM2Verify_B_B_B_B;
		public unsafe void SM2Verify (sbyte p0, byte[] p1, byte[] p2, byte[] p3)
		{
			if (id_SM2Verify_B_B_B_B == IntPtr.Zero)
				id_SM2Verify_B_B_B_B = JNIEnv.GetMethodID (class_ref, "SM2Verify", "(B[B[B[B)V");
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			try {
				// CallVoidMethod returns nothing. Any output has to come through the three arrays,
				// which are copied back below.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_SM2Verify_B_B_B_B, __args);
			} finally {
				// All three arrays are copied back and freed in parameter order. Each step depends
				// only on whether its own managed array was null.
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
		/// Cached method ID for SM3. Here the byte array comes first and the byte second,
		/// "([BB)[B", unlike most methods in this type.
		/// </summary>
		IntPtr id_SM3__BB;
		public unsafe byte[] SM3 (byte[] p0, sbyte p1)
		{
			// The argument order in __args must follow this signature exactly. Swapping the array
			// and byte slots would pass a handle where Java expects a byte.
			if (id_SM3__BB == IntPtr.Zero)
				id_SM3__BB = JNIEnv.GetMethodID (class_ref, "SM3", "([BB)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			try {
				// The result comes back as a new managed byte[]. After the call the input array p0
				// also holds whatever the Java side left in its copy.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_SM3__BB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached method ID for SM4. Its Java parameters are a byte, two byte arrays, an
		/// ECryptOperate and an ECryptOpt.
		/// </summary>
		IntPtr id_SM4_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_;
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
			// Both enum-like objects go through as raw handles, or as Java null when the managed
			// reference is null.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			try {
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_SM4_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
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

		IntPtr id_calcAes_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_;
		/// <summary>
		/// Same argument layout and handling as SM4, but it calls the Java method calcAes. The two
		/// are separate methods on the Java interface with equal signatures.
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
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calcAes_B_B_BLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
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
		/// Maps CalcDUKPTDes onto Java calcDUKPTDes: two bytes, two byte arrays and an
		/// EDUKPTDesMode, returning a DUKPTResult object.
		/// </summary>
		IntPtr id_calcDUKPTDes_BB_B_BLcom_pax_dal_entity_EDUKPTDesMode_;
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
				// The returned object is wrapped with GetObject and TransferLocalRef. The managed
				// DUKPTResult takes over the local reference Java returned.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.DUKPTResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calcDUKPTDes_BB_B_BLcom_pax_dal_entity_EDUKPTDesMode_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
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
		/// Cached ID for the first calcDes overload, "(B[B[BB)[B". Its last parameter is a plain
		/// byte rather than a mode object.
		/// </summary>
		IntPtr id_calcDes_B_B_BB;
		/// <summary>
		/// One of two CalcDes overloads. C# overload resolution picks this one when the fourth
		/// argument is an sbyte, and it then binds to the matching Java overload through its own
		/// signature.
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
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calcDes_B_B_BB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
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
		/// Cached ID for the second calcDes overload, "(B[BLcom/pax/dal/entity/EPedDesMode;)[B". It
		/// needs a separate field because JNI tells overloads apart by signature.
		/// </summary>
		IntPtr id_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_;
		/// <summary>
		/// Chosen when the caller passes an EPedDesMode. This overload takes only one byte array.
		/// </summary>
		public unsafe byte[] CalcDes (sbyte p0, byte[] p1, global::Com.Pax.Dal.Entity.EPedDesMode p2)
		{
			if (id_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_ == IntPtr.Zero)
				id_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_ = JNIEnv.GetMethodID (class_ref, "calcDes", "(B[BLcom/pax/dal/entity/EPedDesMode;)[B");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			try {
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calcDes_B_BLcom_pax_dal_entity_EPedDesMode_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached method ID for cancelInput, a Java method with no parameters and no result.
		/// </summary>
		IntPtr id_cancelInput;
		public unsafe void CancelInput ()
		{
			if (id_cancelInput == IntPtr.Zero)
				id_cancelInput = JNIEnv.GetMethodID (class_ref, "cancelInput", "()V");
			// With no arguments, no JValue buffer or temporary objects are needed, so there is no
			// try/finally.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelInput);
		}

		IntPtr id_clearScreen;
		public unsafe void ClearScreen ()
		{
			if (id_clearScreen == IntPtr.Zero)
				id_clearScreen = JNIEnv.GetMethodID (class_ref, "clearScreen", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearScreen);
		}

		IntPtr id_erase;
		/// <summary>
		/// Binds Java erase "()Z". The Java boolean comes back directly as a C# bool.
		/// </summary>
		public unsafe bool Erase ()
		{
			if (id_erase == IntPtr.Zero)
				id_erase = JNIEnv.GetMethodID (class_ref, "erase", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_erase);
		}

		/// <summary>
		/// Cached method ID for genRSAKey, "(BBSB)V": byte, byte, short, byte.
		/// </summary>
		IntPtr id_genRSAKey_BBSB;
		public unsafe void GenRSAKey (sbyte p0, sbyte p1, short p2, sbyte p3)
		{
			if (id_genRSAKey_BBSB == IntPtr.Zero)
				id_genRSAKey_BBSB = JNIEnv.GetMethodID (class_ref, "genRSAKey", "(BBSB)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// p2 is passed as a Java short, so it must fit in -32768 to 32767. A C# short cannot
			// hold anything wider in any case.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_genRSAKey_BBSB, __args);
		}

		/// <summary>
		/// Cached method ID for genSM2KeyPair, which takes one Java int.
		/// </summary>
		IntPtr id_genSM2KeyPair_I;
		public unsafe global::Com.Pax.Dal.Entity.SM2KeyPair GenSM2KeyPair (int p0)
		{
			if (id_genSM2KeyPair_I == IntPtr.Zero)
				id_genSM2KeyPair_I = JNIEnv.GetMethodID (class_ref, "genSM2KeyPair", "(I)Lcom/pax/dal/entity/SM2KeyPair;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The SM2KeyPair result is wrapped as a managed peer that owns the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.SM2KeyPair> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_genSM2KeyPair_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_getDUKPTKsn_B;
		/// <summary>
		/// Binds getDUKPTKsn: one byte in, one Java byte array out, which GetArray copies into a
		/// new managed array.
		/// </summary>
		public unsafe byte[] GetDUKPTKsn (sbyte p0)
		{
			if (id_getDUKPTKsn_B == IntPtr.Zero)
				id_getDUKPTKsn_B = JNIEnv.GetMethodID (class_ref, "getDUKPTKsn", "(B)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDUKPTKsn_B, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		IntPtr id_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I;
		/// <summary>
		/// Binds getDUKPTPin. Its Java parameters are a byte, a String, a byte array, an
		/// EDUKPTPinMode and an int.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.DUKPTResult GetDUKPTPin (sbyte p0, string p1, byte[] p2, global::Com.Pax.Dal.Entity.EDUKPTPinMode p3, int p4)
		{
			if (id_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I == IntPtr.Zero)
				id_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I = JNIEnv.GetMethodID (class_ref, "getDUKPTPin", "(BLjava/lang/String;[BLcom/pax/dal/entity/EDUKPTPinMode;I)Lcom/pax/dal/entity/DUKPTResult;");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// NewString creates a Java String from p1 as a local reference. Java strings cannot be
			// changed, so nothing is copied back afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4);
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.DUKPTResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDUKPTPin_BLjava_lang_String__BLcom_pax_dal_entity_EDUKPTPinMode_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is deleted with no null check, unlike the array below,
				// which is freed only when p2 was non-null.
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		IntPtr id_getDUPKTMac_B_BLcom_pax_dal_entity_EDUKPTMacMode_;
		/// <summary>
		/// Binds Java getDUPKTMac, spelled that way in both the managed and Java names. Because
		/// GetMethodID matches the exact Java name, that spelling has to stay.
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
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.DUKPTResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDUPKTMac_B_BLcom_pax_dal_entity_EDUKPTMacMode_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		IntPtr id_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B;
		/// <summary>
		/// Binds getKCV. Its first argument is an EPedKeyType object, followed by two bytes and one
		/// byte array.
		/// </summary>
		public unsafe byte[] GetKCV (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3)
		{
			if (id_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B == IntPtr.Zero)
				id_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B = JNIEnv.GetMethodID (class_ref, "getKCV", "(Lcom/pax/dal/entity/EPedKeyType;BB[B)[B");
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			// The key-type object fills slot 0, matching the leading object in the signature
			// "(Lcom/pax/dal/entity/EPedKeyType;BB[B)[B".
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			try {
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKCV_Lcom_pax_dal_entity_EPedKeyType_BB_B, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		IntPtr id_getMac_B_BLcom_pax_dal_entity_EPedMacMode_;
		/// <summary>
		/// Binds getMac: a byte, a byte array and an EPedMacMode, returning a byte array.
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
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMac_B_BLcom_pax_dal_entity_EPedMacMode_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		IntPtr id_getMacSM_B_B_BB;
		/// <summary>
		/// Binds getMacSM, "(B[B[BB)[B". The argument layout is the same as the first CalcDes
		/// overload, with a different Java method name.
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
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMacSM_B_B_BB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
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

		IntPtr id_getPinBlock_BLjava_lang_String__BBI;
		/// <summary>
		/// First GetPinBlock overload. Its fourth parameter is a byte, so it binds to the Java
		/// signature ending in "BI".
		/// </summary>
		public unsafe byte[] GetPinBlock (sbyte p0, string p1, byte[] p2, sbyte p3, int p4)
		{
			if (id_getPinBlock_BLjava_lang_String__BBI == IntPtr.Zero)
				id_getPinBlock_BLjava_lang_String__BBI = JNIEnv.GetMethodID (class_ref, "getPinBlock", "(BLjava/lang/String;[BBI)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			try {
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPinBlock_BLjava_lang_String__BBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The string is freed first and the array afterwards. Each has its own JNI local
				// reference, so the order between them has no effect.
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		IntPtr id_getPinBlock_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I;
		/// <summary>
		/// Second GetPinBlock overload, taking an EPinBlockMode object in place of the byte. It
		/// uses its own cached ID because the Java signatures differ.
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
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4);
			try {
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPinBlock_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		IntPtr id_getPinBlockSM4_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I;
		/// <summary>
		/// Binds getPinBlockSM4. Its signature matches the second GetPinBlock overload, but the
		/// Java method name is different.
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
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPinBlockSM4_BLjava_lang_String__BLcom_pax_dal_entity_EPinBlockMode_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		IntPtr id_idKeyCalc_B_B_BLcom_pax_dal_entity_EIdKeycCalcMode_;
		/// <summary>
		/// Binds idKeyCalc, whose mode class is spelled EIdKeycCalcMode. The managed type name and
		/// the JNI descriptor must use that same spelling for the lookup to succeed.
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
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_idKeyCalc_B_B_BLcom_pax_dal_entity_EIdKeycCalcMode_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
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

		IntPtr id_incDUKPTKsn_B;
		/// <summary>
		/// Binds incDUKPTKsn: one byte in, no result, so no temporaries are needed.
		/// </summary>
		public unsafe void IncDUKPTKsn (sbyte p0)
		{
			if (id_incDUKPTKsn_B == IntPtr.Zero)
				id_incDUKPTKsn_B = JNIEnv.GetMethodID (class_ref, "incDUKPTKsn", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_incDUKPTKsn_B, __args);
		}

		IntPtr id_inputStr_BBBI;
		/// <summary>
		/// Binds inputStr, "(BBBI)Ljava/lang/String;": three bytes and an int in, one String out.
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
			// GetString with TransferLocalRef turns the returned Java String into a managed string
			// and releases the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_inputStr_BBBI, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_readRSAKey_B;
		/// <summary>
		/// Binds readRSAKey: one byte in, an RSAKeyInfo object out.
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.RSAKeyInfo ReadRSAKey (sbyte p0)
		{
			if (id_readRSAKey_B == IntPtr.Zero)
				id_readRSAKey_B = JNIEnv.GetMethodID (class_ref, "readRSAKey", "(B)Lcom/pax/dal/entity/RSAKeyInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.RSAKeyInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readRSAKey_B, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_setAmount_Ljava_lang_String_;
		/// <summary>
		/// Binds setAmount, which takes a single Java String.
		/// </summary>
		public unsafe void SetAmount (string p0)
		{
			if (id_setAmount_Ljava_lang_String_ == IntPtr.Zero)
				id_setAmount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAmount", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAmount_Ljava_lang_String_, __args);
			} finally {
				// The temporary String is freed even if the Java call throws, so repeated failing
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_setExMode_I;
		/// <summary>
		/// Binds setExMode, passing a single Java int.
		/// </summary>
		public unsafe void SetExMode (int p0)
		{
			if (id_setExMode_I == IntPtr.Zero)
				id_setExMode_I = JNIEnv.GetMethodID (class_ref, "setExMode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setExMode_I, __args);
		}

		IntPtr id_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_;
		/// <summary>
		/// Binds setFunctionKey. Its only argument is an EFuncKeyMode object passed by handle, and
		/// null becomes Java null.
		/// </summary>
		public unsafe void SetFunctionKey (global::Com.Pax.Dal.Entity.EFuncKeyMode p0)
		{
			if (id_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_ == IntPtr.Zero)
				id_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_ = JNIEnv.GetMethodID (class_ref, "setFunctionKey", "(Lcom/pax/dal/entity/EFuncKeyMode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_, __args);
		}

		IntPtr id_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_;
		/// <summary>
		/// Binds setInputPinListener. Its Java parameter type is the nested interface
		/// IPed$IPedInputPinListener; in JNI descriptors the dollar sign marks a nested type.
		/// </summary>
		public unsafe void SetInputPinListener (global::Com.Pax.Dal.IPedPedInputPinListener p0)
		{
			if (id_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_ == IntPtr.Zero)
				id_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_ = JNIEnv.GetMethodID (class_ref, "setInputPinListener", "(Lcom/pax/dal/IPed$IPedInputPinListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Only the listener's handle is passed. Whatever the Java side does with the listener
			// afterwards is up to that side.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_, __args);
		}

		IntPtr id_setIntervalTime_II;
		/// <summary>
		/// Binds setIntervalTime with two Java ints, passed in the same order as p0 and p1.
		/// </summary>
		public unsafe void SetIntervalTime (int p0, int p1)
		{
			if (id_setIntervalTime_II == IntPtr.Zero)
				id_setIntervalTime_II = JNIEnv.GetMethodID (class_ref, "setIntervalTime", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setIntervalTime_II, __args);
		}

		IntPtr id_setKeyboardLayoutLandscape_Z;
		/// <summary>
		/// Binds setKeyboardLayoutLandscape. A C# bool goes into its slot as a Java boolean, Z in
		/// the signature.
		/// </summary>
		public unsafe void SetKeyboardLayoutLandscape (bool p0)
		{
			if (id_setKeyboardLayoutLandscape_Z == IntPtr.Zero)
				id_setKeyboardLayoutLandscape_Z = JNIEnv.GetMethodID (class_ref, "setKeyboardLayoutLandscape", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool argument fills the single JValue slot directly; no temporary object is
			// needed.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setKeyboardLayoutLandscape_Z, __args);
		}

		IntPtr id_setKeyboardRandom_Z;
		public unsafe void SetKeyboardRandom (bool p0)
		{
			if (id_setKeyboardRandom_Z == IntPtr.Zero)
				id_setKeyboardRandom_Z = JNIEnv.GetMethodID (class_ref, "setKeyboardRandom", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setKeyboardRandom_Z, __args);
		}

		IntPtr id_setPort_Lcom_pax_dal_entity_EUartPort_;
		/// <summary>
		/// Binds setPort with one EUartPort object argument.
		/// </summary>
		public unsafe void SetPort (global::Com.Pax.Dal.Entity.EUartPort p0)
		{
			if (id_setPort_Lcom_pax_dal_entity_EUartPort_ == IntPtr.Zero)
				id_setPort_Lcom_pax_dal_entity_EUartPort_ = JNIEnv.GetMethodID (class_ref, "setPort", "(Lcom/pax/dal/entity/EUartPort;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPort_Lcom_pax_dal_entity_EUartPort_, __args);
		}

		IntPtr id_showInputBox_ZLjava_lang_String_;
		/// <summary>
		/// Binds showInputBox: a boolean and a String. Only the String needs a temporary reference.
		/// </summary>
		public unsafe void ShowInputBox (bool p0, string p1)
		{
			if (id_showInputBox_ZLjava_lang_String_ == IntPtr.Zero)
				id_showInputBox_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showInputBox", "(ZLjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showInputBox_ZLjava_lang_String_, __args);
			} finally {
				// Frees the temporary String made from p1, whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		IntPtr id_showStr_BBLjava_lang_String_;
		/// <summary>
		/// Binds showStr: two bytes and a String, with the String in the last slot.
		/// </summary>
		public unsafe void ShowStr (sbyte p0, sbyte p1, string p2)
		{
			if (id_showStr_BBLjava_lang_String_ == IntPtr.Zero)
				id_showStr_BBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showStr", "(BBLjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showStr_BBLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		IntPtr id_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI;
		/// <summary>
		/// Binds verifyCipherPin. The String p1 becomes a temporary, while the RSAPinKey p2 is
		/// passed by its existing handle.
		/// </summary>
		public unsafe byte[] VerifyCipherPin (sbyte p0, string p1, global::Com.Pax.Dal.Entity.RSAPinKey p2, sbyte p3, int p4)
		{
			if (id_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI == IntPtr.Zero)
				id_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI = JNIEnv.GetMethodID (class_ref, "verifyCipherPin", "(BLjava/lang/String;Lcom/pax/dal/entity/RSAPinKey;BI)[B");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// p2 is an existing Java-backed object, so only its handle is placed in the slot and
			// nothing is freed for it afterwards.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			try {
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_verifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only the String temporary needs freeing here, because this method creates no
				// arrays.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		IntPtr id_verifyPlainPin_BLjava_lang_String_BI;
		/// <summary>
		/// Binds verifyPlainPin, "(BLjava/lang/String;BI)[B": byte, String, byte, int, returning a
		/// byte array.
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
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_verifyPlainPin_BLjava_lang_String_BI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		IntPtr id_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B;
		/// <summary>
		/// Binds writeAesKey. Its two byte arrays, p3 and p5, sit either side of an EAesCheckMode
		/// object.
		/// </summary>
		public unsafe void WriteAesKey (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3, global::Com.Pax.Dal.Entity.EAesCheckMode p4, byte[] p5)
		{
			if (id_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B == IntPtr.Zero)
				id_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B = JNIEnv.GetMethodID (class_ref, "writeAesKey", "(Lcom/pax/dal/entity/EPedKeyType;BB[BLcom/pax/dal/entity/EAesCheckMode;[B)V");
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [6];
			// Slots 0 and 4 hold object handles, and slots 3 and 5 hold the temporary arrays. This
			// order must match the six-parameter signature.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (native_p5);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeAesKey_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_EAesCheckMode__B, __args);
			} finally {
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

		IntPtr id_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B;
		/// <summary>
		/// Binds writeKey, which takes two EPedKeyType objects, each followed by a byte, then a
		/// byte array, an ECheckMode and a second byte array.
		/// </summary>
		public unsafe void WriteKey (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, global::Com.Pax.Dal.Entity.EPedKeyType p2, sbyte p3, byte[] p4, global::Com.Pax.Dal.Entity.ECheckMode p5, byte[] p6)
		{
			if (id_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B == IntPtr.Zero)
				id_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B = JNIEnv.GetMethodID (class_ref, "writeKey", "(Lcom/pax/dal/entity/EPedKeyType;BLcom/pax/dal/entity/EPedKeyType;B[BLcom/pax/dal/entity/ECheckMode;[B)V");
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [7];
			// p0 and p2 are both EPedKeyType handles in different slots, so swapping them changes
			// which type Java sees for each byte that follows.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__args [6] = new JValue (native_p6);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_BLcom_pax_dal_entity_ECheckMode__B, __args);
			} finally {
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

		IntPtr id_writeKeyVar_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_ECheckMode__B;
		/// <summary>
		/// Binds writeKeyVar. Its layout is the same as WriteAesKey except that the check mode is
		/// an ECheckMode object.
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
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeKeyVar_Lcom_pax_dal_entity_EPedKeyType_BB_BLcom_pax_dal_entity_ECheckMode__B, __args);
			} finally {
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

		IntPtr id_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_;
		/// <summary>
		/// Binds writeRSAKey: a byte and an RSAKeyInfo object passed by handle.
		/// </summary>
		public unsafe void WriteRSAKey (sbyte p0, global::Com.Pax.Dal.Entity.RSAKeyInfo p1)
		{
			if (id_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_ == IntPtr.Zero)
				id_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_ = JNIEnv.GetMethodID (class_ref, "writeRSAKey", "(BLcom/pax/dal/entity/RSAKeyInfo;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null RSAKeyInfo becomes Java null. There are no temporaries, so the call needs no
			// try/finally.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_, __args);
		}

		IntPtr id_writeSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_B;
		/// <summary>
		/// Binds writeSM2CipherKey: two key-type and byte pairs followed by one byte array.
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
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_B_B, __args);
			} finally {
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		IntPtr id_writeSM2Key_BLcom_pax_dal_entity_EPedKeyType__B;
		/// <summary>
		/// Binds writeSM2Key, where the EPedKeyType comes second, between the byte and the array.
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
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeSM2Key_BLcom_pax_dal_entity_EPedKeyType__B, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		IntPtr id_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B;
		/// <summary>
		/// Binds writeTIK, which has three byte arrays. Each one is created, copied back and freed
		/// on its own.
		/// </summary>
		public unsafe void WriteTIK (sbyte p0, sbyte p1, byte[] p2, byte[] p3, global::Com.Pax.Dal.Entity.ECheckMode p4, byte[] p5)
		{
			if (id_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B == IntPtr.Zero)
				id_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B = JNIEnv.GetMethodID (class_ref, "writeTIK", "(BB[B[BLcom/pax/dal/entity/ECheckMode;[B)V");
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
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeTIK_BB_B_BLcom_pax_dal_entity_ECheckMode__B, __args);
			} finally {
				// Copy-back runs in the order p2, p3, p5. A null array skips only its own step.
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
		/// Read-only property backed by Java getSN. The method ID is cached in id_getSN on first
		/// read, and each read makes a fresh JNI call.
		/// </summary>
		public unsafe string SN {
			get {
				if (id_getSN == IntPtr.Zero)
					id_getSN = JNIEnv.GetMethodID (class_ref, "getSN", "()Ljava/lang/String;");
				// The returned String reference is taken over and released by GetString.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSN), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only property backed by Java getVersion, following the same lazy-lookup and
		/// conversion steps as SN.
		/// </summary>
		public unsafe string Version {
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
