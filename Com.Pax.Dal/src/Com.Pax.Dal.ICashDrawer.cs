/*
 * Wraps a Java object implementing the cash-drawer interface and forwards its single open call
 * over JNI. It also accepts the matching call from Java through n_Open. Like the card-reader
 * invoker, it validates the handle's class, keeps a global reference to the object's class for
 * method lookups, caches the method ID on first use and frees the class reference in Dispose.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='ICashDrawer']"
	[Register ("com/pax/dal/ICashDrawer", DoNotGenerateAcw=true)]
	internal class ICashDrawerInvoker : global::Java.Lang.Object, ICashDrawer {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pax/dal/ICashDrawer", typeof (ICashDrawerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for the open lookup and
		/// released in Dispose.
		/// </summary>
		nint class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ICashDrawer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICashDrawer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects, before the base constructor stores it, any handle whose object does not
			// implement the cash-drawer interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.ICashDrawer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICashDrawerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so it outlives the current JNI frame, then
			// the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// The int result goes back to Java unchanged, so no reference conversion is needed on
		/// return.
		/// </summary>
		static int n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.ICashDrawer __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ICashDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		public int Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()I");
			// Returns the Java method's int as it is; what its values mean is decided on the Java
			// side.
			return JNIEnv.CallIntMethod (Handle, id_open);
		}
	}
}

#pragma warning restore 1591
