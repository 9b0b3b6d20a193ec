/*
 * Wraps the Java class com/pax/dal/entity/SM2KeyPair, which holds a public key and a private key
 * as byte arrays, so managed code can create one and read or replace either key. Calls from C# go
 * through _members, which finds each Java method by its name-plus-signature key and invokes it on
 * this object's JNI handle. Byte arrays cross the boundary as copies in both directions. Calls
 * from Java into a managed subclass come back through the static n_ methods, which the
 * Get...Handler methods hand out as delegates built on first request and kept in the cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='SM2KeyPair']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/SM2KeyPair", DoNotGenerateAcw=true)]
	public class SM2KeyPair : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field caches the delegate that its Get...Handler method wraps around the
		/// matching n_ method; it stays null until that handler is first asked for, and is reused
		/// from then on.
		/// </summary>
		static Delegate cb_getPubKey;
		static Delegate cb_getPvtKey;
		static Delegate cb_setPubKey_arrayB;
		static Delegate cb_setPvtKey_arrayB;
		/// <summary>
		/// JNI class handle of the Java SM2KeyPair class, read from _members; it hides the base
		/// member of the same name so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides give the Java.Lang.Object base the peer members, Java class handle
		/// and managed type of SM2KeyPair rather than those of the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer says whether
		/// this wrapper takes over that reference. This is the path used when Java hands back an
		/// SM2KeyPair instance.
		/// </summary>
		protected SM2KeyPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='SM2KeyPair']/constructor[@name='SM2KeyPair' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SM2KeyPair () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached before this body runs, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split in two with SetHandle in between, so the wrapper takes ownership
			// of the new local reference and is bound to it before FinishCreateInstance completes
			// the constructor call; passing this.GetType() lets a subclass get its own Java class.
			var __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetPubKeyHandler ()
		{
			if (cb_getPubKey == null)
				cb_getPubKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPubKey);
			return cb_getPubKey;
		}

		/// <summary>
		/// Entry for Java calling getPubKey on an object backed by a managed subclass: finds the
		/// managed peer without taking the caller's reference, calls the virtual GetPubKey and
		/// returns a new Java array copied from its result.
		/// </summary>
		static IntPtr n_GetPubKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.SM2KeyPair __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.SM2KeyPair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetPubKey ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='SM2KeyPair']/method[@name='getPubKey' and count(parameter)=0]"
		[Register ("getPubKey", "()[B", "GetGetPubKeyHandler")]
		public virtual unsafe byte[] GetPubKey ()
		{
			// Key that _members uses to look up the Java method; it must match the name and
			// signature in the Register attribute above.
			const string __id = "getPubKey.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed byte[] and TransferLocalRef
				// frees the local reference, so the caller gets a copy and changing it leaves the
				// key in the Java object unchanged.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate GetGetPvtKeyHandler ()
		{
			if (cb_getPvtKey == null)
				cb_getPvtKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPvtKey);
			return cb_getPvtKey;
		}

		static IntPtr n_GetPvtKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.SM2KeyPair __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.SM2KeyPair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as n_GetPubKey, for the private key.
			return JNIEnv.NewArray (__this.GetPvtKey ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='SM2KeyPair']/method[@name='getPvtKey' and count(parameter)=0]"
		[Register ("getPvtKey", "()[B", "GetGetPvtKeyHandler")]
		public virtual unsafe byte[] GetPvtKey ()
		{
			const string __id = "getPvtKey.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate GetSetPubKey_arrayBHandler ()
		{
			if (cb_setPubKey_arrayB == null)
				cb_setPubKey_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPubKey_arrayB);
			return cb_setPubKey_arrayB;
		}

		/// <summary>
		/// Copies the Java argument into a managed array, calls the virtual SetPubKey, then writes
		/// the managed array back into the Java array so an in-place change made by an override
		/// reaches the Java caller; a null argument skips the write-back.
		/// </summary>
		static void n_SetPubKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pubKey)
		{
			global::Com.Pax.Dal.Entity.SM2KeyPair __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.SM2KeyPair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] pubKey = (byte[]) JNIEnv.GetArray (native_pubKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetPubKey (pubKey);
			if (pubKey != null)
				JNIEnv.CopyArray (pubKey, native_pubKey);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='SM2KeyPair']/method[@name='setPubKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setPubKey", "([B)V", "GetSetPubKey_arrayBHandler")]
		public virtual unsafe void SetPubKey (byte[] pubKey)
		{
			const string __id = "setPubKey.([B)V";
			// NewArray copies pubKey into a new Java array whose local reference becomes the
			// single call argument.
			IntPtr native_pubKey = JNIEnv.NewArray (pubKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pubKey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, CopyArray brings any in-place change the Java method made back
				// into pubKey, then the local reference is freed; for a null pubKey the guard
				// skips both steps.
				if (pubKey != null) {
					JNIEnv.CopyArray (native_pubKey, pubKey);
					JNIEnv.DeleteLocalRef (native_pubKey);
				}
			}
		}

		static Delegate GetSetPvtKey_arrayBHandler ()
		{
			if (cb_setPvtKey_arrayB == null)
				cb_setPvtKey_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPvtKey_arrayB);
			return cb_setPvtKey_arrayB;
		}

		static void n_SetPvtKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pvtKey)
		{
			global::Com.Pax.Dal.Entity.SM2KeyPair __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.SM2KeyPair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same copy-in, call, copy-back sequence as n_SetPubKey_arrayB, for the private key.
			byte[] pvtKey = (byte[]) JNIEnv.GetArray (native_pvtKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetPvtKey (pvtKey);
			if (pvtKey != null)
				JNIEnv.CopyArray (pvtKey, native_pvtKey);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='SM2KeyPair']/method[@name='setPvtKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setPvtKey", "([B)V", "GetSetPvtKey_arrayBHandler")]
		public virtual unsafe void SetPvtKey (byte[] pvtKey)
		{
			const string __id = "setPvtKey.([B)V";
			// Mirrors SetPubKey: the key is copied into a Java array, passed as the only argument,
			// copied back and released in finally.
			IntPtr native_pvtKey = JNIEnv.NewArray (pvtKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pvtKey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (pvtKey != null) {
					JNIEnv.CopyArray (native_pvtKey, pvtKey);
					JNIEnv.DeleteLocalRef (native_pvtKey);
				}
			}
		}

		/// <summary>
		/// Per-class lookup for the Java class com/pax/dal/entity/SM2KeyPair and its methods, tied
		/// to this managed type; the constructor and the members above reach Java through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/SM2KeyPair", typeof (global::Com.Pax.Dal.Entity.SM2KeyPair));
	}
}
