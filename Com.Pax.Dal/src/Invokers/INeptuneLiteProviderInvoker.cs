/*
 * Wraps a Java object implementing the service provider interface so managed code can call its two
 * checks and get its binder. Each method caches its method ID against the object's runtime class,
 * which is held as a global reference from the validating constructor until Dispose. Both checks
 * return a Java boolean directly, and the string check converts its argument to a Java string that
 * is freed after the call. For Java callers, the two cached delegates route the checks to the
 * managed implementation, converting the string argument back into a managed string.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Neptunelite.Serviceinterface {
	// Invoker of the Java interface com.pax.neptunelite.serviceinterface.NeptuneLiteProvider: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of INeptuneLiteProvider name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/neptunelite/serviceinterface/NeptuneLiteProvider", DoNotGenerateAcw=true)]
	internal partial class INeptuneLiteProviderInvoker : global::Java.Lang.Object, global::Com.Pax.Neptunelite.Serviceinterface.INeptuneLiteProvider {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/neptunelite/serviceinterface/NeptuneLiteProvider", typeof (INeptuneLiteProviderInvoker), isInterface: true);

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

		public static global::Com.Pax.Neptunelite.Serviceinterface.INeptuneLiteProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.INeptuneLiteProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.neptunelite.serviceinterface.NeptuneLiteProvider"));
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
		/// Validation happens before the base constructor, and the class reference kept here is
		/// what every GetMethodID call in this type resolves against.
		/// </summary>
		public INeptuneLiteProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_checkLevel_II;
#pragma warning disable 0169
		static Delegate GetCheckLevel_IIHandler ()
		{
			if (cb_checkLevel_II == null)
				cb_checkLevel_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_CheckLevel_II);
			return cb_checkLevel_II;
		}

		/// <summary>
		/// The bool goes straight back to JNI, so there is no reference to create or free on
		/// return.
		/// </summary>
		static bool n_CheckLevel_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Pax.Neptunelite.Serviceinterface.INeptuneLiteProvider __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.INeptuneLiteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CheckLevel (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_checkLevel_II;
		/// <summary>
		/// The (II)Z signature takes two ints and returns a boolean. For CheckLevel(1, 2), slot 0
		/// holds 1 and slot 1 holds 2, and CallBooleanMethod returns the Java result as a bool.
		/// </summary>
		public unsafe bool CheckLevel (int p0, int p1)
		{
			if (id_checkLevel_II == IntPtr.Zero)
				id_checkLevel_II = JNIEnv.GetMethodID (class_ref, "checkLevel", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_checkLevel_II, __args);
		}

		static Delegate cb_validateCopiedFiles_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetValidateCopiedFiles_Ljava_lang_String_Handler ()
		{
			if (cb_validateCopiedFiles_Ljava_lang_String_ == null)
				cb_validateCopiedFiles_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ValidateCopiedFiles_Ljava_lang_String_);
			return cb_validateCopiedFiles_Ljava_lang_String_;
		}

		static bool n_ValidateCopiedFiles_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Neptunelite.Serviceinterface.INeptuneLiteProvider __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.INeptuneLiteProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string, and DoNotTransfer leaves the
			// caller's reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ValidateCopiedFiles (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_validateCopiedFiles_Ljava_lang_String_;
		public unsafe bool ValidateCopiedFiles (string p0)
		{
			if (id_validateCopiedFiles_Ljava_lang_String_ == IntPtr.Zero)
				id_validateCopiedFiles_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validateCopiedFiles", "(Ljava/lang/String;)Z");
			// NewString creates a local reference to a Java copy of p0, and the finally deletes it
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_validateCopiedFiles_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_asBinder;
		/// <summary>
		/// The binder comes back as a local reference, which TransferLocalRef hands to GetObject to
		/// wrap and then free.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
