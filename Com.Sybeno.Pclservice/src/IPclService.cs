using System;
using Android.Runtime;
using Android.Graphics;

namespace Com.Sybeno.Pclservice
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']"
    [Register ("com/sybeno/pclservice/IPclService", "", "Com.Sybeno.Pclservice.IPclServiceInvoker")]
    public interface IPclService : IJavaObject, IDisposable
    {
        /// <summary>
        /// Members of this interface bind to methods of the Java interface
        /// com/sybeno/pclservice/IPclService. The name and JNI signature in each Register attribute
        /// must match the Java method exactly. If a C# parameter or return type changes and the
        /// signature string does not, the name and signature no longer agree, and the Java method
        /// cannot be found when it is called.
        /// </summary>
        string AddonVersion {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='getAddonVersion' and count(parameter)=0]"
            [Register ("getAddonVersion", "()Ljava/lang/String;", "GetGetAddonVersionHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")] get;
        }

        /// <summary>
        /// This property binds isDebugLogEnabled, whose signature "()Z" returns a Java boolean. The
        /// state is changed through the separate EnableDebugLog method, whose signature is "(Z)V".
        /// That method is not named setDebugLogEnabled, so it was not merged into this property,
        /// and the property stays get-only. Renaming either Java method changes how the two are
        /// bound.
        /// </summary>
        bool IsDebugLogEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='isDebugLogEnabled' and count(parameter)=0]"
            [Register ("isDebugLogEnabled", "()Z", "GetIsDebugLogEnabledHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='addDynamicBridge' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("addDynamicBridge", "(II)I", "GetAddDynamicBridge_IIHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        int AddDynamicBridge (int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='addDynamicBridgeLocal' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("addDynamicBridgeLocal", "(II)I", "GetAddDynamicBridgeLocal_IIHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        int AddDynamicBridgeLocal (int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrDisableSymbologies' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
        [Register ("bcrDisableSymbologies", "([II[B)Z", "GetBcrDisableSymbologies_arrayIIarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrDisableSymbologies (int[] p0, int p1, byte[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrEnableSymbologies' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
        [Register ("bcrEnableSymbologies", "([II[B)Z", "GetBcrEnableSymbologies_arrayIIarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrEnableSymbologies (int[] p0, int p1, byte[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrEnableTrigger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("bcrEnableTrigger", "(I[B)Z", "GetBcrEnableTrigger_IarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrEnableTrigger (int p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrGetFirmwareVersion' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("bcrGetFirmwareVersion", "([B)Z", "GetBcrGetFirmwareVersion_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrGetFirmwareVersion (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrGetSettingsVersion' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("bcrGetSettingsVersion", "([B)Z", "GetBcrGetSettingsVersion_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrGetSettingsVersion (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrSetBeep' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
        [Register ("bcrSetBeep", "(II[B)Z", "GetBcrSetBeep_IIarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrSetBeep (int p0, int p1, byte[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrSetGoodScanBeep' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("bcrSetGoodScanBeep", "(I[B)Z", "GetBcrSetGoodScanBeep_IarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrSetGoodScanBeep (int p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrSetImagerMode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("bcrSetImagerMode", "(I[B)Z", "GetBcrSetImagerMode_IarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrSetImagerMode (int p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrSetLightingMode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("bcrSetLightingMode", "(I[B)Z", "GetBcrSetLightingMode_IarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrSetLightingMode (int p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrSetNonVolatileMode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("bcrSetNonVolatileMode", "(I[B)Z", "GetBcrSetNonVolatileMode_IarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrSetNonVolatileMode (int p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrSetReaderMode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("bcrSetReaderMode", "(I[B)Z", "GetBcrSetReaderMode_IarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrSetReaderMode (int p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrSetSettingsVersion' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
        [Register ("bcrSetSettingsVersion", "([B[B)Z", "GetBcrSetSettingsVersion_arrayBarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrSetSettingsVersion (byte[] p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrSoftReset' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("bcrSoftReset", "([B)Z", "GetBcrSoftReset_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrSoftReset (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrStartScan' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("bcrStartScan", "([B)Z", "GetBcrStartScan_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrStartScan (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrStopScan' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("bcrStopScan", "([B)Z", "GetBcrStopScan_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool BcrStopScan (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='bcrSymbologyToText' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("bcrSymbologyToText", "(I)Ljava/lang/String;", "GetBcrSymbologyToText_IHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        string BcrSymbologyToText (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='closeBarcode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("closeBarcode", "([B)Z", "GetCloseBarcode_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool CloseBarcode (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='closePrinter' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("closePrinter", "([B)Z", "GetClosePrinter_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool ClosePrinter (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='doTransaction' and count(parameter)=2 and parameter[1][@type='com.sybeno.pclservice.TransactionIn'] and parameter[2][@type='com.sybeno.pclservice.TransactionOut']]"
        [Register ("doTransaction", "(Lcom/sybeno/pclservice/TransactionIn;Lcom/sybeno/pclservice/TransactionOut;)Z", "GetDoTransaction_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_Handler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool DoTransaction (TransactionIn p0, TransactionOut p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='doTransactionEx' and count(parameter)=7 and parameter[1][@type='com.sybeno.pclservice.TransactionIn'] and parameter[2][@type='com.sybeno.pclservice.TransactionOut'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='long'] and parameter[6][@type='byte[]'] and parameter[7][@type='long[]']]"
        [Register ("doTransactionEx", "(Lcom/sybeno/pclservice/TransactionIn;Lcom/sybeno/pclservice/TransactionOut;I[BJ[B[J)Z", "GetDoTransactionEx_Lcom_sybeno_pclservice_TransactionIn_Lcom_sybeno_pclservice_TransactionOut_IarrayBJarrayBarrayJHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool DoTransactionEx (TransactionIn p0, TransactionOut p1, int p2, byte[] p3, long p4, byte[] p5, long[] p6);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='doUpdate' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("doUpdate", "([B)Z", "GetDoUpdate_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool DoUpdate (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='enableDebugLog' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("enableDebugLog", "(Z)V", "GetEnableDebugLog_ZHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        void EnableDebugLog (bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='flushMessages' and count(parameter)=0]"
        [Register ("flushMessages", "()Z", "GetFlushMessagesHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool FlushMessages ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='getBatteryLevel' and count(parameter)=1 and parameter[1][@type='int[]']]"
        [Register ("getBatteryLevel", "([I)Z", "GetGetBatteryLevel_arrayIHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool GetBatteryLevel (int[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='getFullSerialNumber' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("getFullSerialNumber", "([B)Z", "GetGetFullSerialNumber_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool GetFullSerialNumber (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='getPrinterStatus' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("getPrinterStatus", "([B)Z", "GetGetPrinterStatus_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool GetPrinterStatus (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='getSPMCIVersion' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("getSPMCIVersion", "([B)Z", "GetGetSPMCIVersion_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool GetSPMCIVersion (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='getTerminalComponents' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getTerminalComponents", "(Ljava/lang/String;)Z", "GetGetTerminalComponents_Ljava_lang_String_Handler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool GetTerminalComponents (string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='getTerminalInfo' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
        [Register ("getTerminalInfo", "([B[B)Z", "GetGetTerminalInfo_arrayBarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool GetTerminalInfo (byte[] p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='getTerminalTime' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("getTerminalTime", "([B)Z", "GetGetTerminalTime_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool GetTerminalTime (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='inputSimul' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("inputSimul", "([B)Z", "GetInputSimul_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool InputSimul (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='isPrinterBatteryLow' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("isPrinterBatteryLow", "([B)Z", "GetIsPrinterBatteryLow_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool IsPrinterBatteryLow (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='isPrinterConnected' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("isPrinterConnected", "([B)Z", "GetIsPrinterConnected_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool IsPrinterConnected (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='launchM2OSShortcut' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("launchM2OSShortcut", "([B)Z", "GetLaunchM2OSShortcut_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool LaunchM2OSShortcut (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='openBarcode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("openBarcode", "([B)Z", "GetOpenBarcode_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool OpenBarcode (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='openBarcodeWithInactivityTo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("openBarcodeWithInactivityTo", "(I[B)Z", "GetOpenBarcodeWithInactivityTo_IarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool OpenBarcodeWithInactivityTo (int p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='openPrinter' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("openPrinter", "([B)Z", "GetOpenPrinter_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool OpenPrinter (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='printBitmap' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
        [Register ("printBitmap", "([BI[B)Z", "GetPrintBitmap_arrayBIarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool PrintBitmap (byte[] p0, int p1, byte[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='printBitmapObject' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='byte[]']]"
        [Register ("printBitmapObject", "(Landroid/graphics/Bitmap;[B)Z", "GetPrintBitmapObject_Landroid_graphics_Bitmap_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool PrintBitmapObject (Android.Graphics.Bitmap p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='printLogo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
        [Register ("printLogo", "(Ljava/lang/String;[B)Z", "GetPrintLogo_Ljava_lang_String_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool PrintLogo (string p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='printText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
        [Register ("printText", "(Ljava/lang/String;[B)Z", "GetPrintText_Ljava_lang_String_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool PrintText (string p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='receiveMessage' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int[]']]"
        [Register ("receiveMessage", "([B[I)Z", "GetReceiveMessage_arrayBarrayIHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool ReceiveMessage (byte[] p0, int[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='registerCallback' and count(parameter)=1 and parameter[1][@type='com.sybeno.pclservice.IPclServiceCallback']]"
        [Register ("registerCallback", "(Lcom/sybeno/pclservice/IPclServiceCallback;)V", "GetRegisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_Handler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        void RegisterCallback (IPclServiceCallback p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='resetTerminal' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("resetTerminal", "(I)Z", "GetResetTerminal_IHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool ResetTerminal (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='sendMessage' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int[]']]"
        [Register ("sendMessage", "([B[I)Z", "GetSendMessage_arrayBarrayIHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool SendMessage (byte[] p0, int[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='serverStatus' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("serverStatus", "([B)Z", "GetServerStatus_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool ServerStatus (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='setBacklightLock' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("setBacklightLock", "(I[B)Z", "GetSetBacklightLock_IarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool SetBacklightLock (int p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='setPrinterFont' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("setPrinterFont", "(I[B)Z", "GetSetPrinterFont_IarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool SetPrinterFont (int p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='setSignatureCaptureResult' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setSignatureCaptureResult", "(I)V", "GetSetSignatureCaptureResult_IHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        void SetSignatureCaptureResult (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='setTerminalTime' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("setTerminalTime", "([B)Z", "GetSetTerminalTime_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool SetTerminalTime (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='storeLogo' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
        [Register ("storeLogo", "(Ljava/lang/String;I[BI[B)Z", "GetStoreLogo_Ljava_lang_String_IarrayBIarrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool StoreLogo (string p0, int p1, byte[] p2, int p3, byte[] p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='submitSignatureWithImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
        [Register ("submitSignatureWithImage", "(Landroid/graphics/Bitmap;)V", "GetSubmitSignatureWithImage_Landroid_graphics_Bitmap_Handler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        void SubmitSignatureWithImage (Android.Graphics.Bitmap p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='tmsReadParam' and count(parameter)=6 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='java.lang.String[]'] and parameter[5][@type='java.lang.String[]'] and parameter[6][@type='byte[]']]"
        [Register ("tmsReadParam", "([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[B)Z", "GetTmsReadParam_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool TmsReadParam (string[] p0, string[] p1, string[] p2, string[] p3, string[] p4, byte[] p5);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='tmsWriteParam' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='byte[]']]"
        [Register ("tmsWriteParam", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)Z", "GetTmsWriteParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        bool TmsWriteParam (string p0, string p1, string p2, string p3, byte[] p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclService']/method[@name='unregisterCallback' and count(parameter)=1 and parameter[1][@type='com.sybeno.pclservice.IPclServiceCallback']]"
        [Register ("unregisterCallback", "(Lcom/sybeno/pclservice/IPclServiceCallback;)V", "GetUnregisterCallback_Lcom_sybeno_pclservice_IPclServiceCallback_Handler:Com.Sybeno.Pclservice.IPclServiceInvoker, NorreLor")]
        void UnregisterCallback (IPclServiceCallback p0);
    }
}
