/*
 * Wraps a Java object that implements com/pax/dal/IChannel so managed code can call its isEnabled,
 * disable and enable methods through JNI. The constructor checks the handle's Java type and keeps
 * a global reference to the object's runtime class. Each member looks up its Java method ID the
 * first time it is used and caches it on the instance. The static n_ methods handle the other
 * direction: they take a call from Java and forward it to the managed IChannel that the
 * native__this handle stands for, and the Get...Handler methods build each callback delegate once.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Pax.Dal {
	/// <summary>
	/// <para>ChannelInterface</para>
	/// </summary>
	/// <java-name>com/pax/dal/IChannel</java-name>
	[global::Android.Runtime.Register ("com/pax/dal/IChannel", DoNotGenerateAcw=true)]
	internal class IChannelInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IChannel {

		/// <summary>
		/// Binds to the Java type com/pax/dal/IChannel; java_class_ref reads that type's class
		/// handle, which Validate needs for its instance check.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IChannel", typeof (IChannelInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// released in Dispose; every GetMethodID lookup below resolves against it.
		/// </summary>
		private IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Pax.Dal.IChannel GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IChannel> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle to an object that is not an IChannel
		/// throws InvalidCastException before the wrapper takes ownership of anything.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.pax.dal.IChannel"));
			return handle;
		}

		#pragma warning disable 169
		/// <summary>
		/// Callback delegates, each built on first request by its Get...Handler and then reused by
		/// every later request.
		/// </summary>
		static Delegate cb_isEnabled;
		static Delegate cb_disable;
		static Delegate cb_enable;
		#pragma warning restore 169

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes the field, so a second Dispose does
			// not delete the same reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChannelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			if (class_ref == IntPtr.Zero) {
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame, so it is promoted to a global reference and the local one is freed at
				// once.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the Java caller still owns native__this, so the wrapper must not
			// release it.
			global::Com.Pax.Dal.IChannel __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}

		static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disable);
			return cb_disable;
		}

		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IChannel __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disable ();
		}

		static Delegate GetEnableHandler ()
		{
			if (cb_enable == null)
				cb_enable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Enable);
			return cb_enable;
		}

		static void n_Enable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.IChannel __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Enable ();
		}

		IntPtr id_isEnabled;
		public bool IsEnabled {
			get {
				// The ID for isEnabled with signature ()Z (no arguments, returns boolean) is
				// fetched on the first read only, and later reads reuse it.
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
			}
		}

		IntPtr id_disable;
		public void Disable ()
		{
			if (id_disable == IntPtr.Zero)
				id_disable = JNIEnv.GetMethodID (class_ref, "disable", "()V");
			JNIEnv.CallVoidMethod (Handle, id_disable);
		}

		IntPtr id_enable;
		public void Enable ()
		{
			if (id_enable == IntPtr.Zero)
				id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()V");
			JNIEnv.CallVoidMethod (Handle, id_enable);
		}

	}
}
