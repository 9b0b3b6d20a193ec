/*
 * Bridges the PUK interface between managed code and Java in both directions: ReadPuk and WritePuk
 * call the wrapped Java object, while the n_ methods forward Java calls to a managed
 * implementation. Construction validates the handle and keeps a global reference to its runtime
 * class, which each call uses to find its method ID once and cache it. Both write paths copy the
 * byte array back after the call, so changes made on the far side reach the caller's array.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal {
	// Invoker of the Java interface com.pax.dal.IPuk: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IPuk name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/IPuk", DoNotGenerateAcw=true)]
	internal partial class IPukInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IPuk {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/IPuk", typeof (IPukInvoker), isInterface: true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Pax.Dal.IPuk GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPuk> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IPuk"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated first; the class's local reference is then promoted to a global
		/// one that is held until Dispose.
		/// </summary>
		public IPukInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_readPuk_B;
#pragma warning disable 0169
		static Delegate GetReadPuk_BHandler ()
		{
			if (cb_readPuk_B == null)
				cb_readPuk_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_ReadPuk_B);
			return cb_readPuk_B;
		}

		/// <summary>
		/// Java's byte arrives as a signed sbyte; the managed PukInfo is turned into a new local
		/// JNI reference, which is the value handed back to Java.
		/// </summary>
		static IntPtr n_ReadPuk_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Pax.Dal.IPuk __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPuk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.ReadPuk (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readPuk_B;
		public unsafe global::Com.Pax.Dal.Entity.PukInfo ReadPuk (sbyte p0)
		{
			// The JNI descriptor (B)Lcom/pax/dal/entity/PukInfo; means one byte argument returning
			// a PukInfo object.
			if (id_readPuk_B == IntPtr.Zero)
				id_readPuk_B = JNIEnv.GetMethodID (class_ref, "readPuk", "(B)Lcom/pax/dal/entity/PukInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a local reference; TransferLocalRef gives it to the
			// wrapper, which releases it, so no separate DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PukInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readPuk_B, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_writePuk_B_B;
#pragma warning disable 0169
		static Delegate GetWritePuk_BarrayBHandler ()
		{
			if (cb_writePuk_B_B == null)
				cb_writePuk_B_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr>) n_WritePuk_BarrayB);
			return cb_writePuk_B_B;
		}

		static void n_WritePuk_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			global::Com.Pax.Dal.IPuk __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPuk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed byte[]; after the call its contents are
			// copied back, so writes made by the implementation show up in the caller's Java
			// array. When p1 is null, the copy-back is skipped.
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WritePuk (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_writePuk_B_B;
		public unsafe void WritePuk (sbyte p0, byte[] p1)
		{
			if (id_writePuk_B_B == IntPtr.Zero)
				id_writePuk_B_B = JNIEnv.GetMethodID (class_ref, "writePuk", "(B[B)V");
			// NewArray makes a separate Java copy of p1. For example, with p1 = {1, 2}, a
			// two-element Java array is passed, and whatever Java leaves in it is copied back over
			// p1[0] and p1[1] in the finally block, which runs even if the call throws.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writePuk_B_B, __args);
			} finally {
				// The copy-back and the release of the local array reference both happen only when
				// p1 is non-null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

	}
}
