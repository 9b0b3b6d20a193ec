// The stretches of the generated PclService binding that the first commit lacks (its own _members, the methods from
// DoTransaction to the printText handler, and from SubmitSignatureWithImage to unregisterCallback), written as the
// generated members around them are.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sybeno.Pclservice
{
	public partial class PclService
	{
		/// <summary>
		/// Peer description for the Java PclService class. Every outgoing method below finds its
		/// Java method through _members.InstanceMethods by a name-plus-descriptor key, which
		/// resolves the method ID on first use and reuses it after that.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sybeno/pclservice/PclService", typeof (PclService));

		/// <summary>
		/// The third Register argument names the handler method the runtime calls to get the
		/// delegate for calls arriving from Java. The first two arguments are the Java method name
		/// and its descriptor.
		/// </summary>
		[Register ("doTransaction", "(Lcom/sybeno/pclservice/TransactionIn;Lcom/sybeno/pclservice/TransactionOut;)Z", "GetDoTransaction_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_Handler")]
		public virtual unsafe bool DoTransaction (global::Com.Sybeno.Pclservice.TransactionIn p0, global::Com.Sybeno.Pclservice.TransactionOut p1)
		{
			// The key has the form name.descriptor. This descriptor means two object parameters
			// and a boolean (Z) result.
			const string __id = "doTransaction.(Lcom/sybeno/pclservice/TransactionIn;Lcom/sybeno/pclservice/TransactionOut;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null objects go to Java as null references; otherwise their existing handles are
				// passed, so no new references are created and none need freeing.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeVirtualBooleanMethod picks virtual or non-virtual JNI dispatch from the
				// managed type of this. That way, a managed subclass override that calls base
				// reaches the Java implementation instead of re-entering itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds, on first request, and caches the delegate for calls arriving from Java's
		/// doTransactionEx. The Func type lists the JNI env, this, the seven parameters in order,
		/// and the boolean result last.
		/// </summary>
		static Delegate GetDoTransactionEx_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_IarrayBJarrayBarrayJHandler ()
		{
			if (cb_doTransactionEx_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_IarrayBJarrayBarrayJ == null)
				cb_doTransactionEx_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_IarrayBJarrayBarrayJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, long, IntPtr, IntPtr, bool>) n_DoTransactionEx_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_IarrayBJarrayBarrayJ);
			return cb_doTransactionEx_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_IarrayBJarrayBarrayJ;
		}

		/// <summary>
		/// Incoming direction for doTransactionEx. The object handles are wrapped as managed peers
		/// without taking over their references, and the three arrays are copied into new managed
		/// arrays before the implementation runs.
		/// </summary>
		static bool n_DoTransactionEx_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_IarrayBJarrayBarrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, long p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sybeno.Pclservice.TransactionIn p0 = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.TransactionIn> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Sybeno.Pclservice.TransactionOut p1 = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.TransactionOut> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p5 = (byte[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// p6 is a Java long array, so it is read as long[].
			long[] p6 = (long[]) JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (long));
			bool __ret = __this.DoTransactionEx (p0, p1, p2, p3, p4, p5, p6);
			// Copying each managed array back into its Java array after the call lets values the
			// implementation wrote reach the Java caller. Any array that arrived as null is
			// skipped.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
			if (p6 != null)
				JNIEnv.CopyArray (p6, native_p6);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("doTransactionEx", "(Lcom/sybeno/pclservice/TransactionIn;Lcom/sybeno/pclservice/TransactionOut;I[BJ[B[J)Z", "GetDoTransactionEx_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_IarrayBJarrayBarrayJHandler")]
		public virtual unsafe bool DoTransactionEx (global::Com.Sybeno.Pclservice.TransactionIn p0, global::Com.Sybeno.Pclservice.TransactionOut p1, int p2, byte[] p3, long p4, byte[] p5, long[] p6)
		{
			// After the two objects, the descriptor lists an int, a byte array, a long, a byte
			// array and a long array, in the order of p2 to p6.
			const string __id = "doTransactionEx.(Lcom/sybeno/pclservice/TransactionIn;Lcom/sybeno/pclservice/TransactionOut;I[BJ[B[J)Z";
			// Each managed array is copied into a new Java array local reference before the try.
			// This method owns those references, and the finally block frees them.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Runs even if the Java method throws. The Java arrays' contents are copied back
				// into p3, p5 and p6 so the call can fill them as outputs, and then each local
				// reference is freed; null inputs are skipped entirely.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
				if (p6 != null) {
					JNIEnv.CopyArray (native_p6, p6);
					JNIEnv.DeleteLocalRef (native_p6);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to doUpdate, which takes one byte array and returns a
		/// boolean.
		/// </summary>
		static Delegate GetDoUpdate_arrayBHandler ()
		{
			if (cb_doUpdate_arrayB == null)
				cb_doUpdate_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DoUpdate_arrayB);
			return cb_doUpdate_arrayB;
		}

		/// <summary>
		/// The Java array is copied into a managed byte[] for the implementation and copied back
		/// afterwards, so edits made in managed code are visible to the Java caller.
		/// </summary>
		static bool n_DoUpdate_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.DoUpdate (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor ([B)Z means a single byte array parameter and a boolean result.
		/// </summary>
		[Register ("doUpdate", "([B)Z", "GetDoUpdate_arrayBHandler")]
		public virtual unsafe bool DoUpdate (byte[] p0)
		{
			const string __id = "doUpdate.([B)Z";
			// Java copy of p0, held as a local reference that this call owns.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Copy back, then release: whatever the Java method left in the array is written
				// into p0 before the local reference is freed. A null p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for enableDebugLog, an Action because the Java method returns nothing.
		/// </summary>
		static Delegate GetEnableDebugLog_ZHandler ()
		{
			if (cb_enableDebugLog_Z == null)
				cb_enableDebugLog_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableDebugLog_Z);
			return cb_enableDebugLog_Z;
		}

		/// <summary>
		/// A Java boolean arrives as a managed bool and is passed on unchanged, and nothing needs
		/// copying back.
		/// </summary>
		static void n_EnableDebugLog_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableDebugLog (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor (Z)V means one boolean parameter and no result.
		/// </summary>
		[Register ("enableDebugLog", "(Z)V", "GetEnableDebugLog_ZHandler")]
		public virtual unsafe void EnableDebugLog (bool p0)
		{
			const string __id = "enableDebugLog.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for flushMessages, which takes no arguments and returns a boolean.
		/// </summary>
		static Delegate GetFlushMessagesHandler ()
		{
			if (cb_flushMessages == null)
				cb_flushMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_FlushMessages);
			return cb_flushMessages;
		}

		static bool n_FlushMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.FlushMessages ();
			return __ret;
		}
#pragma warning restore 0169

		[Register ("flushMessages", "()Z", "GetFlushMessagesHandler")]
		public virtual unsafe bool FlushMessages ()
		{
			const string __id = "flushMessages.()Z";
			try {
				// There are no parameters, so a null argument pointer is passed.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetBatteryLevel_arrayIHandler ()
		{
			if (cb_getBatteryLevel_arrayI == null)
				cb_getBatteryLevel_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetBatteryLevel_arrayI);
			return cb_getBatteryLevel_arrayI;
		}

		/// <summary>
		/// Same copy-in, call, copy-back shape as the byte-array handlers, but the array is an int
		/// array, read as int[].
		/// </summary>
		static bool n_GetBatteryLevel_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			bool __ret = __this.GetBatteryLevel (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor ([I)Z means one int array and a boolean result. Values the Java side
		/// writes into the array are copied back into p0 in the finally block.
		/// </summary>
		[Register ("getBatteryLevel", "([I)Z", "GetGetBatteryLevel_arrayIHandler")]
		public virtual unsafe bool GetBatteryLevel (int[] p0)
		{
			const string __id = "getBatteryLevel.([I)Z";
			// The Java array has exactly p0's length and cannot be resized, so p0 must be sized
			// before the call to hold whatever the Java method writes.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetFullSerialNumber_arrayBHandler ()
		{
			if (cb_getFullSerialNumber_arrayB == null)
				cb_getFullSerialNumber_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetFullSerialNumber_arrayB);
			return cb_getFullSerialNumber_arrayB;
		}

		/// <summary>
		/// Byte-array handler for getFullSerialNumber. The implementation receives a managed copy,
		/// and its writes are copied back to the Java array before the boolean result returns.
		/// </summary>
		static bool n_GetFullSerialNumber_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.GetFullSerialNumber (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing call with the same array round trip as DoUpdate: p0 is copied to Java, passed,
		/// and copied back. The Java side sees an array of p0's length, so p0 must be allocated at
		/// the size the result needs.
		/// </summary>
		[Register ("getFullSerialNumber", "([B)Z", "GetGetFullSerialNumber_arrayBHandler")]
		public virtual unsafe bool GetFullSerialNumber (byte[] p0)
		{
			const string __id = "getFullSerialNumber.([B)Z";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetPrinterStatus_arrayBHandler ()
		{
			if (cb_getPrinterStatus_arrayB == null)
				cb_getPrinterStatus_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetPrinterStatus_arrayB);
			return cb_getPrinterStatus_arrayB;
		}

		/// <summary>
		/// Handler for getPrinterStatus, with the same managed copy, call and copy-back around a
		/// single byte array.
		/// </summary>
		static bool n_GetPrinterStatus_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.GetPrinterStatus (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor ([B)Z applies here too. The result arrives both as the boolean and as
		/// whatever bytes the Java method left in p0.
		/// </summary>
		[Register ("getPrinterStatus", "([B)Z", "GetGetPrinterStatus_arrayBHandler")]
		public virtual unsafe bool GetPrinterStatus (byte[] p0)
		{
			const string __id = "getPrinterStatus.([B)Z";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSPMCIVersion_arrayBHandler ()
		{
			if (cb_getSPMCIVersion_arrayB == null)
				cb_getSPMCIVersion_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetSPMCIVersion_arrayB);
			return cb_getSPMCIVersion_arrayB;
		}

		/// <summary>
		/// Handler for getSPMCIVersion, with the usual byte-array round trip and the boolean
		/// returned to Java.
		/// </summary>
		static bool n_GetSPMCIVersion_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.GetSPMCIVersion (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing getSPMCIVersion: copies p0 into a Java array, calls, then copies the array back
		/// into p0 and frees the local reference.
		/// </summary>
		[Register ("getSPMCIVersion", "([B)Z", "GetGetSPMCIVersion_arrayBHandler")]
		public virtual unsafe bool GetSPMCIVersion (byte[] p0)
		{
			const string __id = "getSPMCIVersion.([B)Z";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTerminalComponents_Ljava_lang_String_Handler ()
		{
			if (cb_getTerminalComponents_Ljava_lang_String_ == null)
				cb_getTerminalComponents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetTerminalComponents_Ljava_lang_String_);
			return cb_getTerminalComponents_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string. Unlike the arrays, nothing is copied
		/// back, since neither a Java nor a managed string can be changed in place.
		/// </summary>
		static bool n_GetTerminalComponents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetTerminalComponents (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor (Ljava/lang/String;)Z means one string and a boolean result.
		/// </summary>
		[Register ("getTerminalComponents", "(Ljava/lang/String;)Z", "GetGetTerminalComponents_Ljava_lang_String_Handler")]
		public virtual unsafe bool GetTerminalComponents (string p0)
		{
			const string __id = "getTerminalComponents.(Ljava/lang/String;)Z";
			// New Java string local reference for p0, freed unconditionally in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTerminalInfo_arrayBarrayBHandler ()
		{
			if (cb_getTerminalInfo_arrayBarrayB == null)
				cb_getTerminalInfo_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_GetTerminalInfo_arrayBarrayB);
			return cb_getTerminalInfo_arrayBarrayB;
		}

		/// <summary>
		/// Two byte arrays, each copied into managed form before the call and back afterwards. A
		/// null on either one only skips its own copy-back.
		/// </summary>
		static bool n_GetTerminalInfo_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.GetTerminalInfo (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor ([B[B)Z means two byte arrays and a boolean result.
		/// </summary>
		[Register ("getTerminalInfo", "([B[B)Z", "GetGetTerminalInfo_arrayBarrayBHandler")]
		public virtual unsafe bool GetTerminalInfo (byte[] p0, byte[] p1)
		{
			const string __id = "getTerminalInfo.([B[B)Z";
			// Both Java copies are made before the try, so the finally block can copy back and
			// free each one even if the call throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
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
		static Delegate GetGetTerminalTime_arrayBHandler ()
		{
			if (cb_getTerminalTime_arrayB == null)
				cb_getTerminalTime_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetTerminalTime_arrayB);
			return cb_getTerminalTime_arrayB;
		}

		/// <summary>
		/// Handler for getTerminalTime, copying the byte array in for the implementation and back
		/// out to Java afterwards.
		/// </summary>
		static bool n_GetTerminalTime_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.GetTerminalTime (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing getTerminalTime: whatever bytes the Java method writes into its copy end up in
		/// p0 once the finally block runs.
		/// </summary>
		[Register ("getTerminalTime", "([B)Z", "GetGetTerminalTime_arrayBHandler")]
		public virtual unsafe bool GetTerminalTime (byte[] p0)
		{
			const string __id = "getTerminalTime.([B)Z";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetInputSimul_arrayBHandler ()
		{
			if (cb_inputSimul_arrayB == null)
				cb_inputSimul_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InputSimul_arrayB);
			return cb_inputSimul_arrayB;
		}

		/// <summary>
		/// Handler for inputSimul, with the same byte-array round trip; the boolean result is
		/// returned to Java unchanged.
		/// </summary>
		static bool n_InputSimul_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.InputSimul (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing inputSimul: p0 is sent as a Java array copy, which is copied back and released
		/// after the call.
		/// </summary>
		[Register ("inputSimul", "([B)Z", "GetInputSimul_arrayBHandler")]
		public virtual unsafe bool InputSimul (byte[] p0)
		{
			const string __id = "inputSimul.([B)Z";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetIsPrinterBatteryLow_arrayBHandler ()
		{
			if (cb_isPrinterBatteryLow_arrayB == null)
				cb_isPrinterBatteryLow_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPrinterBatteryLow_arrayB);
			return cb_isPrinterBatteryLow_arrayB;
		}

		/// <summary>
		/// Handler for isPrinterBatteryLow: the byte array is copied in, the managed method runs,
		/// and the array is copied back.
		/// </summary>
		static bool n_IsPrinterBatteryLow_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.IsPrinterBatteryLow (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing isPrinterBatteryLow: besides the boolean result, any bytes the Java side writes
		/// are copied back into p0.
		/// </summary>
		[Register ("isPrinterBatteryLow", "([B)Z", "GetIsPrinterBatteryLow_arrayBHandler")]
		public virtual unsafe bool IsPrinterBatteryLow (byte[] p0)
		{
			const string __id = "isPrinterBatteryLow.([B)Z";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetIsPrinterConnected_arrayBHandler ()
		{
			if (cb_isPrinterConnected_arrayB == null)
				cb_isPrinterConnected_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPrinterConnected_arrayB);
			return cb_isPrinterConnected_arrayB;
		}

		/// <summary>
		/// Handler for isPrinterConnected, with the same copy-in, call and copy-back of one byte
		/// array.
		/// </summary>
		static bool n_IsPrinterConnected_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.IsPrinterConnected (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing isPrinterConnected: p0 round-trips through a Java array local reference that
		/// the finally block frees.
		/// </summary>
		[Register ("isPrinterConnected", "([B)Z", "GetIsPrinterConnected_arrayBHandler")]
		public virtual unsafe bool IsPrinterConnected (byte[] p0)
		{
			const string __id = "isPrinterConnected.([B)Z";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetLaunchM2OSShortcut_arrayBHandler ()
		{
			if (cb_launchM2OSShortcut_arrayB == null)
				cb_launchM2OSShortcut_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_LaunchM2OSShortcut_arrayB);
			return cb_launchM2OSShortcut_arrayB;
		}

		/// <summary>
		/// Handler for launchM2OSShortcut, with the usual single byte-array round trip and boolean
		/// result.
		/// </summary>
		static bool n_LaunchM2OSShortcut_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.LaunchM2OSShortcut (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing launchM2OSShortcut: p0 is copied to Java, passed, copied back and released.
		/// </summary>
		[Register ("launchM2OSShortcut", "([B)Z", "GetLaunchM2OSShortcut_arrayBHandler")]
		public virtual unsafe bool LaunchM2OSShortcut (byte[] p0)
		{
			const string __id = "launchM2OSShortcut.([B)Z";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Func returning IntPtr, because the handler hands Java back a reference to the binder
		/// rather than a primitive.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The intent handle is wrapped as a managed Intent without taking ownership.
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed binder returned by OnBind into a new local
			// reference, which Java receives as the result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides OnBind of the base service type. The descriptor means it takes an Intent and
		/// returns an IBinder.
		/// </summary>
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent p0)
		{
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The object result comes back as a JNI reference. GetObject takes it over with
				// TransferLocalRef, so the returned wrapper owns it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetOpenBarcode_arrayBHandler ()
		{
			if (cb_openBarcode_arrayB == null)
				cb_openBarcode_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OpenBarcode_arrayB);
			return cb_openBarcode_arrayB;
		}

		/// <summary>
		/// Handler for openBarcode: one byte array in and back out around the call, with a boolean
		/// result.
		/// </summary>
		static bool n_OpenBarcode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.OpenBarcode (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing openBarcode: p0 goes to Java as a copy and is refreshed from it after the call.
		/// </summary>
		[Register ("openBarcode", "([B)Z", "GetOpenBarcode_arrayBHandler")]
		public virtual unsafe bool OpenBarcode (byte[] p0)
		{
			const string __id = "openBarcode.([B)Z";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetOpenBarcodeWithInactivityTo_IarrayBHandler ()
		{
			if (cb_openBarcodeWithInactivityTo_IarrayB == null)
				cb_openBarcodeWithInactivityTo_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OpenBarcodeWithInactivityTo_IarrayB);
			return cb_openBarcodeWithInactivityTo_IarrayB;
		}

		/// <summary>
		/// The int argument passes through unchanged; only the byte array is copied in and back.
		/// </summary>
		static bool n_OpenBarcodeWithInactivityTo_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.OpenBarcodeWithInactivityTo (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor (I[B)Z means an int, then a byte array, and a boolean result.
		/// </summary>
		[Register ("openBarcodeWithInactivityTo", "(I[B)Z", "GetOpenBarcodeWithInactivityTo_IarrayBHandler")]
		public virtual unsafe bool OpenBarcodeWithInactivityTo (int p0, byte[] p1)
		{
			const string __id = "openBarcodeWithInactivityTo.(I[B)Z";
			// Only p1 needs a Java copy, since p0 is an int passed by value.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetOpenPrinter_arrayBHandler ()
		{
			if (cb_openPrinter_arrayB == null)
				cb_openPrinter_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OpenPrinter_arrayB);
			return cb_openPrinter_arrayB;
		}

		/// <summary>
		/// Handler for openPrinter, with the usual single byte-array round trip.
		/// </summary>
		static bool n_OpenPrinter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.OpenPrinter (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing openPrinter: p0 is copied to a Java array, passed, copied back and released in
		/// the finally block.
		/// </summary>
		[Register ("openPrinter", "([B)Z", "GetOpenPrinter_arrayBHandler")]
		public virtual unsafe bool OpenPrinter (byte[] p0)
		{
			const string __id = "openPrinter.([B)Z";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintBitmap_arrayBIarrayBHandler ()
		{
			if (cb_printBitmap_arrayBIarrayB == null)
				cb_printBitmap_arrayBIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_PrintBitmap_arrayBIarrayB);
			return cb_printBitmap_arrayBIarrayB;
		}

		/// <summary>
		/// Two byte arrays around an int: both arrays round trip, and the int passes straight
		/// through.
		/// </summary>
		static bool n_PrintBitmap_arrayBIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.PrintBitmap (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor ([BI[B)Z means a byte array, an int, a byte array, and a boolean result.
		/// </summary>
		[Register ("printBitmap", "([BI[B)Z", "GetPrintBitmap_arrayBIarrayBHandler")]
		public virtual unsafe bool PrintBitmap (byte[] p0, int p1, byte[] p2)
		{
			const string __id = "printBitmap.([BI[B)Z";
			// Java copies of both arrays are created before the try, so the finally block can copy
			// back and release each one.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintBitmapObject_Landroid_graphics_Bitmap_arrayBHandler ()
		{
			if (cb_printBitmapObject_Landroid_graphics_Bitmap_arrayB == null)
				cb_printBitmapObject_Landroid_graphics_Bitmap_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PrintBitmapObject_Landroid_graphics_Bitmap_arrayB);
			return cb_printBitmapObject_Landroid_graphics_Bitmap_arrayB;
		}

		/// <summary>
		/// The bitmap handle is wrapped without taking ownership, and only the byte array is copied
		/// back after the call.
		/// </summary>
		static bool n_PrintBitmapObject_Landroid_graphics_Bitmap_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.PrintBitmapObject (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor (Landroid/graphics/Bitmap;[B)Z means a bitmap, then a byte array, and a
		/// boolean result.
		/// </summary>
		[Register ("printBitmapObject", "(Landroid/graphics/Bitmap;[B)Z", "GetPrintBitmapObject_Landroid_graphics_Bitmap_arrayBHandler")]
		public virtual unsafe bool PrintBitmapObject (global::Android.Graphics.Bitmap p0, byte[] p1)
		{
			const string __id = "printBitmapObject.(Landroid/graphics/Bitmap;[B)Z";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bitmap is sent as a null reference; otherwise the bitmap's own handle is
				// passed. Only the array's local reference needs releasing afterwards.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintLogo_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_printLogo_Ljava_lang_String_arrayB == null)
				cb_printLogo_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PrintLogo_Ljava_lang_String_arrayB);
			return cb_printLogo_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// String and byte array: the string is copied in only, while the array is copied in and
		/// back out.
		/// </summary>
		static bool n_PrintLogo_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.PrintLogo (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor (Ljava/lang/String;[B)Z means a string, then a byte array, and a boolean
		/// result.
		/// </summary>
		[Register ("printLogo", "(Ljava/lang/String;[B)Z", "GetPrintLogo_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe bool PrintLogo (string p0, byte[] p1)
		{
			const string __id = "printLogo.(Ljava/lang/String;[B)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// The string's local reference is freed whether or not p0 was null. The array is
				// copied back and freed only when p1 was non-null.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintText_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_printText_Ljava_lang_String_arrayB == null)
				cb_printText_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PrintText_Ljava_lang_String_arrayB);
			return cb_printText_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Handler for Java calls to printText. It copies the string in, copies the byte array in
		/// and then back, and returns the boolean result to Java.
		/// </summary>
		static bool n_PrintText_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.PrintText (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor (Landroid/graphics/Bitmap;)V means one bitmap and no result.
		/// </summary>
		[Register ("submitSignatureWithImage", "(Landroid/graphics/Bitmap;)V", "GetSubmitSignatureWithImage_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SubmitSignatureWithImage (global::Android.Graphics.Bitmap p0)
		{
			const string __id = "submitSignatureWithImage.(Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap becomes a null Java reference; otherwise the bitmap's existing
				// handle is passed, so nothing is freed afterwards.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for tmsReadParam, which takes five string arrays and a byte array and
		/// returns a boolean. That makes eight parameters once the JNI env and this are counted.
		/// </summary>
		static Delegate GetTmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayBHandler ()
		{
			if (cb_tmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayB == null)
				cb_tmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_TmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayB);
			return cb_tmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayB;
		}

		static bool n_TmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java String[] is copied into a new managed string[] before the call, so the
			// implementation works on copies.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[] p2 = (string[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[] p3 = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[] p4 = (string[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (string));
			byte[] p5 = (byte[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.TmsReadParam (p0, p1, p2, p3, p4, p5);
			// After the call, all six arrays are copied back, so strings the implementation stores
			// into the string arrays, and bytes into p5, reach the Java caller. Arrays that
			// arrived null are skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor lists five String[] parameters, then a byte array, and a boolean result.
		/// </summary>
		[Register ("tmsReadParam", "([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[B)Z", "GetTmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayBHandler")]
		public virtual unsafe bool TmsReadParam (string[] p0, string[] p1, string[] p2, string[] p3, string[] p4, byte[] p5)
		{
			const string __id = "tmsReadParam.([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[B)Z";
			// Six Java array local references, one per parameter, all created before the try so
			// the finally block can handle each one.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Each non-null array is copied back after the call, so entries the Java side
				// fills in appear in the managed arrays, and then its local reference is freed.
				// The arrays keep their length, so p0 to p4 must already have as many slots as the
				// Java side fills.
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
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetTmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_tmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB == null)
				cb_tmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_TmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB);
			return cb_tmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// The four strings are copied in only, while the trailing byte array is copied in and back
		/// out.
		/// </summary>
		static bool n_TmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.TmsWriteParam (p0, p1, p2, p3, p4);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor means four strings, then a byte array, and a boolean result.
		/// </summary>
		[Register ("tmsWriteParam", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)Z", "GetTmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe bool TmsWriteParam (string p0, string p1, string p2, string p3, byte[] p4)
		{
			const string __id = "tmsWriteParam.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)Z";
			// Four Java string local references and one array reference, all owned by this call
			// and released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// The string references are freed unconditionally. Only the array gets the
				// copy-back, and only when p4 was non-null.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for unregisterCallback, which takes one object parameter and returns nothing.
		/// </summary>
		static Delegate GetUnregisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_Handler ()
		{
			if (cb_unregisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_ == null)
				cb_unregisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_);
			return cb_unregisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_;
		}

		static void n_UnregisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.PclService __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.PclService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle is wrapped as the managed IPclServiceCallback without taking
			// over the reference.
			global::Com.Sybeno.Pclservice.IPclServiceCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor (Lcom/sybeno/pclservice/IPclServiceCallback;)V means one callback object
		/// and no result.
		/// </summary>
		[Register ("unregisterCallback", "(Lcom/sybeno/pclservice/IPclServiceCallback;)V", "GetUnregisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_Handler")]
		public virtual unsafe void UnregisterCallback (global::Com.Sybeno.Pclservice.IPclServiceCallback p0)
		{
			const string __id = "unregisterCallback.(Lcom/sybeno/pclservice/IPclServiceCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A callback is passed by its existing handle, and null goes as a null reference,
				// so no reference is created or freed here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
