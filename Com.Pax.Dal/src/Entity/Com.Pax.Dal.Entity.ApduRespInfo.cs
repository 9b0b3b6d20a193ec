/*
 * Wraps a Java response object in a managed peer, so every property and method forwards through
 * JNI to a Java getter or setter and no value is stored in managed fields. Byte arrays cross the
 * boundary as copies: JNIEnv.NewArray copies a managed array into a Java array on the way in,
 * JNIEnv.GetArray copies back out, and after each call the contents are copied back again. The
 * static n_ callbacks and their cached delegates carry calls the other way, from Java into the
 * managed members, so the overrides of a managed subclass are reached. The public constructors
 * create a new Java object, while the protected handle constructor adopts an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {

	/// <summary>
	/// The Register attribute ties this type to the Java class with this JNI name, which the
	/// runtime uses when it maps Java instances to this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/pax/dal/entity/ApduRespInfo", DoNotGenerateAcw=true)]
	public class ApduRespInfo : global::Java.Lang.Object {

		/// <summary>
		/// Shared by all instances, it resolves the Java class by its JNI name and caches the
		/// constructor and method IDs that the __id signature strings below look up.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/ApduRespInfo", typeof (ApduRespInfo));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// declares; the Invoke calls compare the instance's runtime type with them to choose a
		/// virtual or a nonvirtual Java call, so a managed subclass that overrides a member and
		/// calls base does not recurse into itself.
		/// </summary>
		override protected IntPtr ThresholdClass {
			get { return class_ref; }
		}

		override protected System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer says whether this peer takes over the given JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected ApduRespInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ApduRespInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero Handle means this peer is already bound to a Java object, and creating
			// another would leave two Java objects behind one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance creates the Java object for the runtime type, so a managed
				// subclass maps to its own Java class; SetHandle takes over the returned local
				// reference, and FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[Register (".ctor", "(BB[BI)V", "")]
		public unsafe ApduRespInfo (sbyte swA, sbyte swB, byte[] dataOut, int lenOut) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(BB[BI)V";

			if (Handle != IntPtr.Zero)
				return;

			// dataOut is copied into a new Java array that lives only for this call.
			IntPtr native_dataOut = JNIEnv.NewArray (dataOut);
			try {
				// The argument order must follow the JNI signature (BB[BI)V: two bytes, then a
				// byte array, then an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (swA);
				__args [1] = new JniArgumentValue (swB);
				__args [2] = new JniArgumentValue (native_dataOut);
				__args [3] = new JniArgumentValue (lenOut);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws: any changes the Java constructor made to the
				// array are copied into the caller's dataOut, and then the local reference is
				// freed.
				if (dataOut != null) {
					JNIEnv.CopyArray (native_dataOut, dataOut);
					JNIEnv.DeleteLocalRef (native_dataOut);
				}
			}
		}

		/// <summary>
		/// Each delegate is built on the first request and then cached, so each Java-to-managed
		/// bridge is created once and stays alive while Java may call it.
		/// </summary>
		static Delegate cb_getLenOut;
#pragma warning disable 0169
		/// <summary>
		/// The LenOut getter's Register attribute names this method, and the runtime calls it to
		/// get the callback when a managed subclass overrides getLenOut.
		/// </summary>
		static Delegate GetGetLenOutHandler ()
		{
			if (cb_getLenOut == null)
				cb_getLenOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLenOut);
			return cb_getLenOut;
		}

		/// <summary>
		/// Called from Java, it finds the managed peer for the Java this without taking over the
		/// reference, then reads the virtual LenOut so that a subclass override runs.
		/// </summary>
		static int n_GetLenOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.ApduRespInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduRespInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LenOut;
		}
#pragma warning restore 0169

		static Delegate cb_setLenOut_I;
#pragma warning disable 0169
		static Delegate GetSetLenOut_IHandler ()
		{
			if (cb_setLenOut_I == null)
				cb_setLenOut_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLenOut_I);
			return cb_setLenOut_I;
		}

		static void n_SetLenOut_I (IntPtr jnienv, IntPtr native__this, int lenOut)
		{
			global::Com.Pax.Dal.Entity.ApduRespInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduRespInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LenOut = lenOut;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go straight to the Java getLenOut and setLenOut, and nothing is cached
		/// on the managed side.
		/// </summary>
		[Obsolete ("deprecated")]
		public virtual unsafe int LenOut {
			[Register ("getLenOut", "()I", "GetGetLenOutHandler")]
			get {
				const string __id = "getLenOut.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLenOut", "(I)V", "GetSetLenOut_IHandler")]
			set {
				const string __id = "setLenOut.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getSwA;
#pragma warning disable 0169
		static Delegate GetGetSwAHandler ()
		{
			if (cb_getSwA == null)
				cb_getSwA = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetSwA);
			return cb_getSwA;
		}

		static sbyte n_GetSwA (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.ApduRespInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduRespInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwA;
		}
#pragma warning restore 0169

		static Delegate cb_setSwA_B;
#pragma warning disable 0169
		static Delegate GetSetSwA_BHandler ()
		{
			if (cb_setSwA_B == null)
				cb_setSwA_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetSwA_B);
			return cb_setSwA_B;
		}

		static void n_SetSwA_B (IntPtr jnienv, IntPtr native__this, sbyte swA)
		{
			global::Com.Pax.Dal.Entity.ApduRespInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduRespInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwA = swA;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java bytes are signed, so a stored byte of 0x90 reads here as -112; casting to byte
		/// gives 144.
		/// </summary>
		public virtual unsafe sbyte SwA {
			[Register ("getSwA", "()B", "GetGetSwAHandler")]
			get {
				const string __id = "getSwA.()B";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSwA", "(B)V", "GetSetSwA_BHandler")]
			set {
				const string __id = "setSwA.(B)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getSwB;
#pragma warning disable 0169
		static Delegate GetGetSwBHandler ()
		{
			if (cb_getSwB == null)
				cb_getSwB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetSwB);
			return cb_getSwB;
		}

		static sbyte n_GetSwB (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.ApduRespInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduRespInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwB;
		}
#pragma warning restore 0169

		static Delegate cb_setSwB_B;
#pragma warning disable 0169
		static Delegate GetSetSwB_BHandler ()
		{
			if (cb_setSwB_B == null)
				cb_setSwB_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetSwB_B);
			return cb_setSwB_B;
		}

		static void n_SetSwB_B (IntPtr jnienv, IntPtr native__this, sbyte swB)
		{
			global::Com.Pax.Dal.Entity.ApduRespInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduRespInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwB = swB;
		}
#pragma warning restore 0169

		/// <summary>
		/// The range is the same signed range as SwA, -128 to 127, and a set sends the value
		/// unchanged to setSwB.
		/// </summary>
		public virtual unsafe sbyte SwB {
			[Register ("getSwB", "()B", "GetGetSwBHandler")]
			get {
				const string __id = "getSwB.()B";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSwB", "(B)V", "GetSetSwB_BHandler")]
			set {
				const string __id = "setSwB.(B)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getDataOut;
#pragma warning disable 0169
		static Delegate GetGetDataOutHandler ()
		{
			if (cb_getDataOut == null)
				cb_getDataOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataOut);
			return cb_getDataOut;
		}

		/// <summary>
		/// Returns a new Java array copied from the managed result, so later Java-side changes to
		/// it do not reach the managed array.
		/// </summary>
		static IntPtr n_GetDataOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.ApduRespInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduRespInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetDataOut ());
		}
#pragma warning restore 0169

		[Register ("getDataOut", "()[B", "GetGetDataOutHandler")]
		public virtual unsafe byte[] GetDataOut ()
		{
			const string __id = "getDataOut.()[B";

			try {
				// TransferLocalRef lets GetArray free the local reference after copying, so the
				// caller gets a managed copy and writing into it does not change the Java object's
				// array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_setDataOut_arrayB;
#pragma warning disable 0169
		static Delegate GetSetDataOut_arrayBHandler ()
		{
			if (cb_setDataOut_arrayB == null)
				cb_setDataOut_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataOut_arrayB);
			return cb_setDataOut_arrayB;
		}

		/// <summary>
		/// DoNotTransfer is used because Java still owns native_dataOut; once the override has run,
		/// the managed contents are copied back into the Java array so its edits are visible to the
		/// Java caller.
		/// </summary>
		static void n_SetDataOut_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataOut)
		{
			global::Com.Pax.Dal.Entity.ApduRespInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduRespInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] dataOut = (byte[]) JNIEnv.GetArray (native_dataOut, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetDataOut (dataOut);
			if (dataOut != null)
				JNIEnv.CopyArray (dataOut, native_dataOut);
		}
#pragma warning restore 0169

		[Register ("setDataOut", "([B)V", "GetSetDataOut_arrayBHandler")]
		public virtual unsafe void SetDataOut (byte[] dataOut)
		{
			const string __id = "setDataOut.([B)V";

			// The managed array is copied into a temporary Java array, passed to setDataOut,
			// copied back so any Java-side change shows in dataOut, and then the local reference
			// is deleted.
			IntPtr native_dataOut = JNIEnv.NewArray (dataOut);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataOut);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (dataOut != null) {
					JNIEnv.CopyArray (native_dataOut, dataOut);
					JNIEnv.DeleteLocalRef (native_dataOut);
				}
			}
		}

	}
}
