/*
 * Marshals calls in both directions between Java and managed code for the service's bcr* methods
 * and for closeBarcode, closePrinter, checkSignatureTimeout and doTransaction. Each Java method
 * has a static getter that lazily builds and caches a delegate to a static n_ callback. The
 * Register attribute ties that getter to the Java name and JNI signature so Java calls can reach
 * the managed method. An n_ callback wraps the incoming JNI handles, calls the virtual managed
 * method and copies byte arrays back into Java's arrays. A managed wrapper packs its arguments on
 * the stack, invokes the Java method through _members by its name-plus-signature key, copies Java
 * arrays back into the caller's arrays and frees its local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sybeno.Pclservice
{
	public partial class PclService : global::Android.App.Service, global::Com.Sybeno.Pclservice.IPclService
	{

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for Java's bcrGetFirmwareVersion. The Register attribute on
		/// BcrGetFirmwareVersion names this getter, so it is looked up by name when the native
		/// method is bound.
		/// </summary>
		static Delegate GetBcrGetFirmwareVersion_arrayBHandler ()
		{
			// The delegate is created once and kept in a static field. Holding the reference keeps
			// it alive while native code points at it, and every later lookup returns the same
			// instance.
			if (cb_bcrGetFirmwareVersion_arrayB == null)
				cb_bcrGetFirmwareVersion_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BcrGetFirmwareVersion_arrayB);
			return cb_bcrGetFirmwareVersion_arrayB;
		}

		/// <summary>
		/// Runs when Java invokes bcrGetFirmwareVersion. jnienv is the JNI environment,
		/// native__this is the Java receiver and native_p0 is the Java byte[] handle.
		/// </summary>
		static bool n_BcrGetFirmwareVersion_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer means the handle is only borrowed for this call, so the wrapper must
			// not release it. The null-forgiving operator assumes a peer exists for the receiver.
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed byte[], so the managed method works on a
			// copy rather than on Java's storage.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Virtual dispatch reaches a subclass override if one exists, which is how managed
			// code can supply the behaviour of this Java method.
			bool __ret = __this.BcrGetFirmwareVersion (p0);
			// Writes the managed array back into the Java array after the call, so data the
			// implementation put in the buffer reaches the Java caller. This is skipped when Java
			// passed null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java's bcrGetFirmwareVersion. The signature ([B)Z means one byte[] argument and
		/// a boolean result, and the third value names the handler getter above.
		/// </summary>
		[Register ("bcrGetFirmwareVersion", "([B)Z", "GetBcrGetFirmwareVersion_arrayBHandler")]
		public virtual unsafe bool BcrGetFirmwareVersion (byte[]? p0)
		{
			// Creates a Java byte[] holding a copy of p0 as a local reference, which the finally
			// block releases.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				// The argument buffer lives on the stack only for this synchronous call. Its
				// length must equal the parameter count in the JNI signature, here 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key is the Java name and its JNI signature joined by a dot. It must match
				// the Java method exactly, or the lookup fails at run time.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrGetFirmwareVersion.([B)Z", this, __args);
			} finally {
				// Runs even if the Java call throws, so the caller's buffer still receives what
				// Java wrote and the local reference is not left behind.
				if (p0 != null) {
					// The copy must precede DeleteLocalRef because the handle is invalid once
					// deleted. This step carries output that Java wrote into the array back to the
					// caller's p0.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazily created, cached handler pattern for bcrGetSettingsVersion, which
		/// also has the ([B)Z shape.
		/// </summary>
		static Delegate GetBcrGetSettingsVersion_arrayBHandler ()
		{
			if (cb_bcrGetSettingsVersion_arrayB == null)
				cb_bcrGetSettingsVersion_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BcrGetSettingsVersion_arrayB);
			return cb_bcrGetSettingsVersion_arrayB;
		}

		static bool n_BcrGetSettingsVersion_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.BcrGetSettingsVersion (p0);
			// As in the firmware version callback, the managed buffer is copied back so Java's
			// array holds whatever the implementation filled in.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Has the same ([B)Z signature as bcrGetFirmwareVersion; the name string in the key is the
		/// only difference.
		/// </summary>
		[Register ("bcrGetSettingsVersion", "([B)Z", "GetBcrGetSettingsVersion_arrayBHandler")]
		public virtual unsafe bool BcrGetSettingsVersion (byte[]? p0)
		{
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrGetSettingsVersion.([B)Z", this, __args);
			} finally {
				// The copy-back happens before release here as well, so the caller's array
				// reflects what bcrGetSettingsVersion wrote.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type lists two int parameters before the array handle, matching (II[B)Z. A
		/// mismatch between this type and the signature would corrupt the native call.
		/// </summary>
		static Delegate GetBcrSetBeep_IIarrayBHandler ()
		{
			if (cb_bcrSetBeep_IIarrayB == null)
				cb_bcrSetBeep_IIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_BcrSetBeep_IIarrayB);
			return cb_bcrSetBeep_IIarrayB;
		}

		/// <summary>
		/// The ints arrive as plain values and need no conversion. Only native_p2 is a handle that
		/// must become a managed array.
		/// </summary>
		static bool n_BcrSetBeep_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.BcrSetBeep (p0, p1, p2);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (II[B)Z means two ints followed by a byte[], with a boolean result.
		/// </summary>
		[Register ("bcrSetBeep", "(II[B)Z", "GetBcrSetBeep_IIarrayBHandler")]
		public virtual unsafe bool BcrSetBeep (int p0, int p1, byte[]? p2)
		{
			var native_p2 = JNIEnv.NewArray (p2);
			try {
				// Has three slots, in signature order. Swapping p0 and p1 would still compile and
				// bind but would deliver each value to the other Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrSetBeep.(II[B)Z", this, __args);
			} finally {
				// Only the array argument needs copy-back and release; the ints were passed by
				// value.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the handler for bcrSetGoodScanBeep. Its delegate takes one int and one array
		/// handle, matching (I[B)Z.
		/// </summary>
		static Delegate GetBcrSetGoodScanBeep_IarrayBHandler ()
		{
			if (cb_bcrSetGoodScanBeep_IarrayB == null)
				cb_bcrSetGoodScanBeep_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_BcrSetGoodScanBeep_IarrayB);
			return cb_bcrSetGoodScanBeep_IarrayB;
		}

		/// <summary>
		/// The int p0 passes through unchanged; only the array handle is converted and later
		/// written back.
		/// </summary>
		static bool n_BcrSetGoodScanBeep_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.BcrSetGoodScanBeep (p0, p1);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I[B)Z means an int then a byte[]. The imager, lighting, non-volatile and
		/// reader mode wrappers below share this shape and differ only in the Java name.
		/// </summary>
		[Register ("bcrSetGoodScanBeep", "(I[B)Z", "GetBcrSetGoodScanBeep_IarrayBHandler")]
		public virtual unsafe bool BcrSetGoodScanBeep (int p0, byte[]? p1)
		{
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				// Slot 0 carries the int and slot 1 carries the array handle, following the order
				// of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrSetGoodScanBeep.(I[B)Z", this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The handler for bcrSetImagerMode is cached in its own static field, separate from the
		/// other (I[B)Z handlers.
		/// </summary>
		static Delegate GetBcrSetImagerMode_IarrayBHandler ()
		{
			if (cb_bcrSetImagerMode_IarrayB == null)
				cb_bcrSetImagerMode_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_BcrSetImagerMode_IarrayB);
			return cb_bcrSetImagerMode_IarrayB;
		}

		static bool n_BcrSetImagerMode_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Copy-back follows the call so any status the implementation writes into p1 reaches
			// Java.
			bool __ret = __this.BcrSetImagerMode (p0, p1);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java's bcrSetImagerMode with the shared (I[B)Z signature.
		/// </summary>
		[Register ("bcrSetImagerMode", "(I[B)Z", "GetBcrSetImagerMode_IarrayBHandler")]
		public virtual unsafe bool BcrSetImagerMode (int p0, byte[]? p1)
		{
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The key string is what distinguishes this call from the other (I[B)Z wrappers. A
				// wrong name compiles but fails when invoked.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrSetImagerMode.(I[B)Z", this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the handler for bcrSetLightingMode.
		/// </summary>
		static Delegate GetBcrSetLightingMode_IarrayBHandler ()
		{
			if (cb_bcrSetLightingMode_IarrayB == null)
				cb_bcrSetLightingMode_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_BcrSetLightingMode_IarrayB);
			return cb_bcrSetLightingMode_IarrayB;
		}

		static bool n_BcrSetLightingMode_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The int mode value and the converted buffer reach the virtual managed method, and
			// the buffer is written back afterwards.
			bool __ret = __this.BcrSetLightingMode (p0, p1);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java's bcrSetLightingMode, taking an int and a byte[] and returning boolean.
		/// </summary>
		[Register ("bcrSetLightingMode", "(I[B)Z", "GetBcrSetLightingMode_IarrayBHandler")]
		public virtual unsafe bool BcrSetLightingMode (int p0, byte[]? p1)
		{
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrSetLightingMode.(I[B)Z", this, __args);
			} finally {
				// With a null p1 nothing is copied or deleted, and the boolean from Java is still
				// returned.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the handler for bcrSetNonVolatileMode.
		/// </summary>
		static Delegate GetBcrSetNonVolatileMode_IarrayBHandler ()
		{
			if (cb_bcrSetNonVolatileMode_IarrayB == null)
				cb_bcrSetNonVolatileMode_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_BcrSetNonVolatileMode_IarrayB);
			return cb_bcrSetNonVolatileMode_IarrayB;
		}

		static bool n_BcrSetNonVolatileMode_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The same borrow, call and copy-back sequence applies here; the handles stay owned by
			// the JNI caller.
			bool __ret = __this.BcrSetNonVolatileMode (p0, p1);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java's bcrSetNonVolatileMode with the (I[B)Z shape.
		/// </summary>
		[Register ("bcrSetNonVolatileMode", "(I[B)Z", "GetBcrSetNonVolatileMode_IarrayBHandler")]
		public virtual unsafe bool BcrSetNonVolatileMode (int p0, byte[]? p1)
		{
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The boolean result comes straight from the Java method, with no managed
				// post-processing.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrSetNonVolatileMode.(I[B)Z", this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the handler for bcrSetReaderMode.
		/// </summary>
		static Delegate GetBcrSetReaderMode_IarrayBHandler ()
		{
			if (cb_bcrSetReaderMode_IarrayB == null)
				cb_bcrSetReaderMode_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_BcrSetReaderMode_IarrayB);
			return cb_bcrSetReaderMode_IarrayB;
		}

		static bool n_BcrSetReaderMode_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override receives the mode int and a copy of the Java buffer.
			bool __ret = __this.BcrSetReaderMode (p0, p1);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java's bcrSetReaderMode, the last of the (I[B)Z wrappers.
		/// </summary>
		[Register ("bcrSetReaderMode", "(I[B)Z", "GetBcrSetReaderMode_IarrayBHandler")]
		public virtual unsafe bool BcrSetReaderMode (int p0, byte[]? p1)
		{
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Java's return value becomes this method's result only after the finally block
				// has copied and released the array.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrSetReaderMode.(I[B)Z", this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate takes two array handles, matching ([B[B)Z.
		/// </summary>
		static Delegate GetBcrSetSettingsVersion_arrayBarrayBHandler ()
		{
			if (cb_bcrSetSettingsVersion_arrayBarrayB == null)
				cb_bcrSetSettingsVersion_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_BcrSetSettingsVersion_arrayBarrayB);
			return cb_bcrSetSettingsVersion_arrayBarrayB;
		}

		/// <summary>
		/// The two array handles are converted and written back separately, so a null in one
		/// position does not stop the other from being written back.
		/// </summary>
		static bool n_BcrSetSettingsVersion_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.BcrSetSettingsVersion (p0, p1);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("bcrSetSettingsVersion", "([B[B)Z", "GetBcrSetSettingsVersion_arrayBarrayBHandler")]
		public virtual unsafe bool BcrSetSettingsVersion (byte[]? p0, byte[]? p1)
		{
			// Both Java arrays are created before the try, so the finally block must release each
			// one under its own null check.
			var native_p0 = JNIEnv.NewArray (p0);
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrSetSettingsVersion.([B[B)Z", this, __args);
			} finally {
				// The two cleanup blocks are independent. For example, with p0 non-null and p1
				// null, only native_p0 is copied back and deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the handler for bcrSoftReset, a ([B)Z method.
		/// </summary>
		static Delegate GetBcrSoftReset_arrayBHandler ()
		{
			if (cb_bcrSoftReset_arrayB == null)
				cb_bcrSoftReset_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BcrSoftReset_arrayB);
			return cb_bcrSoftReset_arrayB;
		}

		static bool n_BcrSoftReset_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The buffer is the only argument; it is converted, passed to the managed method and
			// written back.
			bool __ret = __this.BcrSoftReset (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java's bcrSoftReset with one byte[] argument and a boolean result.
		/// </summary>
		[Register ("bcrSoftReset", "([B)Z", "GetBcrSoftReset_arrayBHandler")]
		public virtual unsafe bool BcrSoftReset (byte[]? p0)
		{
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrSoftReset.([B)Z", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the handler for bcrStartScan, another ([B)Z method.
		/// </summary>
		static Delegate GetBcrStartScan_arrayBHandler ()
		{
			if (cb_bcrStartScan_arrayB == null)
				cb_bcrStartScan_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BcrStartScan_arrayB);
			return cb_bcrStartScan_arrayB;
		}

		static bool n_BcrStartScan_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.BcrStartScan (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java's bcrStartScan; the wrapper itself does not wait for scan data, it only
		/// returns Java's boolean.
		/// </summary>
		[Register ("bcrStartScan", "([B)Z", "GetBcrStartScan_arrayBHandler")]
		public virtual unsafe bool BcrStartScan (byte[]? p0)
		{
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrStartScan.([B)Z", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the handler for bcrStopScan.
		/// </summary>
		static Delegate GetBcrStopScan_arrayBHandler ()
		{
			if (cb_bcrStopScan_arrayB == null)
				cb_bcrStopScan_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BcrStopScan_arrayB);
			return cb_bcrStopScan_arrayB;
		}

		static bool n_BcrStopScan_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.BcrStopScan (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java's bcrStopScan with the same single-buffer shape as bcrStartScan.
		/// </summary>
		[Register ("bcrStopScan", "([B)Z", "GetBcrStopScan_arrayBHandler")]
		public virtual unsafe bool BcrStopScan (byte[]? p0)
		{
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bcrStopScan.([B)Z", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Java method returns a String, so the delegate returns an IntPtr handle instead of a
		/// bool.
		/// </summary>
		static Delegate GetBcrSymbologyToText_IHandler ()
		{
			if (cb_bcrSymbologyToText_I == null)
				cb_bcrSymbologyToText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_BcrSymbologyToText_I);
			return cb_bcrSymbologyToText_I;
		}

		/// <summary>
		/// There are no array arguments, so nothing is copied back; the int code goes straight to
		/// the managed method.
		/// </summary>
		static IntPtr n_BcrSymbologyToText_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.BcrSymbologyToText (p0);
			// Converts the managed string into a new Java string and returns its handle to the
			// Java caller.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)Ljava/lang/String; means one int in and a Java String out.
		/// </summary>
		[Register ("bcrSymbologyToText", "(I)Ljava/lang/String;", "GetBcrSymbologyToText_IHandler")]
		public virtual unsafe string? BcrSymbologyToText (int p0)
		{
			const string __id = "bcrSymbologyToText.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// TransferLocalRef gives GetString ownership of the returned local reference.
			// GetString reads it into a managed string and releases it, so no separate delete is
			// needed.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args)!.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Uses an Action delegate because checkSignatureTimeout returns void and takes no
		/// arguments beyond the environment and receiver.
		/// </summary>
		static Delegate GetCheckSignatureTimeoutHandler ()
		{
			if (cb_checkSignatureTimeout == null)
				cb_checkSignatureTimeout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckSignatureTimeout);
			return cb_checkSignatureTimeout;
		}

		static void n_CheckSignatureTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckSignatureTimeout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Because the method is protected, only this class and subclasses call it from managed
		/// code, while Java still reaches an override through the handler.
		/// </summary>
		[Register ("checkSignatureTimeout", "()V", "GetCheckSignatureTimeoutHandler")]
		protected virtual unsafe void CheckSignatureTimeout ()
		{
			// Passes null as the argument pointer because the ()V signature has no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkSignatureTimeout.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the handler for closeBarcode, a ([B)Z method.
		/// </summary>
		static Delegate GetCloseBarcode_arrayBHandler ()
		{
			if (cb_closeBarcode_arrayB == null)
				cb_closeBarcode_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CloseBarcode_arrayB);
			return cb_closeBarcode_arrayB;
		}

		static bool n_CloseBarcode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.CloseBarcode (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java's closeBarcode; the byte[] follows the same in/out copy rules as the bcr*
		/// methods.
		/// </summary>
		[Register ("closeBarcode", "([B)Z", "GetCloseBarcode_arrayBHandler")]
		public virtual unsafe bool CloseBarcode (byte[]? p0)
		{
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("closeBarcode.([B)Z", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the handler for closePrinter.
		/// </summary>
		static Delegate GetClosePrinter_arrayBHandler ()
		{
			if (cb_closePrinter_arrayB == null)
				cb_closePrinter_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ClosePrinter_arrayB);
			return cb_closePrinter_arrayB;
		}

		static bool n_ClosePrinter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.ClosePrinter (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java's closePrinter with one byte[] and a boolean result.
		/// </summary>
		[Register ("closePrinter", "([B)Z", "GetClosePrinter_arrayBHandler")]
		public virtual unsafe bool ClosePrinter (byte[]? p0)
		{
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("closePrinter.([B)Z", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the handler for doTransaction, whose two arguments are Java objects rather than
		/// arrays.
		/// </summary>
		static Delegate GetDoTransaction_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_Handler ()
		{
			if (cb_doTransaction_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_ == null)
				cb_doTransaction_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DoTransaction_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_);
			return cb_doTransaction_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_;
		}

		static bool n_DoTransaction_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java handles as TransactionIn and TransactionOut peers that refer to the
			// Java objects themselves, so unlike the byte[] methods there is no copy-back step.
			global::Com.Sybeno.Pclservice.TransactionIn? p0 = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.TransactionIn> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Sybeno.Pclservice.TransactionOut? p1 = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.TransactionOut> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence nullability warnings; a null Java argument
			// reaches DoTransaction as null.
			bool __ret = __this.DoTransaction (p0!, p1!);
			return __ret;
		}
#pragma warning restore 0169
	}
}
