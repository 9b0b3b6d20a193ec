/*
 * Exposes a Java Android service class to managed code and lets managed subclasses override its
 * methods. Each bound Java method comes as a set of three: a public virtual member that calls into
 * Java through the _members table by a name-and-signature key, a static n_ method that Java enters
 * when a managed subclass overrides that method, and a Get...Handler that builds and caches the
 * delegate for that entry point. The Register attribute on the public member names its handler,
 * which links the three together. Array arguments are copied into Java arrays before a call and
 * copied back afterwards in both directions, so writes made on either side reach the caller's
 * buffers. Java static fields are read and written through the same member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sybeno.Pclservice
{
    [Register("com/sybeno/pclservice/PclService", DoNotGenerateAcw = true)]
    public partial class PclService : Android.App.Service, IPclService, IJavaObject, IDisposable
    {
        /// <summary>
        /// Cached callback delegates, one per Java method that Java can call back into. Each stays
        /// null until its Get...Handler first runs and is reused after that. The suffix after the
        /// Java name encodes the parameter types, so overloads and names that differ only in case
        /// get separate slots.
        /// </summary>
        private static Delegate cb_getAddonVersion;
        private static Delegate cb_isDebugLogEnabled;
        private static Delegate cb_getSerialNumber;
        private static Delegate cb_AddDynamicBridge_II;
        private static Delegate cb_AddDynamicBridgeLocal_II;
        private static Delegate cb_StartPCLFromJNI_ZZ;
        private static Delegate cb_StopPCLFromJNI;
        /// <summary>
        /// Distinct from cb_AddDynamicBridge_II: that slot serves the Java method spelled with a
        /// capital A, and this one serves the lowercase addDynamicBridge.
        /// </summary>
        private static Delegate cb_addDynamicBridge_II;
        private static Delegate cb_addDynamicBridgeLocal_II;
        private static Delegate cb_barcodeEvent_arrayB;
        private static Delegate cb_barcodeEventClose;
        private static Delegate cb_barcodeEventExt_arrayBarrayB;
        private static Delegate cb_bcrDisableSymbologies_arrayIIarrayB;
        private static Delegate cb_bcrEnableSymbologies_arrayIIarrayB;
        private static Delegate cb_bcrEnableTrigger_IarrayB;
        private static Delegate cb_bcrGetFirmwareVersion_arrayB;
        private static Delegate cb_bcrGetSettingsVersion_arrayB;
        private static Delegate cb_bcrSetBeep_IIarrayB;
        private static Delegate cb_bcrSetGoodScanBeep_IarrayB;
        private static Delegate cb_bcrSetImagerMode_IarrayB;
        private static Delegate cb_bcrSetLightingMode_IarrayB;
        private static Delegate cb_bcrSetNonVolatileMode_IarrayB;
        private static Delegate cb_bcrSetReaderMode_IarrayB;
        private static Delegate cb_bcrSetSettingsVersion_arrayBarrayB;
        private static Delegate cb_bcrSoftReset_arrayB;
        private static Delegate cb_bcrStartScan_arrayB;
        private static Delegate cb_bcrStopScan_arrayB;
        private static Delegate cb_bcrSymbologyToText_I;
        private static Delegate cb_checkSignatureTimeout;
        private static Delegate cb_closeBarcode_arrayB;
        private static Delegate cb_closePrinter_arrayB;
        private static Delegate cb_doTransaction_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_;
        private static Delegate cb_doTransactionEx_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_IarrayBJarrayBarrayJ;
        private static Delegate cb_doUpdate_arrayB;
        private static Delegate cb_enableDebugLog_Z;
        private static Delegate cb_encodeConnectRequest_IarrayBarrayBIIarrayBarrayI;
        private static Delegate cb_encodeConnectRequestC_IarrayBarrayBIIarrayBarrayI;
        private static Delegate cb_flushMessages;
        private static Delegate cb_getBatteryInfo;
        private static Delegate cb_getBatteryLevel_arrayI;
        private static Delegate cb_getConnectionStatus_I;
        private static Delegate cb_getFullSerialNumber_arrayB;
        private static Delegate cb_getPrinterStatus_arrayB;
        private static Delegate cb_getSPMCIVersion_arrayB;
        private static Delegate cb_getSignatureCapture_IIIII;
        private static Delegate cb_getSignatureCaptureBitmap;
        private static Delegate cb_getSimCardNumber;
        private static Delegate cb_getTerminalComponents_Ljava_lang_String_;
        private static Delegate cb_getTerminalInfo_arrayBarrayB;
        private static Delegate cb_getTerminalTime_arrayB;
        private static Delegate cb_inputSimul_arrayB;
        private static Delegate cb_isPrinterBatteryLow_arrayB;
        private static Delegate cb_isPrinterConnected_arrayB;
        private static Delegate cb_launchM2OSShortcut_arrayB;
        private static Delegate cb_notifyConnection;
        private static Delegate cb_notifyDisconnection;
        private static Delegate cb_onBind_Landroid_content_Intent_;
        private static Delegate cb_openBarcode_arrayB;
        private static Delegate cb_openBarcodeWithInactivityTo_IarrayB;
        private static Delegate cb_openPrinter_arrayB;
        private static Delegate cb_printBitmap_arrayBIarrayB;
        private static Delegate cb_printBitmapObject_Landroid_graphics_Bitmap_arrayB;
        private static Delegate cb_printLogo_Ljava_lang_String_arrayB;
        private static Delegate cb_printText_Ljava_lang_String_arrayB;
        private static Delegate cb_receiveMessage_arrayBarrayI;
        private static Delegate cb_registerCallback_Lcom_sybeno_pclservice_IPclServiceCallback_;
        private static Delegate cb_resetTerminal_I;
        private static Delegate cb_sendMessage_arrayBarrayI;
        private static Delegate cb_serverStatus_arrayB;
        private static Delegate cb_setBacklightLock_IarrayB;
        private static Delegate cb_setPrinterFont_IarrayB;
        private static Delegate cb_setSignatureCaptureResult_I;
        private static Delegate cb_setTerminalTime_arrayB;
        private static Delegate cb_shouldAddSignature;
        private static Delegate cb_shouldCutPaper;
        private static Delegate cb_shouldEndReceipt;
        private static Delegate cb_shouldFeedPaper_I;
        private static Delegate cb_shouldPrintImage_IIarrayBB;
        private static Delegate cb_shouldPrintText_arrayBBBCBB;
        private static Delegate cb_shouldStartReceipt_B;
        private static Delegate cb_storeLogo_Ljava_lang_String_IarrayBIarrayB;
        private static Delegate cb_submitSignatureWithImage_Landroid_graphics_Bitmap_;
        private static Delegate cb_tmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayB;
        private static Delegate cb_tmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
        private static Delegate cb_unregisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_;

        /// <summary>
        /// Binds a Java static boolean field with no managed backing storage, so every get and set
        /// goes through JNI.
        /// </summary>
        [Register("isUsbBt")]
        public static bool IsUsbBt
        {
            get
            {
                // The key is the field name plus its JNI type code Z. If the field's type changes
                // on the Java side, this key must change with it.
                return _members.StaticFields.GetBooleanValue("isUsbBt.Z");
            }
            set
            {
                _members.StaticFields.SetValue("isUsbBt.Z", value);
            }
        }

        [Register("mFileLock")]
        public static Java.Lang.Object MFileLock
        {
            get
            {
                // GetObjectValue returns a local reference. TransferLocalRef lets the wrapper take
                // it over and release it, so repeated reads leave no local references behind.
                var fieldValue = _members.StaticFields.GetObjectValue("mFileLock.Ljava/lang/Object;");
                return Java.Lang.Object.GetObject<Java.Lang.Object>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A local reference is created only for the store. After SetValue the Java field
                // holds its own reference, so the local one is deleted in finally, even if the
                // store throws, to keep the local reference table from growing.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("mFileLock.Ljava/lang/Object;", new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Raw handle of the bound Java class, for code in this assembly that needs the class
        /// reference directly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared member table to the base class, so its own JNI calls resolve against
        /// this Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the bound Java class and managed type to the
        /// Java.Lang.Object base class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists. transfer says whether
        /// this wrapper takes over the reference in javaReference or leaves it with the caller.
        /// </summary>
        protected PclService(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PclService()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java constructed the object itself and the runtime is now creating its managed
            // peer, Handle is already set. Returning here avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;
            // Passing GetType() lets a managed subclass be created as its own Java class rather
            // than as the base one.
            var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is stored before FinishCreateInstance runs the Java constructor, so any
            // callback made from that constructor can find this managed peer.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Named as the connector in the Register attribute on AddonVersion, and called when Java
        /// needs the native entry point. The delegate is created on the first call and kept in a
        /// static field, so it stays alive for as long as Java may call it.
        /// </summary>
        private static Delegate GetGetAddonVersionHandler()
        {
            if (cb_getAddonVersion == null)
                cb_getAddonVersion = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAddonVersion));
            return cb_getAddonVersion;
        }

        private static IntPtr n_GetAddonVersion(IntPtr jnienv, IntPtr native__this)
        {
            // native__this is only borrowed for the duration of the call, hence DoNotTransfer.
            // GetObject returns the managed peer, so the override on the subclass runs.
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a new local reference, which becomes the Java return value.
            return JNIEnv.NewString(service.AddonVersion);
        }

        public virtual unsafe string AddonVersion
        {
            [Register("getAddonVersion", "()Ljava/lang/String;", "GetGetAddonVersionHandler")]
            get
            {
                // The Java method returns a local reference. GetString with TransferLocalRef reads
                // the text and frees that reference.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAddonVersion.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetIsDebugLogEnabledHandler()
        {
            if (cb_isDebugLogEnabled == null)
                cb_isDebugLogEnabled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsDebugLogEnabled));
            return cb_isDebugLogEnabled;
        }

        /// <summary>
        /// Same dispatch as n_GetAddonVersion, but a bool result needs no reference handling on the
        /// way back to Java.
        /// </summary>
        private static bool n_IsDebugLogEnabled(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.IsDebugLogEnabled;
        }

        public virtual unsafe bool IsDebugLogEnabled
        {
            [Register("isDebugLogEnabled", "()Z", "GetIsDebugLogEnabledHandler")]
            get
            {
                // The key is the Java name, a dot, then the JNI signature. The member table
                // resolves the method ID from this key and caches it.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isDebugLogEnabled.()Z", this, null);
            }
        }

        private static Delegate GetGetSerialNumberHandler()
        {
            if (cb_getSerialNumber == null)
                cb_getSerialNumber = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSerialNumber));
            return cb_getSerialNumber;
        }

        private static IntPtr n_GetSerialNumber(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Like n_GetAddonVersion, the managed string is turned into a new Java string for the
            // return value.
            return JNIEnv.NewString(service.SerialNumber);
        }

        public virtual unsafe string SerialNumber
        {
            [Register("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSerialNumber.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handler for the capitalised Java method AddDynamicBridge. Its managed method ends in C
        /// to keep it apart from AddDynamicBridge, which binds the lowercase addDynamicBridge.
        /// </summary>
        private static Delegate GetAddDynamicBridgeC_IIHandler()
        {
            if (cb_AddDynamicBridge_II == null)
                cb_AddDynamicBridge_II = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, int>(n_AddDynamicBridgeC_II));
            return cb_AddDynamicBridge_II;
        }

        private static int n_AddDynamicBridgeC_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.AddDynamicBridgeC(p0, p1);
        }

        [Register("AddDynamicBridge", "(II)I", "GetAddDynamicBridgeC_IIHandler")]
        public virtual unsafe int AddDynamicBridgeC(int p0, int p1)
        {
            // Arguments go into a stack buffer in signature order (II): args[0] is p0 and args[1]
            // is p1. Swapping them would send each value to the wrong Java parameter without
            // raising any error.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualInt32Method("AddDynamicBridge.(II)I", this, args);
        }

        /// <summary>
        /// Pairs with the lowercase addDynamicBridgeLocal in the same way that AddDynamicBridgeC
        /// pairs with addDynamicBridge.
        /// </summary>
        private static Delegate GetAddDynamicBridgeLocalC_IIHandler()
        {
            if (cb_AddDynamicBridgeLocal_II == null)
                cb_AddDynamicBridgeLocal_II = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, int>(n_AddDynamicBridgeLocalC_II));
            return cb_AddDynamicBridgeLocal_II;
        }

        private static int n_AddDynamicBridgeLocalC_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.AddDynamicBridgeLocalC(p0, p1);
        }

        [Register("AddDynamicBridgeLocal", "(II)I", "GetAddDynamicBridgeLocalC_IIHandler")]
        public virtual unsafe int AddDynamicBridgeLocalC(int p0, int p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualInt32Method("AddDynamicBridgeLocal.(II)I", this, args);
        }

        /// <summary>
        /// The method returns void, so the entry point is an Action rather than a Func.
        /// </summary>
        private static Delegate GetStartPCLFromJNI_ZZHandler()
        {
            if (cb_StartPCLFromJNI_ZZ == null)
                cb_StartPCLFromJNI_ZZ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, bool>(n_StartPCLFromJNI_ZZ));
            return cb_StartPCLFromJNI_ZZ;
        }

        private static void n_StartPCLFromJNI_ZZ(IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.StartPCLFromJNI(p0, p1);
        }

        [Register("StartPCLFromJNI", "(ZZ)V", "GetStartPCLFromJNI_ZZHandler")]
        public virtual unsafe void StartPCLFromJNI(bool p0, bool p1)
        {
            // The signature (ZZ) takes two booleans. They are passed by value, so nothing has to
            // be copied back or freed.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod("StartPCLFromJNI.(ZZ)V", this, args);
        }

        private static Delegate GetStopPCLFromJNIHandler()
        {
            if (cb_StopPCLFromJNI == null)
                cb_StopPCLFromJNI = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StopPCLFromJNI));
            return cb_StopPCLFromJNI;
        }

        private static void n_StopPCLFromJNI(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.StopPCLFromJNI();
        }

        [Register("StopPCLFromJNI", "()V", "GetStopPCLFromJNIHandler")]
        public virtual unsafe void StopPCLFromJNI()
        {
            // There are no arguments, so null is passed in place of an argument buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod("StopPCLFromJNI.()V", this, null);
        }

        private static Delegate GetAddDynamicBridge_IIHandler()
        {
            if (cb_addDynamicBridge_II == null)
                cb_addDynamicBridge_II = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, int>(n_AddDynamicBridge_II));
            return cb_addDynamicBridge_II;
        }

        private static int n_AddDynamicBridge_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.AddDynamicBridge(p0, p1);
        }

        /// <summary>
        /// Binds the lowercase Java name; the capitalised overload is reached through
        /// AddDynamicBridgeC.
        /// </summary>
        [Register("addDynamicBridge", "(II)I", "GetAddDynamicBridge_IIHandler")]
        public virtual unsafe int AddDynamicBridge(int p0, int p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualInt32Method("addDynamicBridge.(II)I", this, args);
        }

        private static Delegate GetAddDynamicBridgeLocal_IIHandler()
        {
            if (cb_addDynamicBridgeLocal_II == null)
                cb_addDynamicBridgeLocal_II = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, int>(n_AddDynamicBridgeLocal_II));
            return cb_addDynamicBridgeLocal_II;
        }

        private static int n_AddDynamicBridgeLocal_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.AddDynamicBridgeLocal(p0, p1);
        }

        [Register("addDynamicBridgeLocal", "(II)I", "GetAddDynamicBridgeLocal_IIHandler")]
        public virtual unsafe int AddDynamicBridgeLocal(int p0, int p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualInt32Method("addDynamicBridgeLocal.(II)I", this, args);
        }

        private static Delegate GetBarcodeEvent_arrayBHandler()
        {
            if (cb_barcodeEvent_arrayB == null)
                cb_barcodeEvent_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_BarcodeEvent_arrayB));
            return cb_barcodeEvent_arrayB;
        }

        private static void n_BarcodeEvent_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java byte array is copied into a new managed array. DoNotTransfer is used
            // because the array reference belongs to the JNI call frame.
            var data = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            service.BarcodeEvent(data);
            // After the override runs, its writes are copied back into the Java array so the Java
            // caller sees them. When data is null there is nothing to copy.
            if (data != null)
                JNIEnv.CopyArray(data, native_p0);
        }

        [Register("barcodeEvent", "([B)V", "GetBarcodeEvent_arrayBHandler")]
        public virtual unsafe void BarcodeEvent(byte[] p0)
        {
            // NewArray copies p0 into a new Java array and returns a local reference to it.
            IntPtr nativeP0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeP0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("barcodeEvent.([B)V", this, args);
            }
            finally
            {
                // Runs even if the Java call throws, so a partly filled buffer still reaches the
                // caller. For example, a 20-byte p0 that Java rewrites comes back holding Java's
                // bytes. Both the copy and the delete are skipped when p0 is null.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeP0, p0);
                    JNIEnv.DeleteLocalRef(nativeP0);
                }
            }
        }

        private static Delegate GetBarcodeEventCloseHandler()
        {
            if (cb_barcodeEventClose == null)
                cb_barcodeEventClose = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_BarcodeEventClose));
            return cb_barcodeEventClose;
        }

        private static void n_BarcodeEventClose(IntPtr jnienv, IntPtr native__this)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.BarcodeEventClose();
        }

        [Register("barcodeEventClose", "()V", "GetBarcodeEventCloseHandler")]
        public virtual unsafe void BarcodeEventClose()
        {
            // Like StopPCLFromJNI, this passes no argument buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod("barcodeEventClose.()V", this, null);
        }

        private static Delegate GetBarcodeEventExt_arrayBarrayBHandler()
        {
            if (cb_barcodeEventExt_arrayBarrayB == null)
                cb_barcodeEventExt_arrayBarrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_BarcodeEventExt_arrayBarrayB));
            return cb_barcodeEventExt_arrayBarrayB;
        }

        private static void n_BarcodeEventExt_arrayBarrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each array is converted separately with its own null check, so one may be null while
            // the other is filled.
            var first = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var second = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            service.BarcodeEventExt(first, second);
            if (first != null)
                JNIEnv.CopyArray(first, native_p0);
            if (second != null)
                JNIEnv.CopyArray(second, native_p1);
        }

        [Register("barcodeEventExt", "([B[B)V", "GetBarcodeEventExt_arrayBarrayBHandler")]
        public virtual unsafe void BarcodeEventExt(byte[] p0, byte[] p1)
        {
            // Both Java arrays are created before the try block, and the finally releases each one
            // that has a managed counterpart.
            IntPtr nativeP0 = JNIEnv.NewArray(p0);
            IntPtr nativeP1 = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(nativeP1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("barcodeEventExt.([B[B)V", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeP0, p0);
                    JNIEnv.DeleteLocalRef(nativeP0);
                }
                // The second array is handled independently of the first, so a null p0 does not
                // stop p1 from being copied back and released.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(nativeP1, p1);
                    JNIEnv.DeleteLocalRef(nativeP1);
                }
            }
        }

        private static Delegate GetBcrDisableSymbologies_arrayIIarrayBHandler()
        {
            if (cb_bcrDisableSymbologies_arrayIIarrayB == null)
                cb_bcrDisableSymbologies_arrayIIarrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>(n_BcrDisableSymbologies_arrayIIarrayB));
            return cb_bcrDisableSymbologies_arrayIIarrayB;
        }

        private static bool n_BcrDisableSymbologies_arrayIIarrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int array and the byte array are each fetched with their own element type.
            var symbologies = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            var data = (byte[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The boolean result is held until both arrays are copied back, so Java sees the
            // updated buffers by the time it reads the return value.
            bool result = service.BcrDisableSymbologies(symbologies, p1, data);
            if (symbologies != null)
                JNIEnv.CopyArray(symbologies, native_p0);
            if (data != null)
                JNIEnv.CopyArray(data, native_p2);
            return result;
        }

        [Register("bcrDisableSymbologies", "([II[B)Z", "GetBcrDisableSymbologies_arrayIIarrayBHandler")]
        public virtual unsafe bool BcrDisableSymbologies(int[] p0, int p1, byte[] p2)
        {
            IntPtr nativeP0 = JNIEnv.NewArray(p0);
            IntPtr nativeP2 = JNIEnv.NewArray(p2);
            try
            {
                // Signature ([II[B)Z means int[], int, byte[], returning boolean, placed in
                // args[0] to args[2] in that order. For example, p0 = {3, 7}, p1 = 2 and a 16-byte
                // p2 become a new Java int array, the plain int 2, and a new Java byte array.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(nativeP2);
                // Returning from inside try still runs the finally, so both arrays are copied back
                // and released before the caller receives the result.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("bcrDisableSymbologies.([II[B)Z", this, args);
            }
            finally
            {
                // p0 is copied back even though it is an input list, which keeps any change Java
                // makes to it visible to the caller.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeP0, p0);
                    JNIEnv.DeleteLocalRef(nativeP0);
                }
                if (p2 != null)
                {
                    JNIEnv.CopyArray(nativeP2, p2);
                    JNIEnv.DeleteLocalRef(nativeP2);
                }
            }
        }

        private static Delegate GetBcrEnableSymbologies_arrayIIarrayBHandler()
        {
            if (cb_bcrEnableSymbologies_arrayIIarrayB == null)
                cb_bcrEnableSymbologies_arrayIIarrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>(n_BcrEnableSymbologies_arrayIIarrayB));
            return cb_bcrEnableSymbologies_arrayIIarrayB;
        }

        /// <summary>
        /// Same argument handling as n_BcrDisableSymbologies_arrayIIarrayB; only the managed method
        /// called differs.
        /// </summary>
        private static bool n_BcrEnableSymbologies_arrayIIarrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var symbologies = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
            var data = (byte[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(byte));
            bool result = service.BcrEnableSymbologies(symbologies, p1, data);
            if (symbologies != null)
                JNIEnv.CopyArray(symbologies, native_p0);
            if (data != null)
                JNIEnv.CopyArray(data, native_p2);
            return result;
        }

        /// <summary>
        /// Same layout as BcrDisableSymbologies; only the Java method key differs.
        /// </summary>
        [Register("bcrEnableSymbologies", "([II[B)Z", "GetBcrEnableSymbologies_arrayIIarrayBHandler")]
        public virtual unsafe bool BcrEnableSymbologies(int[] p0, int p1, byte[] p2)
        {
            IntPtr nativeP0 = JNIEnv.NewArray(p0);
            IntPtr nativeP2 = JNIEnv.NewArray(p2);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(nativeP2);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("bcrEnableSymbologies.([II[B)Z", this, args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeP0, p0);
                    JNIEnv.DeleteLocalRef(nativeP0);
                }
                if (p2 != null)
                {
                    JNIEnv.CopyArray(nativeP2, p2);
                    JNIEnv.DeleteLocalRef(nativeP2);
                }
            }
        }

        private static Delegate GetBcrEnableTrigger_IarrayBHandler()
        {
            if (cb_bcrEnableTrigger_IarrayB == null)
                cb_bcrEnableTrigger_IarrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, bool>(n_BcrEnableTrigger_IarrayB));
            return cb_bcrEnableTrigger_IarrayB;
        }

        /// <summary>
        /// The int argument passes straight through, and only the byte array needs converting and
        /// copying back.
        /// </summary>
        private static bool n_BcrEnableTrigger_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var service = Java.Lang.Object.GetObject<PclService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var data = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            bool result = service.BcrEnableTrigger(p0, data);
            if (data != null)
                JNIEnv.CopyArray(data, native_p1);
            return result;
        }

        [Register("bcrEnableTrigger", "(I[B)Z", "GetBcrEnableTrigger_IarrayBHandler")]
        public virtual unsafe bool BcrEnableTrigger(int p0, byte[] p1)
        {
            IntPtr nativeP1 = JNIEnv.NewArray(p1);
            try
            {
                // Signature (I[B)Z: the plain int goes in args[0] and the Java array handle in
                // args[1].
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(nativeP1);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("bcrEnableTrigger.(I[B)Z", this, args);
            }
            finally
            {
                // p1 is the only reference-typed argument, so it is the only one to copy back and
                // release.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(nativeP1, p1);
                    JNIEnv.DeleteLocalRef(nativeP1);
                }
            }
        }
    }
}
