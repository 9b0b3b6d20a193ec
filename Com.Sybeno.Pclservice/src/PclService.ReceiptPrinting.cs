/*
 * Binds a Java service's receipt-printing, messaging, terminal-setting and signature members to C#
 * through JNI, and each bound member works in both directions. A managed call such as SendMessage
 * turns its arguments into JNI local references and packs them into a stack-allocated argument
 * block in signature order. It then invokes the Java method by a name-plus-signature key and, once
 * the call is done, copies arrays back so that Java's writes reach the caller. A Java call into a
 * managed subclass that overrides a member arrives at a static n_ method, which Java reaches
 * through the Get...Handler named in that member's Register attribute. Each getter builds its
 * delegate once and caches it in a static cb_ field. The n_ method finds the managed peer, copies
 * arrays into managed form, calls the virtual method, and writes array contents back to the Java
 * arrays before returning.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Com.Sybeno.Pclservice
{
    public partial class PclService
    {
        /// <summary>
        /// The Register attribute ties this method to Java's printText, whose JNI signature takes a
        /// String and a byte[] and returns boolean. The third argument names the handler getter the
        /// runtime uses when a managed subclass overrides the method.
        /// </summary>
        [Register("printText", "(Ljava/lang/String;[B)Z", "GetPrintText_Ljava_lang_String_arrayBHandler")]
        public virtual unsafe bool PrintText(string p0, byte[] p1)
        {
            // NewString and NewArray create JNI local references that hold copies of the managed
            // values, so the Java method works on these copies and not on p0 or p1 themselves.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            IntPtr nativeP1 = JNIEnv.NewArray(p1);
            try
            {
                // The argument block lives on the stack with one slot per Java parameter, filled
                // in signature order. It needs no heap allocation or release, because it goes away
                // when the method returns.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(nativeP1);
                // The key is the Java method name, a dot, then the JNI signature. It must match
                // the Register attribute exactly, or the Java method cannot be resolved.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("printText.(Ljava/lang/String;[B)Z", this, args);
            }
            finally
            {
                // The string reference is released without a check because Java strings are
                // immutable, so nothing needs copying back.
                JNIEnv.DeleteLocalRef(nativeP0);
                if (p1 != null)
                {
                    // The copy has to come before the delete. Java may have written into its byte
                    // array, and CopyArray reads those bytes back into p1 only while the local
                    // reference is still valid.
                    JNIEnv.CopyArray(nativeP1, p1);
                    JNIEnv.DeleteLocalRef(nativeP1);
                }
            }
        }

        /// <summary>
        /// The binding runtime asks for this getter when a managed subclass overrides
        /// ReceiveMessage. It creates the JNI-callable delegate on the first request and returns
        /// the same cached instance on every later one.
        /// </summary>
        private static Delegate GetReceiveMessage_arrayBarrayIHandler()
        {
            if (cb_receiveMessage_arrayBarrayI == null)
            {
                // Wraps the static callback in a delegate that JNI can call as a native method.
                // The Func's type arguments mirror the native shape: JNIEnv pointer, this handle,
                // two array handles, then the boolean result.
                cb_receiveMessage_arrayBarrayI = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_ReceiveMessage_arrayBarrayI));
            }
            return cb_receiveMessage_arrayBarrayI;
        }

        /// <summary>
        /// Entry point from Java. All handles are borrowed from the Java caller, hence
        /// DoNotTransfer, so the managed wrappers neither take ownership of these references nor
        /// release them.
        /// </summary>
        private static bool n_ReceiveMessage_arrayBarrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java arrays' contents into managed arrays, which the override
            // may modify freely.
            byte[] buffer = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int[] length = (int[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
            // Virtual dispatch reaches the subclass override that caused this callback to be
            // registered.
            bool result = service.ReceiveMessage(buffer, length);
            if (buffer != null)
            {
                // Writes the override's changes back into the Java caller's arrays. The managed
                // arrays are separate copies, so without this step any values filled in on the C#
                // side would never reach Java.
                JNIEnv.CopyArray(buffer, native_p0);
            }
            if (length != null)
            {
                JNIEnv.CopyArray(length, native_p1);
            }
            return result;
        }

        /// <summary>
        /// Java side: receiveMessage takes a byte[] and an int[] and returns boolean, so each array
        /// can carry data in both directions.
        /// </summary>
        [Register("receiveMessage", "([B[I)Z", "GetReceiveMessage_arrayBarrayIHandler")]
        public virtual unsafe bool ReceiveMessage(byte[] p0, int[] p1)
        {
            // Both arrays are copied into new Java arrays before the call and copied back after
            // it. Whatever the Java method writes into the byte buffer or the int array is
            // therefore visible in p0 and p1 on return.
            IntPtr nativeP0 = JNIEnv.NewArray(p0);
            IntPtr nativeP1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(nativeP1);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("receiveMessage.([B[I)Z", this, args);
            }
            finally
            {
                // Each array is handled separately, so a null p0 does not stop p1 from being
                // copied back and released.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeP0, p0);
                    JNIEnv.DeleteLocalRef(nativeP0);
                }
                if (p1 != null)
                {
                    JNIEnv.CopyArray(nativeP1, p1);
                    JNIEnv.DeleteLocalRef(nativeP1);
                }
            }
        }

        /// <summary>
        /// Same lazy, cached delegate creation as the other getters, here for a callback with no
        /// return value.
        /// </summary>
        private static Delegate GetRegisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_Handler()
        {
            if (cb_registerCallback_Lcom_sybeno_pclservice_IPclServiceCallback_ == null)
            {
                cb_registerCallback_Lcom_sybeno_pclservice_IPclServiceCallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RegisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_));
            }
            return cb_registerCallback_Lcom_sybeno_pclservice_IPclServiceCallback_;
        }

        /// <summary>
        /// The callback arrives as a Java object handle and is resolved to its managed
        /// IPclServiceCallback wrapper before the override is called.
        /// </summary>
        private static void n_RegisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IPclServiceCallback callback = Java.Lang.Object.GetObject<IPclServiceCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            service.RegisterCallback(callback);
        }

        [Register("registerCallback", "(Lcom/sybeno/pclservice/IPclServiceCallback;)V", "GetRegisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_Handler")]
        public virtual unsafe void RegisterCallback(IPclServiceCallback p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null callback becomes a null Java reference. A non-null one is cast to
            // Java.Lang.Object to reach its existing handle, and that cast throws
            // InvalidCastException for an implementation that is not a Java.Lang.Object. No new
            // local reference is made here, so nothing needs releasing afterwards.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("registerCallback.(Lcom/sybeno/pclservice/IPclServiceCallback;)V", this, args);
        }

        private static Delegate GetResetTerminal_IHandler()
        {
            if (cb_resetTerminal_I == null)
            {
                cb_resetTerminal_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, bool>(n_ResetTerminal_I));
            }
            return cb_resetTerminal_I;
        }

        /// <summary>
        /// A primitive int arrives by value, so there are no references to convert or copy back,
        /// and the override's boolean goes straight to Java.
        /// </summary>
        private static bool n_ResetTerminal_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            return Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetTerminal(p0);
        }

        [Register("resetTerminal", "(I)Z", "GetResetTerminal_IHandler")]
        public virtual unsafe bool ResetTerminal(int p0)
        {
            // The int goes straight into the single slot, and the boolean that Java returns is
            // passed to the caller unchanged.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("resetTerminal.(I)Z", this, args);
        }

        private static Delegate GetSendMessage_arrayBarrayIHandler()
        {
            if (cb_sendMessage_arrayBarrayI == null)
            {
                cb_sendMessage_arrayBarrayI = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_SendMessage_arrayBarrayI));
            }
            return cb_sendMessage_arrayBarrayI;
        }

        /// <summary>
        /// Same shape as the receive path. Both arrays are copied in and handed to the override,
        /// then copied back, so changes the override makes to either array reach the Java caller.
        /// </summary>
        private static bool n_SendMessage_arrayBarrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] buffer = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int[] length = (int[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
            bool result = service.SendMessage(buffer, length);
            if (buffer != null)
            {
                JNIEnv.CopyArray(buffer, native_p0);
            }
            if (length != null)
            {
                JNIEnv.CopyArray(length, native_p1);
            }
            return result;
        }

        [Register("sendMessage", "([B[I)Z", "GetSendMessage_arrayBarrayIHandler")]
        public virtual unsafe bool SendMessage(byte[] p0, int[] p1)
        {
            // The arrays are in/out exactly as in ReceiveMessage: any contents or counts the Java
            // method writes come back in p0 and p1 through the finally block, even if the call
            // throws.
            IntPtr nativeP0 = JNIEnv.NewArray(p0);
            IntPtr nativeP1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(nativeP1);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("sendMessage.([B[I)Z", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeP0, p0);
                    JNIEnv.DeleteLocalRef(nativeP0);
                }
                if (p1 != null)
                {
                    JNIEnv.CopyArray(nativeP1, p1);
                    JNIEnv.DeleteLocalRef(nativeP1);
                }
            }
        }

        /// <summary>
        /// Delegate for a callback whose only parameter besides this is one byte array.
        /// </summary>
        private static Delegate GetServerStatus_arrayBHandler()
        {
            if (cb_serverStatus_arrayB == null)
            {
                cb_serverStatus_arrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_ServerStatus_arrayB));
            }
            return cb_serverStatus_arrayB;
        }

        /// <summary>
        /// Apart from the boolean result, the byte array is the only channel back to Java, so
        /// copying it back after the override is what delivers any bytes the override writes.
        /// </summary>
        private static bool n_ServerStatus_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] status = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            bool result = service.ServerStatus(status);
            if (status != null)
            {
                JNIEnv.CopyArray(status, native_p0);
            }
            return result;
        }

        [Register("serverStatus", "([B)Z", "GetServerStatus_arrayBHandler")]
        public virtual unsafe bool ServerStatus(byte[] p0)
        {
            // One array reference is created and then copied back and released in finally, so
            // writes by the Java method reach p0.
            IntPtr nativeP0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeP0);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("serverStatus.([B)Z", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeP0, p0);
                    JNIEnv.DeleteLocalRef(nativeP0);
                }
            }
        }

        private static Delegate GetSetBacklightLock_IarrayBHandler()
        {
            if (cb_setBacklightLock_IarrayB == null)
            {
                cb_setBacklightLock_IarrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, bool>(n_SetBacklightLock_IarrayB));
            }
            return cb_setBacklightLock_IarrayB;
        }

        /// <summary>
        /// p0 is an int passed by value, so only native_p1 needs converting to a managed array and
        /// copying back.
        /// </summary>
        private static bool n_SetBacklightLock_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] result = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            bool success = service.SetBacklightLock(p0, result);
            if (result != null)
            {
                JNIEnv.CopyArray(result, native_p1);
            }
            return success;
        }

        [Register("setBacklightLock", "(I[B)Z", "GetSetBacklightLock_IarrayBHandler")]
        public virtual unsafe bool SetBacklightLock(int p0, byte[] p1)
        {
            // Only the array needs a JNI reference. The int goes straight into slot 0, matching
            // the (I[B)Z order of int first, then array.
            IntPtr nativeP1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(nativeP1);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setBacklightLock.(I[B)Z", this, args);
            }
            finally
            {
                if (p1 != null)
                {
                    JNIEnv.CopyArray(nativeP1, p1);
                    JNIEnv.DeleteLocalRef(nativeP1);
                }
            }
        }

        private static Delegate GetSetPrinterFont_IarrayBHandler()
        {
            if (cb_setPrinterFont_IarrayB == null)
            {
                cb_setPrinterFont_IarrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, bool>(n_SetPrinterFont_IarrayB));
            }
            return cb_setPrinterFont_IarrayB;
        }

        /// <summary>
        /// As with SetBacklightLock, the int is taken by value, and only the byte array makes the
        /// round trip through a managed copy.
        /// </summary>
        private static bool n_SetPrinterFont_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] result = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            bool success = service.SetPrinterFont(p0, result);
            if (result != null)
            {
                JNIEnv.CopyArray(result, native_p1);
            }
            return success;
        }

        [Register("setPrinterFont", "(I[B)Z", "GetSetPrinterFont_IarrayBHandler")]
        public virtual unsafe bool SetPrinterFont(int p0, byte[] p1)
        {
            // The int fills slot 0 and the array handle fills slot 1, matching the (I[B)Z
            // signature.
            IntPtr nativeP1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(nativeP1);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setPrinterFont.(I[B)Z", this, args);
            }
            finally
            {
                if (p1 != null)
                {
                    JNIEnv.CopyArray(nativeP1, p1);
                    JNIEnv.DeleteLocalRef(nativeP1);
                }
            }
        }

        private static Delegate GetSetSignatureCaptureResult_IHandler()
        {
            if (cb_setSignatureCaptureResult_I == null)
            {
                cb_setSignatureCaptureResult_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetSignatureCaptureResult_I));
            }
            return cb_setSignatureCaptureResult_I;
        }

        /// <summary>
        /// With a void result, the only thing that flows back to Java is whatever side effects the
        /// override has.
        /// </summary>
        private static void n_SetSignatureCaptureResult_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSignatureCaptureResult(p0);
        }

        [Register("setSignatureCaptureResult", "(I)V", "GetSetSignatureCaptureResult_IHandler")]
        public virtual unsafe void SetSignatureCaptureResult(int p0)
        {
            // The int is the only argument, and Java returns nothing, so no result or cleanup
            // follows the call.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setSignatureCaptureResult.(I)V", this, args);
        }

        private static Delegate GetSetTerminalTime_arrayBHandler()
        {
            if (cb_setTerminalTime_arrayB == null)
            {
                cb_setTerminalTime_arrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_SetTerminalTime_arrayB));
            }
            return cb_setTerminalTime_arrayB;
        }

        /// <summary>
        /// The byte array is copied into managed form for the override and written back afterwards,
        /// so any changes the override makes reach Java.
        /// </summary>
        private static bool n_SetTerminalTime_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] result = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            bool success = service.SetTerminalTime(result);
            if (result != null)
            {
                JNIEnv.CopyArray(result, native_p0);
            }
            return success;
        }

        [Register("setTerminalTime", "([B)Z", "GetSetTerminalTime_arrayBHandler")]
        public virtual unsafe bool SetTerminalTime(byte[] p0)
        {
            // The byte array round-trips: it is copied to Java, the Java method runs, and then any
            // bytes Java wrote are copied back into p0.
            IntPtr nativeP0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeP0);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setTerminalTime.([B)Z", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeP0, p0);
                    JNIEnv.DeleteLocalRef(nativeP0);
                }
            }
        }

        private static Delegate GetShouldAddSignatureHandler()
        {
            if (cb_shouldAddSignature == null)
            {
                cb_shouldAddSignature = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_ShouldAddSignature));
            }
            return cb_shouldAddSignature;
        }

        /// <summary>
        /// With no arguments besides this, the callback only resolves the peer and returns the
        /// override's int.
        /// </summary>
        private static int n_ShouldAddSignature(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShouldAddSignature();
        }

        [Register("shouldAddSignature", "()I", "GetShouldAddSignatureHandler")]
        public virtual unsafe int ShouldAddSignature()
        {
            // With no arguments, a null argument pointer is passed, and Java's int result is
            // returned unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method("shouldAddSignature.()I", this, null);
        }

        private static Delegate GetShouldCutPaperHandler()
        {
            if (cb_shouldCutPaper == null)
            {
                cb_shouldCutPaper = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_ShouldCutPaper));
            }
            return cb_shouldCutPaper;
        }

        /// <summary>
        /// Same no-argument pattern, passing the override's int result straight back to Java.
        /// </summary>
        private static int n_ShouldCutPaper(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShouldCutPaper();
        }

        [Register("shouldCutPaper", "()I", "GetShouldCutPaperHandler")]
        public virtual unsafe int ShouldCutPaper()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("shouldCutPaper.()I", this, null);
        }

        private static Delegate GetShouldEndReceiptHandler()
        {
            if (cb_shouldEndReceipt == null)
            {
                cb_shouldEndReceipt = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_ShouldEndReceipt));
            }
            return cb_shouldEndReceipt;
        }

        /// <summary>
        /// Same no-argument pattern, passing the override's int result straight back to Java.
        /// </summary>
        private static int n_ShouldEndReceipt(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShouldEndReceipt();
        }

        [Register("shouldEndReceipt", "()I", "GetShouldEndReceiptHandler")]
        public virtual unsafe int ShouldEndReceipt()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("shouldEndReceipt.()I", this, null);
        }

        private static Delegate GetShouldFeedPaper_IHandler()
        {
            if (cb_shouldFeedPaper_I == null)
            {
                cb_shouldFeedPaper_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int>(n_ShouldFeedPaper_I));
            }
            return cb_shouldFeedPaper_I;
        }

        /// <summary>
        /// Both the int argument and the int result are passed by value, so nothing needs
        /// converting or copying back.
        /// </summary>
        private static int n_ShouldFeedPaper_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            return Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShouldFeedPaper(p0);
        }

        [Register("shouldFeedPaper", "(I)I", "GetShouldFeedPaper_IHandler")]
        public virtual unsafe int ShouldFeedPaper(int p0)
        {
            // The int argument fills the single slot, and Java's int result is returned as is.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("shouldFeedPaper.(I)I", this, args);
        }

        private static Delegate GetShouldPrintImage_IIarrayBBHandler()
        {
            if (cb_shouldPrintImage_IIarrayBB == null)
            {
                // Java's byte type B maps to C# sbyte because both are signed 8-bit values. The
                // Func lists env, this, int, int, array handle and sbyte, then the int result.
                cb_shouldPrintImage_IIarrayBB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, sbyte, int>(n_ShouldPrintImage_IIarrayBB));
            }
            return cb_shouldPrintImage_IIarrayBB;
        }

        private static int n_ShouldPrintImage_IIarrayBB(IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, sbyte p3)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the image byte array needs converting. The two ints and the sbyte arrive by
            // value.
            byte[] image = (byte[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int result = service.ShouldPrintImage(p0, p1, image, p3);
            if (image != null)
            {
                JNIEnv.CopyArray(image, native_p2);
            }
            return result;
        }

        [Register("shouldPrintImage", "(II[BB)I", "GetShouldPrintImage_IIarrayBBHandler")]
        public virtual unsafe int ShouldPrintImage(int p0, int p1, byte[] p2, sbyte p3)
        {
            IntPtr nativeP2 = JNIEnv.NewArray(p2);
            try
            {
                // The slots follow (II[BB)I: args[0] holds p0, args[1] holds p1, args[2] holds the
                // array handle and args[3] holds p3. Swapping any two would make Java read the
                // wrong kind of value.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(nativeP2);
                args[3] = new JniArgumentValue(p3);
                return _members.InstanceMethods.InvokeVirtualInt32Method("shouldPrintImage.(II[BB)I", this, args);
            }
            finally
            {
                if (p2 != null)
                {
                    JNIEnv.CopyArray(nativeP2, p2);
                    JNIEnv.DeleteLocalRef(nativeP2);
                }
            }
        }

        private static Delegate GetShouldPrintText_arrayBBBCBBHandler()
        {
            if (cb_shouldPrintText_arrayBBBCBB == null)
            {
                // Java's char type C maps to the 16-bit C# char. The Func's type arguments are
                // env, this, array, two sbytes, a char and two more sbytes in signature order,
                // then the int result.
                cb_shouldPrintText_arrayBBBCBB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, sbyte, sbyte, char, sbyte, sbyte, int>(n_ShouldPrintText_arrayBBBCBB));
            }
            return cb_shouldPrintText_arrayBBBCBB;
        }

        private static int n_ShouldPrintText_arrayBBBCBB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2, char p3, sbyte p4, sbyte p5)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] text = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The five scalar arguments pass through unchanged, and only the text array needs
            // converting before the call and copying back after it.
            int result = service.ShouldPrintText(text, p1, p2, p3, p4, p5);
            if (text != null)
            {
                JNIEnv.CopyArray(text, native_p0);
            }
            return result;
        }

        [Register("shouldPrintText", "([BBBCBB)I", "GetShouldPrintText_arrayBBBCBBHandler")]
        public virtual unsafe int ShouldPrintText(byte[] p0, sbyte p1, sbyte p2, char p3, sbyte p4, sbyte p5)
        {
            IntPtr nativeP0 = JNIEnv.NewArray(p0);
            try
            {
                // There are six slots for ([BBBCBB)I: one array handle, p1 and p2 as bytes, p3 as
                // a char, then p4 and p5 as bytes.
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2);
                args[3] = new JniArgumentValue(p3);
                args[4] = new JniArgumentValue(p4);
                args[5] = new JniArgumentValue(p5);
                return _members.InstanceMethods.InvokeVirtualInt32Method("shouldPrintText.([BBBCBB)I", this, args);
            }
            finally
            {
                // Any bytes Java wrote into its copy of the text are brought back into p0 before
                // the reference is released.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeP0, p0);
                    JNIEnv.DeleteLocalRef(nativeP0);
                }
            }
        }

        private static Delegate GetShouldStartReceipt_BHandler()
        {
            if (cb_shouldStartReceipt_B == null)
            {
                cb_shouldStartReceipt_B = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, sbyte, int>(n_ShouldStartReceipt_B));
            }
            return cb_shouldStartReceipt_B;
        }

        /// <summary>
        /// A single signed byte arrives by value and is forwarded unchanged to the override.
        /// </summary>
        private static int n_ShouldStartReceipt_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            return Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShouldStartReceipt(p0);
        }

        [Register("shouldStartReceipt", "(B)I", "GetShouldStartReceipt_BHandler")]
        public virtual unsafe int ShouldStartReceipt(sbyte p0)
        {
            // The sbyte is stored in the single slot to match the B in (B)I.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method("shouldStartReceipt.(B)I", this, args);
        }

        private static Delegate GetStoreLogo_Ljava_lang_String_IarrayBIarrayBHandler()
        {
            if (cb_storeLogo_Ljava_lang_String_IarrayBIarrayB == null)
            {
                // The Func's type arguments cover env, this, the string handle, int, array handle,
                // int and array handle, then the boolean result, matching
                // (Ljava/lang/String;I[BI[B)Z.
                cb_storeLogo_Ljava_lang_String_IarrayBIarrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, IntPtr, bool>(n_StoreLogo_Ljava_lang_String_IarrayBIarrayB));
            }
            return cb_storeLogo_Ljava_lang_String_IarrayBIarrayB;
        }

        private static bool n_StoreLogo_Ljava_lang_String_IarrayBIarrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, IntPtr native_p4)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string. It is never copied back, because
            // Java strings cannot be changed in place.
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            byte[] logo = (byte[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(byte));
            byte[] result = (byte[])JNIEnv.GetArray(native_p4, JniHandleOwnership.DoNotTransfer, typeof(byte));
            bool success = service.StoreLogo(name, p1, logo, p3, result);
            // Both arrays go back to Java after the override, so edits the override makes to
            // either one reach the Java caller.
            if (logo != null)
            {
                JNIEnv.CopyArray(logo, native_p2);
            }
            if (result != null)
            {
                JNIEnv.CopyArray(result, native_p4);
            }
            return success;
        }

        [Register("storeLogo", "(Ljava/lang/String;I[BI[B)Z", "GetStoreLogo_Ljava_lang_String_IarrayBIarrayBHandler")]
        public virtual unsafe bool StoreLogo(string p0, int p1, byte[] p2, int p3, byte[] p4)
        {
            // Three references are created before the try. In finally the string reference is
            // released without a check, while each array is copied back and released only when its
            // managed array is non-null.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            IntPtr nativeP2 = JNIEnv.NewArray(p2);
            IntPtr nativeP4 = JNIEnv.NewArray(p4);
            try
            {
                // There are five slots in signature order: string handle, p1, the first array
                // handle, p3, then the second array handle.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(nativeP2);
                args[3] = new JniArgumentValue(p3);
                args[4] = new JniArgumentValue(nativeP4);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("storeLogo.(Ljava/lang/String;I[BI[B)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
                if (p2 != null)
                {
                    JNIEnv.CopyArray(nativeP2, p2);
                    JNIEnv.DeleteLocalRef(nativeP2);
                }
                if (p4 != null)
                {
                    JNIEnv.CopyArray(nativeP4, p4);
                    JNIEnv.DeleteLocalRef(nativeP4);
                }
            }
        }

        /// <summary>
        /// Delegate for a void callback that takes one object handle, here a Bitmap.
        /// </summary>
        private static Delegate GetSubmitSignatureWithImage_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_submitSignatureWithImage_Landroid_graphics_Bitmap_ == null)
            {
                cb_submitSignatureWithImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SubmitSignatureWithImage_Landroid_graphics_Bitmap_));
            }
            return cb_submitSignatureWithImage_Landroid_graphics_Bitmap_;
        }

        private static void n_SubmitSignatureWithImage_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PclService service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Bitmap handle is wrapped as a managed Android.Graphics.Bitmap without taking
            // ownership of the Java reference, and the override receives that wrapper.
            Bitmap image = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
            service.SubmitSignatureWithImage(image);
        }
    }
}
