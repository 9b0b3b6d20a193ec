/*
 * Bridges the barcode decoder interface between managed code and Java: each public method calls
 * the Java method of the same name, and the n_ methods forward calls from Java to a managed
 * implementation. The constructor validates the handle and keeps a global reference to the
 * object's runtime class. Each call looks up its method ID on that class once and caches it per
 * instance. Byte arrays cross by copy and are copied back after decoding in both directions, and a
 * null Context is sent as a JNI null.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal {
	// Invoker of the Java interface com.pax.dal.IScanCodec: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IScanCodec name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/IScanCodec", DoNotGenerateAcw=true)]
	internal partial class IScanCodecInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IScanCodec {

		/// <summary>
		/// Holds the JNI type name and the interface flag; its class handle, read through
		/// java_class_ref, is what Validate checks instances against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/IScanCodec", typeof (IScanCodecInvoker), isInterface: true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Set by the constructor and used by every GetMethodID below, so it must stay valid until
		/// Dispose zeroes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Pax.Dal.IScanCodec GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanCodec> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The instance check runs before the base constructor stores the handle, so a
			// mismatched object throws InvalidCastException naming both its actual Java class and
			// the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IScanCodec"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScanCodecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class's local reference is short-lived, so it is turned into a global reference
			// before the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_decode__B;
#pragma warning disable 0169
		static Delegate GetDecode_arrayBHandler ()
		{
			if (cb_decode__B == null)
				cb_decode__B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Decode_arrayB);
			return cb_decode__B;
		}

		/// <summary>
		/// Copies the incoming Java byte array into a managed array and runs Decode. The returned
		/// DecodeResult becomes a local reference for Java, and only then is the managed array
		/// copied back, so changes made by Decode reach the Java array.
		/// </summary>
		static IntPtr n_Decode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.IScanCodec __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.Decode (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_decode__B;
		public unsafe global::Com.Pax.Dal.Entity.DecodeResult Decode (byte[] p0)
		{
			if (id_decode__B == IntPtr.Zero)
				id_decode__B = JNIEnv.GetMethodID (class_ref, "decode", "([B)Lcom/pax/dal/entity/DecodeResult;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				// The result's local reference goes to the wrapper with TransferLocalRef; the
				// return value is fixed before the finally block copies native_p0 back into p0 and
				// deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.DecodeResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_decode__B, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_disableFormat_I;
#pragma warning disable 0169
		static Delegate GetDisableFormat_IHandler ()
		{
			if (cb_disableFormat_I == null)
				cb_disableFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DisableFormat_I);
			return cb_disableFormat_I;
		}

		static void n_DisableFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IScanCodec __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int argument is forwarded unchanged to the managed implementation.
			__this.DisableFormat (p0);
		}
#pragma warning restore 0169

		IntPtr id_disableFormat_I;
		public unsafe void DisableFormat (int p0)
		{
			if (id_disableFormat_I == IntPtr.Zero)
				id_disableFormat_I = JNIEnv.GetMethodID (class_ref, "disableFormat", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_disableFormat_I, __args);
		}

		static Delegate cb_enableFormat_I;
#pragma warning disable 0169
		static Delegate GetEnableFormat_IHandler ()
		{
			if (cb_enableFormat_I == null)
				cb_enableFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_EnableFormat_I);
			return cb_enableFormat_I;
		}

		static void n_EnableFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.IScanCodec __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableFormat (p0);
		}
#pragma warning restore 0169

		IntPtr id_enableFormat_I;
		public unsafe void EnableFormat (int p0)
		{
			// Mirrors DisableFormat with its own cached method ID; both use the descriptor (I)V.
			if (id_enableFormat_I == IntPtr.Zero)
				id_enableFormat_I = JNIEnv.GetMethodID (class_ref, "enableFormat", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableFormat_I, __args);
		}

		static Delegate cb_init_Landroid_content_Context_II;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_IIHandler ()
		{
			if (cb_init_Landroid_content_Context_II == null)
				cb_init_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Init_Landroid_content_Context_II);
			return cb_init_Landroid_content_Context_II;
		}

		static void n_Init_Landroid_content_Context_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Pax.Dal.IScanCodec __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context arrives as a raw handle and is wrapped without taking ownership, because
			// the reference still belongs to the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_init_Landroid_content_Context_II;
		public unsafe void Init (global::Android.Content.Context p0, int p1, int p2)
		{
			if (id_init_Landroid_content_Context_II == IntPtr.Zero)
				id_init_Landroid_content_Context_II = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;II)V");
			JValue* __args = stackalloc JValue [3];
			// A null Context is passed as IntPtr.Zero, which Java receives as null; otherwise the
			// existing handle is passed without creating a new reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_init_Landroid_content_Context_II, __args);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IScanCodec __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IScanCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		IntPtr id_release;
		public unsafe void Release ()
		{
			// The lookup runs only while the cached field is still zero, so later calls go
			// straight to CallVoidMethod.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_release);
		}

	}
}
