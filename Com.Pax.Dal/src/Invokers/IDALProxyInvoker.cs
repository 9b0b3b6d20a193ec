/*
 * Wraps a Java object implementing the proxy interface so managed code can read its one member,
 * the Dal property. The constructor checks the handle's type and keeps a global reference to the
 * object's runtime class for method lookup, which Dispose releases. The getter caches its method
 * ID on first use and wraps the returned Java object as a managed IDAL, while n_GetDal serves the
 * same property to Java callers.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal.Proxy {
	// Invoker of the Java interface com.pax.dal.proxy.IDALProxy: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IDALProxy name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/proxy/IDALProxy", DoNotGenerateAcw=true)]
	internal partial class IDALProxyInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.Proxy.IDALProxy {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/proxy/IDALProxy", typeof (IDALProxyInvoker), isInterface: true);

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

		public static global::Com.Pax.Dal.Proxy.IDALProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Proxy.IDALProxy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.proxy.IDALProxy"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after the delete keeps a second Dispose from freeing the global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
		/// before this body runs. The class reference kept here backs the getter's method lookup.
		/// </summary>
		public IDALProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getDal;
#pragma warning disable 0169
		static Delegate GetGetDalHandler ()
		{
			if (cb_getDal == null)
				cb_getDal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDal);
			return cb_getDal;
		}

		static IntPtr n_GetDal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Proxy.IDALProxy __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Proxy.IDALProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands the Java caller a new local reference to the Java object
			// behind the managed Dal value, and JNI owns that reference after the return.
			var __ret = JNIEnv.ToLocalJniHandle (__this.Dal);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDal;

		public unsafe global::Com.Pax.Dal.IDAL Dal {
			get {
				if (id_getDal == IntPtr.Zero)
					id_getDal = JNIEnv.GetMethodID (class_ref, "getDal", "()Lcom/pax/dal/IDAL;");
				// The getter's result arrives as a local reference. TransferLocalRef passes it to
				// GetObject, which returns a managed wrapper and frees that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDal), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
