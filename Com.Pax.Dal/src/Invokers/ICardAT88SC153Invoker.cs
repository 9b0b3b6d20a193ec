/*
 * Lets managed code call a Java object that implements ICardAT88SC153 through JNI, and lets Java
 * call back into a managed implementation of the same interface. The constructor checks the handle
 * and caches a global reference to the object's concrete Java class in class_ref. Each outgoing
 * method looks up its Java method ID against that class on first use, fills JValue argument slots
 * and calls the method on the wrapped handle. Byte arrays are copied into new Java arrays before
 * the call and copied back afterwards, so changes made on the Java side reach the caller's arrays.
 * The static n_ methods run the reverse path by finding the managed object and forwarding the
 * call, and Dispose releases the class reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal.Memorycard {
	// Invoker of the Java interface com.pax.dal.memorycard.ICardAT88SC153: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of ICardAT88SC153 name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardAT88SC153", DoNotGenerateAcw=true)]
	internal partial class ICardAT88SC153Invoker : global::Java.Lang.Object, global::Com.Pax.Dal.Memorycard.ICardAT88SC153 {

		/// <summary>
		/// Describes the Java interface type for the Java.Interop runtime; isInterface: true marks
		/// it as an interface, and java_class_ref, JniPeerMembers and ThresholdType all read from
		/// this one shared instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/memorycard/ICardAT88SC153", typeof (ICardAT88SC153Invoker), isInterface: true);

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance check;
		/// unlike class_ref, it is not the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class the shared member table, so its lookups use this interface's
		/// descriptor.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and released in Dispose; every GetMethodID call in this class looks up
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the cached concrete class, which is zero until the constructor body has run and
		/// again after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed peer type recorded in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw JNI handle into the managed interface through the runtime's peer lookup;
		/// transfer says whether the handle's reference is taken over or left with the caller.
		/// </summary>
		public static global::Com.Pax.Dal.Memorycard.ICardAT88SC153 GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor sees the handle: if the Java object does not implement
		/// the interface, an InvalidCastException naming both classes is thrown and no peer is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.memorycard.ICardAT88SC153"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held, then zeroes the field so a
		/// second Dispose does not delete it again; the base Dispose runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is promoted to a global one so it
		/// outlives this JNI frame; the local one is deleted at once so only the global reference
		/// remains.
		/// </summary>
		public ICardAT88SC153Invoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is built on first request and cached in a static field, so all callers
		/// share one instance; each cb_ field below follows the same pattern.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Entry point for Java calling close on a managed implementation: finds the managed object
		/// for native__this without taking over its reference, then forwards the call.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC153 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance after its first lookup, where zero means it has not been
		/// looked up yet; each id_ field below works the same way.
		/// </summary>
		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}

		static Delegate cb_cryptoF2_153__B_B_B;
#pragma warning disable 0169
		static Delegate GetCryptoF2_153_arrayBarrayBarrayBHandler ()
		{
			if (cb_cryptoF2_153__B_B_B == null)
				cb_cryptoF2_153__B_B_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CryptoF2_153_arrayBarrayBarrayB);
			return cb_cryptoF2_153__B_B_B;
		}

		/// <summary>
		/// Copies each Java byte array into a new managed array, runs the managed method, then
		/// copies the managed arrays back so changes made by the managed code show in the Java
		/// arrays; a null Java argument stays null and is skipped when copying back.
		/// </summary>
		static IntPtr n_CryptoF2_153_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC153 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The returned QInfo is turned into a local JNI reference, which is what the Java
			// caller receives.
			var __ret = JNIEnv.ToLocalJniHandle (__this.CryptoF2_153 (p0, p1, p2));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_cryptoF2_153__B_B_B;
		/// <summary>
		/// The Java arrays are created p2, p1, p0, but the slots are filled p0, p1, p2, so the
		/// argument order still matches the signature ([B[B[B).
		/// </summary>
		public unsafe global::Com.Pax.Dal.Entity.QInfo CryptoF2_153 (byte[] p0, byte[] p1, byte[] p2)
		{
			if (id_cryptoF2_153__B_B_B == IntPtr.Zero)
				id_cryptoF2_153__B_B_B = JNIEnv.GetMethodID (class_ref, "cryptoF2_153", "([B[B[B)Lcom/pax/dal/entity/QInfo;");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// The result comes back as a local reference that GetObject takes over through
			// TransferLocalRef, so it needs no separate DeleteLocalRef.
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.QInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_cryptoF2_153__B_B_B, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block runs even when the Java call throws, so the arrays are still
				// copied back and their local references freed; null arguments are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_initAuth__B;
#pragma warning disable 0169
		static Delegate GetInitAuth_arrayBHandler ()
		{
			if (cb_initAuth__B == null)
				cb_initAuth__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitAuth_arrayB);
			return cb_initAuth__B;
		}

		/// <summary>
		/// Java-to-managed path for initAuth: after the managed call, the array is copied back to
		/// Java so any edits made to it are visible there.
		/// </summary>
		static void n_InitAuth_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC153 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.InitAuth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_initAuth__B;
		/// <summary>
		/// The array is copied into Java before the call and back into p0 after it, so the Java
		/// method may change the caller's array in place.
		/// </summary>
		public unsafe void InitAuth (byte[] p0)
		{
			if (id_initAuth__B == IntPtr.Zero)
				id_initAuth__B = JNIEnv.GetMethodID (class_ref, "initAuth", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_initAuth__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Copies the managed byte array result into a new Java array and returns its local
		/// reference to the Java caller.
		/// </summary>
		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC153 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.Open ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_open;
		/// <summary>
		/// TransferLocalRef lets GetArray take over and release the returned local reference while
		/// it copies the contents into a managed array.
		/// </summary>
		public unsafe byte[] Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_open), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_progEEPROM_BI_B;
#pragma warning disable 0169
		static Delegate GetProgEEPROM_BIarrayBHandler ()
		{
			if (cb_progEEPROM_BI_B == null)
				cb_progEEPROM_BI_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, int, IntPtr>) n_ProgEEPROM_BIarrayB);
			return cb_progEEPROM_BI_B;
		}

		/// <summary>
		/// The sbyte and int arguments arrive as plain values, so only p2 needs copying in and back
		/// out.
		/// </summary>
		static void n_ProgEEPROM_BIarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, int p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC153 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ProgEEPROM (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_progEEPROM_BI_B;
		/// <summary>
		/// The slots follow the signature (BI[B): p0 as a Java byte, p1 as an int and p2 as the
		/// array reference; the sbyte p0 matches Java's signed byte range of -128 to 127.
		/// </summary>
		public unsafe void ProgEEPROM (sbyte p0, int p1, byte[] p2)
		{
			if (id_progEEPROM_BI_B == IntPtr.Zero)
				id_progEEPROM_BI_B = JNIEnv.GetMethodID (class_ref, "progEEPROM", "(BI[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_progEEPROM_BI_B, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_progFuse_B;
#pragma warning disable 0169
		static Delegate GetProgFuse_BHandler ()
		{
			if (cb_progFuse_B == null)
				cb_progFuse_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_ProgFuse_B);
			return cb_progFuse_B;
		}

		static void n_ProgFuse_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC153 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProgFuse (p0);
		}
#pragma warning restore 0169

		IntPtr id_progFuse_B;
		/// <summary>
		/// No arrays are passed, so no try/finally is needed and the single byte goes straight into
		/// the argument slot.
		/// </summary>
		public unsafe void ProgFuse (sbyte p0)
		{
			if (id_progFuse_B == IntPtr.Zero)
				id_progFuse_B = JNIEnv.GetMethodID (class_ref, "progFuse", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_progFuse_B, __args);
		}

		static Delegate cb_readEEPROM_BII;
#pragma warning disable 0169
		static Delegate GetReadEEPROM_BIIHandler ()
		{
			if (cb_readEEPROM_BII == null)
				cb_readEEPROM_BII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, int, int, IntPtr>) n_ReadEEPROM_BII);
			return cb_readEEPROM_BII;
		}

		/// <summary>
		/// Both int arguments pass through unchanged, and the managed result becomes a new Java
		/// array.
		/// </summary>
		static IntPtr n_ReadEEPROM_BII (IntPtr jnienv, IntPtr native__this, sbyte p0, int p1, int p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC153 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.ReadEEPROM (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readEEPROM_BII;
		/// <summary>
		/// The three values fill the slots in the order (BII); the returned Java array is copied
		/// into a managed byte[] and its local reference released through TransferLocalRef.
		/// </summary>
		public unsafe byte[] ReadEEPROM (sbyte p0, int p1, int p2)
		{
			if (id_readEEPROM_BII == IntPtr.Zero)
				id_readEEPROM_BII = JNIEnv.GetMethodID (class_ref, "readEEPROM", "(BII)[B");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readEEPROM_BII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_readFuse;
#pragma warning disable 0169
		static Delegate GetReadFuseHandler ()
		{
			if (cb_readFuse == null)
				cb_readFuse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_ReadFuse);
			return cb_readFuse;
		}

		/// <summary>
		/// The sbyte result needs no conversion and is returned as the Java byte.
		/// </summary>
		static sbyte n_ReadFuse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC153 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ReadFuse ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readFuse;
		/// <summary>
		/// CallByteMethod hands back the Java byte as a signed value, so a Java byte with all bits
		/// set arrives here as -1.
		/// </summary>
		public unsafe sbyte ReadFuse ()
		{
			if (id_readFuse == IntPtr.Zero)
				id_readFuse = JNIEnv.GetMethodID (class_ref, "readFuse", "()B");
			return JNIEnv.CallByteMethod (((global::Java.Lang.Object) this).Handle, id_readFuse);
		}

		static Delegate cb_verifyAuth__B;
#pragma warning disable 0169
		static Delegate GetVerifyAuth_arrayBHandler ()
		{
			if (cb_verifyAuth__B == null)
				cb_verifyAuth__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VerifyAuth_arrayB);
			return cb_verifyAuth__B;
		}

		/// <summary>
		/// Follows the same copy-in, call, copy-back sequence as the initAuth callback.
		/// </summary>
		static void n_VerifyAuth_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC153 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VerifyAuth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_verifyAuth__B;
		/// <summary>
		/// Marshalled like InitAuth: the array is copied out, used, then copied back into the
		/// caller's array even if the Java call throws.
		/// </summary>
		public unsafe void VerifyAuth (byte[] p0)
		{
			if (id_verifyAuth__B == IntPtr.Zero)
				id_verifyAuth__B = JNIEnv.GetMethodID (class_ref, "verifyAuth", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_verifyAuth__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_verifySC_II_B;
#pragma warning disable 0169
		static Delegate GetVerifySC_IIarrayBHandler ()
		{
			if (cb_verifySC_II_B == null)
				cb_verifySC_II_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_VerifySC_IIarrayB);
			return cb_verifySC_II_B;
		}

		/// <summary>
		/// The two ints pass through unchanged; only p2 is copied in and then back to Java after
		/// the managed call.
		/// </summary>
		static void n_VerifySC_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardAT88SC153 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardAT88SC153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VerifySC (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_verifySC_II_B;
		/// <summary>
		/// The two ints go in slots 0 and 1 and the array in slot 2, matching (II[B).
		/// </summary>
		public unsafe void VerifySC (int p0, int p1, byte[] p2)
		{
			if (id_verifySC_II_B == IntPtr.Zero)
				id_verifySC_II_B = JNIEnv.GetMethodID (class_ref, "verifySC", "(II[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_verifySC_II_B, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		IntPtr id_setSlot_B;
		/// <summary>
		/// Takes a single byte like ProgFuse, so nothing is allocated and nothing has to be freed
		/// after the call.
		/// </summary>
		public unsafe void SetSlot (sbyte p0)
		{
			if (id_setSlot_B == IntPtr.Zero)
				id_setSlot_B = JNIEnv.GetMethodID (class_ref, "setSlot", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSlot_B, __args);
		}

	}
}
