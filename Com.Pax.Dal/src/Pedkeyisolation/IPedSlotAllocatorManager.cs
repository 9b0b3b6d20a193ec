/*
 * Lets .NET code call a Java interface that hands out ISlotAllocator objects, and lets Java call a
 * .NET implementation of it. It has four ISlotAllocator getters, three ISlotAllocator lookups that
 * take an int, and two int-returning members, SlotAllocatorLock and ReleaseSlotAllocatorLock. For
 * calls from .NET, each invoker member looks up a method ID on the wrapped object's runtime class
 * the first time it runs, then calls through JNI. Object results are wrapped as ISlotAllocator,
 * and the wrapper takes ownership of the returned local reference. For calls from Java, the static
 * handlers named in each Register attribute return a cached delegate that finds the managed object
 * and forwards the call. The class reference these lookups search is taken in the constructor and
 * is zero after Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Pedkeyisolation   {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']"
	[Register ("com/pax/dal/pedkeyisolation/IPedSlotAllocatorManager", "", "Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker")]
	public partial interface IPedSlotAllocatorManager : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/add_child[@name='method']"
		[Register ("getAESSlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetAESSlotAllocatorHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, PAX_Android_SDK")]
		Com.Pax.Dal.Pedkeyisolation.ISlotAllocator AESSlotAllocator {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/add_child[@name='method']"
		[Register ("getRSASlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetRSASlotAllocatorHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, PAX_Android_SDK")]
		Com.Pax.Dal.Pedkeyisolation.ISlotAllocator RSASlotAllocator {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/add_child[@name='method']"
		[Register ("getSlotAllocatorLock", "()I", "GetGetSlotAllocatorLockHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, PAX_Android_SDK")]
		int SlotAllocatorLock {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/add_child[@name='method']"
		[Register ("getTIKSlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetTIKSlotAllocatorHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, PAX_Android_SDK")]
		Com.Pax.Dal.Pedkeyisolation.ISlotAllocator TIKSlotAllocator {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/add_child[@name='method']"
		[Register ("getTLKSlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetTLKSlotAllocatorHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, PAX_Android_SDK")]
		Com.Pax.Dal.Pedkeyisolation.ISlotAllocator TLKSlotAllocator {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/add_child[@name='method']"
		[Register ("getSM2SlotAllocator", "(I)Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetSM2SlotAllocator_IHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, PAX_Android_SDK")]
		Com.Pax.Dal.Pedkeyisolation.ISlotAllocator GetSM2SlotAllocator (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/add_child[@name='method']"
		[Register ("getTMKSlotAllocator", "(I)Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetTMKSlotAllocator_IHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, PAX_Android_SDK")]
		Com.Pax.Dal.Pedkeyisolation.ISlotAllocator GetTMKSlotAllocator (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/add_child[@name='method']"
		[Register ("getTWKSlotAllocator", "(I)Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetTWKSlotAllocator_IHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, PAX_Android_SDK")]
		Com.Pax.Dal.Pedkeyisolation.ISlotAllocator GetTWKSlotAllocator (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/add_child[@name='method']"
		[Register ("releaseSlotAllocatorLock", "()I", "GetReleaseSlotAllocatorLockHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, PAX_Android_SDK")]
		int ReleaseSlotAllocatorLock ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']"
	[global::Android.Runtime.Register ("com/pax/dal/pedkeyisolation/IPedSlotAllocatorManager", DoNotGenerateAcw=true)]
	internal class IPedSlotAllocatorManagerInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager {

		/// <summary>
		/// Ties the Java interface name to this invoker type and is shared by all instances.
		/// Validate uses it for the instance-of check, and the base class reads it as the peer
		/// member table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/pedkeyisolation/IPedSlotAllocatorManager", typeof (IPedSlotAllocatorManagerInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, unlike class_ref, which is the runtime class
		/// of one wrapped object; only Validate reads this one.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's runtime class to the base class instead of the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// zeroed in Dispose. Every method-ID lookup below searches this class, so it has to stay
		/// valid while the wrapper is used.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The transfer mode decides whether the returned wrapper takes over the handle's reference
		/// or leaves it with the caller.
		/// </summary>
		public static new IPedSlotAllocatorManager GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return GetObject<IPedSlotAllocatorManager> (handle, transfer);
		}
		
		/// <summary>
		/// Runs before the base constructor stores the handle. A handle whose Java object does not
		/// implement the interface throws InvalidCastException, and the message names the object's
		/// actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.pedkeyisolation.IPedSlotAllocatorManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when it is set and then zeroes the field, so a second
		/// Dispose skips the delete. The base dispose runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPedSlotAllocatorManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lives as long as this wrapper, and
			// the local one is deleted at once so it does not stay in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-.NET calls of getAESSlotAllocator, created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getAESSlotAllocator;
#pragma warning disable 0169
		/// <summary>
		/// Named in the interface's Register attribute. Returns a delegate taking (JNI env, Java
		/// this) and returning an object handle, which the runtime binds to the Java method.
		/// </summary>
		static Delegate GetGetAESSlotAllocatorHandler ()
		{
			if (cb_getAESSlotAllocator == null)
				cb_getAESSlotAllocator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAESSlotAllocator);
			return cb_getAESSlotAllocator;
		}

		/// <summary>
		/// Resolves the managed object behind the Java this without taking ownership of that
		/// reference, reads the managed property, and returns a new local reference that Java
		/// receives as the result.
		/// </summary>
		static IntPtr n_GetAESSlotAllocator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AESSlotAllocator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, not statically, because it is resolved on this object's runtime
		/// class; zero means not yet looked up.
		/// </summary>
		IntPtr id_getAESSlotAllocator;
		public unsafe global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator AESSlotAllocator {
			get {
				if (id_getAESSlotAllocator == IntPtr.Zero)
					id_getAESSlotAllocator = JNIEnv.GetMethodID (class_ref, "getAESSlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;");
				// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
				// returned wrapper, which then owns and releases it; a null Java result comes back
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (JNIEnv.CallObjectMethod  (Handle, id_getAESSlotAllocator), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same delegate caching as the AES handler, for getRSASlotAllocator.
		/// </summary>
		static Delegate cb_getRSASlotAllocator;
#pragma warning disable 0169
		static Delegate GetGetRSASlotAllocatorHandler ()
		{
			if (cb_getRSASlotAllocator == null)
				cb_getRSASlotAllocator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRSASlotAllocator);
			return cb_getRSASlotAllocator;
		}

		/// <summary>
		/// Forwards a Java call to the managed RSASlotAllocator and returns the result to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetRSASlotAllocator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RSASlotAllocator);
		}
#pragma warning restore 0169

		IntPtr id_getRSASlotAllocator;
		public unsafe global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator RSASlotAllocator {
			get {
				if (id_getRSASlotAllocator == IntPtr.Zero)
					id_getRSASlotAllocator = JNIEnv.GetMethodID (class_ref, "getRSASlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;");
				// Same lookup and ownership hand-off as AESSlotAllocator: the returned wrapper
				// owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (JNIEnv.CallObjectMethod  (Handle, id_getRSASlotAllocator), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSlotAllocatorLock;
#pragma warning disable 0169
		static Delegate GetGetSlotAllocatorLockHandler ()
		{
			if (cb_getSlotAllocatorLock == null)
				cb_getSlotAllocatorLock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSlotAllocatorLock);
			return cb_getSlotAllocatorLock;
		}

		/// <summary>
		/// The int passes through unchanged; its meaning is set by the implementation being called.
		/// </summary>
		static int n_GetSlotAllocatorLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SlotAllocatorLock;
		}
#pragma warning restore 0169

		IntPtr id_getSlotAllocatorLock;
		public unsafe int SlotAllocatorLock {
			get {
				if (id_getSlotAllocatorLock == IntPtr.Zero)
					id_getSlotAllocatorLock = JNIEnv.GetMethodID (class_ref, "getSlotAllocatorLock", "()I");
				// CallIntMethod returns the Java int directly, so no reference ownership is
				// involved.
				return JNIEnv.CallIntMethod  (Handle, id_getSlotAllocatorLock);
			}
		}

		static Delegate cb_getTIKSlotAllocator;
#pragma warning disable 0169
		static Delegate GetGetTIKSlotAllocatorHandler ()
		{
			if (cb_getTIKSlotAllocator == null)
				cb_getTIKSlotAllocator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTIKSlotAllocator);
			return cb_getTIKSlotAllocator;
		}

		/// <summary>
		/// Forwards to the managed TIKSlotAllocator and returns the result as a local reference
		/// Java can use.
		/// </summary>
		static IntPtr n_GetTIKSlotAllocator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TIKSlotAllocator);
		}
#pragma warning restore 0169

		IntPtr id_getTIKSlotAllocator;
		public unsafe global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator TIKSlotAllocator {
			get {
				if (id_getTIKSlotAllocator == IntPtr.Zero)
					id_getTIKSlotAllocator = JNIEnv.GetMethodID (class_ref, "getTIKSlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;");
				// The method ID is resolved once per wrapper, then each read calls Java and wraps
				// the result with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (JNIEnv.CallObjectMethod  (Handle, id_getTIKSlotAllocator), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTLKSlotAllocator;
#pragma warning disable 0169
		static Delegate GetGetTLKSlotAllocatorHandler ()
		{
			if (cb_getTLKSlotAllocator == null)
				cb_getTLKSlotAllocator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTLKSlotAllocator);
			return cb_getTLKSlotAllocator;
		}

		/// <summary>
		/// Forwards to the managed TLKSlotAllocator and returns the result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetTLKSlotAllocator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TLKSlotAllocator);
		}
#pragma warning restore 0169

		IntPtr id_getTLKSlotAllocator;
		public unsafe global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator TLKSlotAllocator {
			get {
				if (id_getTLKSlotAllocator == IntPtr.Zero)
					id_getTLKSlotAllocator = JNIEnv.GetMethodID (class_ref, "getTLKSlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;");
				// Same pattern as the other allocator getters; the wrapper takes over the local
				// reference from CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (JNIEnv.CallObjectMethod  (Handle, id_getTLKSlotAllocator), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The _I suffix matches the single int parameter in the JNI signature, and the delegate
		/// type adds that int after env and this.
		/// </summary>
		static Delegate cb_getSM2SlotAllocator_I;
#pragma warning disable 0169
		static Delegate GetGetSM2SlotAllocator_IHandler ()
		{
			if (cb_getSM2SlotAllocator_I == null)
				cb_getSM2SlotAllocator_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSM2SlotAllocator_I);
			return cb_getSM2SlotAllocator_I;
		}

		/// <summary>
		/// Java passes the int argument straight through to the managed GetSM2SlotAllocator,
		/// unchanged.
		/// </summary>
		static IntPtr n_GetSM2SlotAllocator_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSM2SlotAllocator (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSM2SlotAllocator_I;
		public unsafe global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator GetSM2SlotAllocator (int p0)
		{
			if (id_getSM2SlotAllocator_I == IntPtr.Zero)
				id_getSM2SlotAllocator_I = JNIEnv.GetMethodID (class_ref, "getSM2SlotAllocator", "(I)Lcom/pax/dal/pedkeyisolation/ISlotAllocator;");
			// One JValue per parameter in signature order, allocated on the stack and released
			// when the method returns; the count has to match the (I) signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (JNIEnv.CallObjectMethod  (Handle, id_getSM2SlotAllocator_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getTMKSlotAllocator_I;
#pragma warning disable 0169
		static Delegate GetGetTMKSlotAllocator_IHandler ()
		{
			if (cb_getTMKSlotAllocator_I == null)
				cb_getTMKSlotAllocator_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTMKSlotAllocator_I);
			return cb_getTMKSlotAllocator_I;
		}

		/// <summary>
		/// Passes the int unchanged to the managed GetTMKSlotAllocator and returns its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetTMKSlotAllocator_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTMKSlotAllocator (p0));
		}
#pragma warning restore 0169

		IntPtr id_getTMKSlotAllocator_I;
		public unsafe global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator GetTMKSlotAllocator (int p0)
		{
			if (id_getTMKSlotAllocator_I == IntPtr.Zero)
				id_getTMKSlotAllocator_I = JNIEnv.GetMethodID (class_ref, "getTMKSlotAllocator", "(I)Lcom/pax/dal/pedkeyisolation/ISlotAllocator;");
			// Builds the single int argument for the (I) signature; the returned local reference
			// is owned by the new wrapper.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (JNIEnv.CallObjectMethod  (Handle, id_getTMKSlotAllocator_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getTWKSlotAllocator_I;
#pragma warning disable 0169
		static Delegate GetGetTWKSlotAllocator_IHandler ()
		{
			if (cb_getTWKSlotAllocator_I == null)
				cb_getTWKSlotAllocator_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTWKSlotAllocator_I);
			return cb_getTWKSlotAllocator_I;
		}

		/// <summary>
		/// Passes the int unchanged to the managed GetTWKSlotAllocator and returns its result to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_GetTWKSlotAllocator_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTWKSlotAllocator (p0));
		}
#pragma warning restore 0169

		IntPtr id_getTWKSlotAllocator_I;
		public unsafe global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator GetTWKSlotAllocator (int p0)
		{
			if (id_getTWKSlotAllocator_I == IntPtr.Zero)
				id_getTWKSlotAllocator_I = JNIEnv.GetMethodID (class_ref, "getTWKSlotAllocator", "(I)Lcom/pax/dal/pedkeyisolation/ISlotAllocator;");
			// The argument array length of 1 matches the one int in the signature used for the
			// method-ID lookup above.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (JNIEnv.CallObjectMethod  (Handle, id_getTWKSlotAllocator_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_releaseSlotAllocatorLock;
#pragma warning disable 0169
		static Delegate GetReleaseSlotAllocatorLockHandler ()
		{
			if (cb_releaseSlotAllocatorLock == null)
				cb_releaseSlotAllocatorLock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReleaseSlotAllocatorLock);
			return cb_releaseSlotAllocatorLock;
		}

		/// <summary>
		/// Returns the managed ReleaseSlotAllocatorLock result to Java unchanged.
		/// </summary>
		static int n_ReleaseSlotAllocatorLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReleaseSlotAllocatorLock ();
		}
#pragma warning restore 0169

		IntPtr id_releaseSlotAllocatorLock;
		public unsafe int ReleaseSlotAllocatorLock ()
		{
			if (id_releaseSlotAllocatorLock == IntPtr.Zero)
				id_releaseSlotAllocatorLock = JNIEnv.GetMethodID (class_ref, "releaseSlotAllocatorLock", "()I");
			// Takes no arguments, so no JValue array is built, and the Java int result is returned
			// as is.
			return JNIEnv.CallIntMethod  (Handle, id_releaseSlotAllocatorLock);
		}

	}

}
