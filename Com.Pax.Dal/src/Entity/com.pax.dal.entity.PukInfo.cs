/*
 * Wraps the Java class com/pax/dal/entity/PukInfo, which holds a public key and signature info as
 * byte arrays, through get and set methods that forward to the Java object. Managed calls resolve
 * their Java methods through the shared _members table. Java calls into managed overrides go
 * through cached delegates to static n_ entry points. The set methods copy the managed array into
 * a new Java array, call Java, then copy the contents back so in-place edits show on both sides.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	/// <summary>
	/// <para>载荷签名公钥存储数据信息</para><para>the information of signature public key</para><para>com.android.dal.entity.PukInfo</para>
	/// </summary>
	/// <java-name>
	/// com/pax/dal/entity/PukInfo
	/// </java-name>
	[global::Android.Runtime.Register ("com/pax/dal/entity/PukInfo", DoNotGenerateAcw=true)]
	public partial class PukInfo : global::Java.Lang.Object {


		/// <summary>
		/// Each field caches one override delegate. It stays null until its Get...Handler first
		/// runs.
		/// </summary>
		static Delegate cb_getPubKey;
		static Delegate cb_getSigInfo;
		static Delegate cb_setPubKey_arrayB;
		static Delegate cb_setSigInfo_arrayB;
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class lookups use this class's own Java class.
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
		/// Wraps an existing Java reference. transfer decides whether this wrapper owns that
		/// reference.
		/// </summary>
		protected PukInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PukInfo']/constructor[@name='PukInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PukInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object first, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// GetType() lets a managed subclass get its own Java class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}


		/// <summary>
		/// The handler named by Register, which the runtime uses to bind getPubKey for managed
		/// subclasses.
		/// </summary>
		static Delegate GetGetPubKeyHandler ()
		{
			if (cb_getPubKey == null)
				cb_getPubKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPubKey);
			return cb_getPubKey;
		}

		/// <summary>
		/// Java calls this entry point. The possibly overridden result is returned as a new Java
		/// byte[].
		/// </summary>
		static IntPtr n_GetPubKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PukInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PukInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetPubKey ());
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PukInfo']/method[@name='getPubKey' and count(parameter)=0]"
		[Register ("getPubKey", "()[B", "GetGetPubKeyHandler")]
		public virtual unsafe byte[] GetPubKey ()
		{
			const string __id = "getPubKey.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Builds a managed byte[] from the Java array and releases the returned local
				// reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate GetGetSigInfoHandler ()
		{
			if (cb_getSigInfo == null)
				cb_getSigInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSigInfo);
			return cb_getSigInfo;
		}

		static IntPtr n_GetSigInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PukInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PukInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_GetPubKey, for getSigInfo.
			return JNIEnv.NewArray (__this.GetSigInfo ());
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PukInfo']/method[@name='getSigInfo' and count(parameter)=0]"
		[Register ("getSigInfo", "()[B", "GetGetSigInfoHandler")]
		public virtual unsafe byte[] GetSigInfo ()
		{
			const string __id = "getSigInfo.()[B";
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

		static void n_SetPubKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pubKey)
		{
			global::Com.Pax.Dal.Entity.PukInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PukInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed array from the Java argument without taking ownership of the
			// reference.
			byte[] pubKey = (byte[]) JNIEnv.GetArray (native_pubKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetPubKey (pubKey);
			// Copies the override's in-place edits back into the Java array, unless it is null.
			if (pubKey != null)
				JNIEnv.CopyArray (pubKey, native_pubKey);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PukInfo']/method[@name='setPubKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setPubKey", "([B)V", "GetSetPubKey_arrayBHandler")]
		public virtual unsafe void SetPubKey (byte[] pubKey)
		{
			const string __id = "setPubKey.([B)V";
			// The Java byte[] is built before the try block so the finally block can reach it.
			var native_pubKey = JNIEnv.NewArray (pubKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pubKey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java-side edits back into pubKey, then frees the local reference. A null
				// argument skips both steps.
				if (pubKey != null) {
					JNIEnv.CopyArray (native_pubKey, pubKey);
					JNIEnv.DeleteLocalRef (native_pubKey);
				}
			}
		}

		static Delegate GetSetSigInfo_arrayBHandler ()
		{
			if (cb_setSigInfo_arrayB == null)
				cb_setSigInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSigInfo_arrayB);
			return cb_setSigInfo_arrayB;
		}

		static void n_SetSigInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sigInfo)
		{
			global::Com.Pax.Dal.Entity.PukInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PukInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sigInfo = (byte[]) JNIEnv.GetArray (native_sigInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetSigInfo (sigInfo);
			if (sigInfo != null)
				JNIEnv.CopyArray (sigInfo, native_sigInfo);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PukInfo']/method[@name='setSigInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setSigInfo", "([B)V", "GetSetSigInfo_arrayBHandler")]
		public virtual unsafe void SetSigInfo (byte[] sigInfo)
		{
			const string __id = "setSigInfo.([B)V";
			var native_sigInfo = JNIEnv.NewArray (sigInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sigInfo);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same copy-back-then-free rule as SetPubKey.
				if (sigInfo != null) {
					JNIEnv.CopyArray (native_sigInfo, sigInfo);
					JNIEnv.DeleteLocalRef (native_sigInfo);
				}
			}
		}

		/// <summary>
		/// Binds the Java class name to PukInfo and caches the method IDs used by every member
		/// above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/PukInfo", typeof (PukInfo));
	}
}
