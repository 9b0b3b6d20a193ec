/*
 * Lets managed code call a Java object that implements com.pax.dal.memorycard.ICardSle4428 through
 * JNI, and routes Java calls on managed implementations back into C#. The constructor checks the
 * handle against the interface and pins the object's runtime class as a global reference. Each
 * outbound method caches its JNI method ID on first use, packs short, sbyte or array arguments
 * into JValue slots and calls through the wrapped handle. Byte array arguments travel as Java
 * copies that are written back into the caller's arrays afterwards, and returned arrays become new
 * managed arrays. The n_ methods and their cached delegates handle the Java-to-managed direction.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal.Memorycard {
	// Invoker of the Java interface com.pax.dal.memorycard.ICardSle4428: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of ICardSle4428 name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardSle4428", DoNotGenerateAcw=true)]
	internal partial class ICardSle4428Invoker : global::Java.Lang.Object, global::Com.Pax.Dal.Memorycard.ICardSle4428 {

		/// <summary>
		/// Interface peer metadata shared by all instances; JniPeerMembers and ThresholdType both
		/// read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/memorycard/ICardSle4428", typeof (ICardSle4428Invoker), isInterface: true);

		/// <summary>
		/// Class handle of the interface itself, consulted only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; method IDs are resolved against
		/// it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle, with transfer deciding whether the caller's
		/// reference is handed over.
		/// </summary>
		public static global::Com.Pax.Dal.Memorycard.ICardSle4428 GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base constructor call, so a handle to an object lacking the
		/// interface fails with InvalidCastException, naming its real Java class, before
		/// construction continues.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.memorycard.ICardSle4428"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference on both disposing paths and zeroes it, so a repeated
		/// Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardSle4428Invoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass lives only for the current JNI frame,
			// so it is promoted to a global one for later method lookups and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calling close on a managed implementation. It is built on the
		/// first GetCloseHandler call and reused after that, as every cb_ field here is.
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
		/// Resolves native__this with DoNotTransfer, since the JNI caller keeps ownership of that
		/// reference, and forwards to the managed Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// "()V": no arguments and no result; id_close is filled on the first call and reused on
		/// this instance.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}

		static Delegate cb_editPin__B;
#pragma warning disable 0169
		static Delegate GetEditPin_arrayBHandler ()
		{
			if (cb_editPin__B == null)
				cb_editPin__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EditPin_arrayB);
			return cb_editPin__B;
		}

		/// <summary>
		/// The Java array becomes a managed copy for EditPin; after the call its contents are
		/// written back, so the Java caller sees any changes.
		/// </summary>
		static void n_EditPin_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.EditPin (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_editPin__B;
		/// <summary>
		/// "([B)V": the array is copied into a new Java array. The finally block, which runs even
		/// if Java throws, copies it back into p0 and deletes its local reference; a null p0 skips
		/// both steps.
		/// </summary>
		public unsafe void EditPin (byte[] p0)
		{
			if (id_editPin__B == IntPtr.Zero)
				id_editPin__B = JNIEnv.GetMethodID (class_ref, "editPin", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_editPin__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_editPinCounter_B;
#pragma warning disable 0169
		static Delegate GetEditPinCounter_BHandler ()
		{
			if (cb_editPinCounter_B == null)
				cb_editPinCounter_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_EditPinCounter_B);
			return cb_editPinCounter_B;
		}

		/// <summary>
		/// The Java byte arrives as an sbyte and is forwarded unchanged.
		/// </summary>
		static void n_EditPinCounter_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EditPinCounter (p0);
		}
#pragma warning restore 0169

		IntPtr id_editPinCounter_B;
		/// <summary>
		/// "(B)V" takes one Java byte. sbyte matches its signed range of -128 to 127, so Java's
		/// 0xFF is -1 here.
		/// </summary>
		public unsafe void EditPinCounter (sbyte p0)
		{
			if (id_editPinCounter_B == IntPtr.Zero)
				id_editPinCounter_B = JNIEnv.GetMethodID (class_ref, "editPinCounter", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_editPinCounter_B, __args);
		}

		static Delegate cb_iccInit;
#pragma warning disable 0169
		static Delegate GetIccInitHandler ()
		{
			if (cb_iccInit == null)
				cb_iccInit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IccInit);
			return cb_iccInit;
		}

		/// <summary>
		/// The returned managed array is copied into a new Java array, whose local reference goes
		/// back to Java.
		/// </summary>
		static IntPtr n_IccInit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.IccInit ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_iccInit;
		/// <summary>
		/// "()[B": through TransferLocalRef, GetArray owns the returned local reference and copies
		/// its elements into a fresh managed byte[].
		/// </summary>
		public unsafe byte[] IccInit ()
		{
			if (id_iccInit == IntPtr.Zero)
				id_iccInit = JNIEnv.GetMethodID (class_ref, "iccInit", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_iccInit), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Unlike open on the AT88SC1608 interface, open here returns nothing, so the callback just
		/// forwards.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		/// <summary>
		/// "()V", with no JValue buffer since nothing is passed.
		/// </summary>
		public unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_open);
		}

		static Delegate cb_readPinCounter;
#pragma warning disable 0169
		static Delegate GetReadPinCounterHandler ()
		{
			if (cb_readPinCounter == null)
				cb_readPinCounter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_ReadPinCounter);
			return cb_readPinCounter;
		}

		/// <summary>
		/// The managed sbyte is returned to Java as a byte with the same bits.
		/// </summary>
		static sbyte n_ReadPinCounter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ReadPinCounter ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readPinCounter;
		/// <summary>
		/// "()B": CallByteMethod returns Java's signed byte, so a result above 127 in unsigned
		/// terms shows up negative.
		/// </summary>
		public unsafe sbyte ReadPinCounter ()
		{
			if (id_readPinCounter == IntPtr.Zero)
				id_readPinCounter = JNIEnv.GetMethodID (class_ref, "readPinCounter", "()B");
			return JNIEnv.CallByteMethod (((global::Java.Lang.Object) this).Handle, id_readPinCounter);
		}

		static Delegate cb_readWithPB_SS;
#pragma warning disable 0169
		static Delegate GetReadWithPB_SSHandler ()
		{
			if (cb_readWithPB_SS == null)
				cb_readWithPB_SS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short, short, IntPtr>) n_ReadWithPB_SS);
			return cb_readWithPB_SS;
		}

		/// <summary>
		/// Both shorts pass through by value; the result array is copied into a new Java array.
		/// </summary>
		static IntPtr n_ReadWithPB_SS (IntPtr jnienv, IntPtr native__this, short p0, short p1)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.ReadWithPB (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readWithPB_SS;
		/// <summary>
		/// "(SS)[B": two Java shorts, each limited to -32768..32767, fill slots 0 and 1. GetArray
		/// takes over the result's local reference, so no cleanup block is needed.
		/// </summary>
		public unsafe byte[] ReadWithPB (short p0, short p1)
		{
			if (id_readWithPB_SS == IntPtr.Zero)
				id_readWithPB_SS = JNIEnv.GetMethodID (class_ref, "readWithPB", "(SS)[B");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readWithPB_SS, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_readWithoutPB_SS;
#pragma warning disable 0169
		static Delegate GetReadWithoutPB_SSHandler ()
		{
			if (cb_readWithoutPB_SS == null)
				cb_readWithoutPB_SS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short, short, IntPtr>) n_ReadWithoutPB_SS);
			return cb_readWithoutPB_SS;
		}

		static IntPtr n_ReadWithoutPB_SS (IntPtr jnienv, IntPtr native__this, short p0, short p1)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.ReadWithoutPB (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readWithoutPB_SS;
		/// <summary>
		/// Same marshaling as ReadWithPB, against the Java method "readWithoutPB".
		/// </summary>
		public unsafe byte[] ReadWithoutPB (short p0, short p1)
		{
			if (id_readWithoutPB_SS == IntPtr.Zero)
				id_readWithoutPB_SS = JNIEnv.GetMethodID (class_ref, "readWithoutPB", "(SS)[B");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readWithoutPB_SS, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Same as n_IccInit: the managed array from Reset is copied into a new Java array for the
		/// caller.
		/// </summary>
		static IntPtr n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.Reset ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_reset;
		/// <summary>
		/// "()[B", marshaled like IccInit.
		/// </summary>
		public unsafe byte[] Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_reset), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_setPB_SS_B;
#pragma warning disable 0169
		static Delegate GetSetPB_SSarrayBHandler ()
		{
			if (cb_setPB_SS_B == null)
				cb_setPB_SS_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short, short, IntPtr>) n_SetPB_SSarrayB);
			return cb_setPB_SS_B;
		}

		/// <summary>
		/// Only p2 is converted to a managed array and copied back after SetPB; the shorts are used
		/// as received.
		/// </summary>
		static void n_SetPB_SSarrayB (IntPtr jnienv, IntPtr native__this, short p0, short p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetPB (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_setPB_SS_B;
		/// <summary>
		/// "(SS[B)V": the shorts fill slots 0 and 1 and the Java copy of p2 fills slot 2. The
		/// finally block copies Java's version back into p2 and frees the local reference.
		/// </summary>
		public unsafe void SetPB (short p0, short p1, byte[] p2)
		{
			if (id_setPB_SS_B == IntPtr.Zero)
				id_setPB_SS_B = JNIEnv.GetMethodID (class_ref, "setPB", "(SS[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPB_SS_B, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_verifyPin__B;
#pragma warning disable 0169
		static Delegate GetVerifyPin_arrayBHandler ()
		{
			if (cb_verifyPin__B == null)
				cb_verifyPin__B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VerifyPin_arrayB);
			return cb_verifyPin__B;
		}

		/// <summary>
		/// Array round trip as in n_EditPin_arrayB, forwarding to VerifyPin.
		/// </summary>
		static void n_VerifyPin_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VerifyPin (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_verifyPin__B;
		/// <summary>
		/// "([B)V", marshaled exactly like EditPin.
		/// </summary>
		public unsafe void VerifyPin (byte[] p0)
		{
			if (id_verifyPin__B == IntPtr.Zero)
				id_verifyPin__B = JNIEnv.GetMethodID (class_ref, "verifyPin", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_verifyPin__B, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_writeWithPB_SS_B;
#pragma warning disable 0169
		static Delegate GetWriteWithPB_SSarrayBHandler ()
		{
			if (cb_writeWithPB_SS_B == null)
				cb_writeWithPB_SS_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short, short, IntPtr>) n_WriteWithPB_SSarrayB);
			return cb_writeWithPB_SS_B;
		}

		/// <summary>
		/// Converts p2, calls WriteWithPB, then copies p2 back so Java sees any managed changes.
		/// </summary>
		static void n_WriteWithPB_SSarrayB (IntPtr jnienv, IntPtr native__this, short p0, short p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteWithPB (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_writeWithPB_SS_B;
		/// <summary>
		/// Same packing and copy-back as SetPB, calling "writeWithPB".
		/// </summary>
		public unsafe void WriteWithPB (short p0, short p1, byte[] p2)
		{
			if (id_writeWithPB_SS_B == IntPtr.Zero)
				id_writeWithPB_SS_B = JNIEnv.GetMethodID (class_ref, "writeWithPB", "(SS[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeWithPB_SS_B, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_writeWithoutPB_SS_B;
#pragma warning disable 0169
		static Delegate GetWriteWithoutPB_SSarrayBHandler ()
		{
			if (cb_writeWithoutPB_SS_B == null)
				cb_writeWithoutPB_SS_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short, short, IntPtr>) n_WriteWithoutPB_SSarrayB);
			return cb_writeWithoutPB_SS_B;
		}

		/// <summary>
		/// Same shape as n_WriteWithPB_SSarrayB, forwarding to WriteWithoutPB.
		/// </summary>
		static void n_WriteWithoutPB_SSarrayB (IntPtr jnienv, IntPtr native__this, short p0, short p1, IntPtr native_p2)
		{
			global::Com.Pax.Dal.Memorycard.ICardSle4428 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.ICardSle4428> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteWithoutPB (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_writeWithoutPB_SS_B;
		/// <summary>
		/// Same as WriteWithPB except for the Java method name "writeWithoutPB".
		/// </summary>
		public unsafe void WriteWithoutPB (short p0, short p1, byte[] p2)
		{
			if (id_writeWithoutPB_SS_B == IntPtr.Zero)
				id_writeWithoutPB_SS_B = JNIEnv.GetMethodID (class_ref, "writeWithoutPB", "(SS[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeWithoutPB_SS_B, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Only the outbound direction exists for SetSlot: no cached delegate or n_ callback
		/// accompanies it.
		/// </summary>
		IntPtr id_setSlot_B;
		/// <summary>
		/// "(B)V": the sbyte goes into the single JValue slot unchanged.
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
