/*
 * Wraps the Java enum com.ixdara.vim.api.common.TerminalCapabilitiesType, which has fifteen
 * constants. They name displays, input, error output, card readers, printers, cash handling,
 * barcode scanning, offline forcing and chip decision overwrite. The Java enum values are separate
 * constants, not bit flags, so a set of capabilities has to be held in a collection. Each getter
 * reads its Java static field through the shared _members table and takes ownership of the
 * returned local reference. ValueOf and Values call the Java enum's static methods the same way.
 * The managed side stores nothing, so every access is a JNI call.
 */
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;

using Java.Interop;

using System;

namespace Com.Ixdara.Vim.Api.Common
{
    // Metadata.xml XPath enum reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='TerminalCapabilitiesType']"
    [global::Android.Runtime.RegisterAttribute("com/ixdara/vim/api/common/TerminalCapabilitiesType", DoNotGenerateAcw = true)]
    public sealed class TerminalCapabilitiesType : global::Java.Lang.Enum
    {


        /// <summary>
        /// Like every getter in this class, BarcodeScan reads the Java field again on each access
        /// rather than keeping a cached wrapper.
        /// </summary>
        [global::Android.Runtime.Register("BarcodeScan")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType BarcodeScan
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("BarcodeScan.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("CashHandling")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CashHandling
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("CashHandling.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("CashierDisplay")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CashierDisplay
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("CashierDisplay.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The cashier and customer sides each have their own display, input and error constants,
        /// so the two groups must be checked separately.
        /// </summary>
        [global::Android.Runtime.Register("CashierError")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CashierError
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("CashierError.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("CashierInput")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CashierInput
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("CashierInput.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The key string pairs the Java field name with the enum's type descriptor; both must
        /// match the Java class exactly.
        /// </summary>
        [global::Android.Runtime.Register("ChipDecisionOverwrite")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType ChipDecisionOverwrite
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("ChipDecisionOverwrite.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("CustomerDisplay")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CustomerDisplay
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("CustomerDisplay.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("CustomerError")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CustomerError
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("CustomerError.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("CustomerInput")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CustomerInput
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("CustomerInput.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The managed name keeps the Java spelling EMVContactless, so here the two names are the
        /// same.
        /// </summary>
        [global::Android.Runtime.Register("EMVContactless")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType EMVContactless
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("EMVContactless.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("ForceOffline")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType ForceOffline
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("ForceOffline.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The managed property is named Icc, but the Java constant and the lookup key use "ICC".
        /// ValueOf must be given "ICC", and ValueOf("Icc") makes Java throw.
        /// </summary>
        [global::Android.Runtime.Register("ICC")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType Icc
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("ICC.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// MagStripe, Icc and EMVContactless are three separate reader constants; having one does
        /// not imply another.
        /// </summary>
        [global::Android.Runtime.Register("MagStripe")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType MagStripe
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("MagStripe.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The three printer constants (document, receipt, voucher) are distinct values, so a
        /// terminal with a receipt printer is not reported as having the other two.
        /// </summary>
        [global::Android.Runtime.Register("PrinterDocument")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType PrinterDocument
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("PrinterDocument.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("PrinterReceipt")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType PrinterReceipt
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("PrinterReceipt.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("PrinterVoucher")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType PrinterVoucher
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(_members.StaticFields.GetObjectValue("PrinterVoucher.Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// `new` hides Java.Lang.Enum's class_ref, so this type's own Java class is returned rather
        /// than java.lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Java.Interop reaches the member table through this hook when it resolves instance
        /// members.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Both threshold members name this class itself, which fits a sealed type with no managed
        /// subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime calls this constructor when it wraps a Java reference; the internal access
        /// keeps user code from creating new constants.
        /// </summary>
        internal TerminalCapabilitiesType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The one static table serves all fifteen getters and both static methods, resolving each
        /// key against the named Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/ixdara/vim/api/common/TerminalCapabilitiesType", typeof(TerminalCapabilitiesType));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='TerminalCapabilitiesType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType ValueOf(string p0)
        {
            // This creates a Java string local reference from the name, and the finally block
            // always deletes it.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Only exact, case-sensitive Java constant names succeed. "PrinterReceipt" returns
                // a wrapper, while "printerreceipt" or "Icc" makes Java throw, which surfaces as
                // an exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleting here keeps local references from piling up when ValueOf is called in a
                // loop or fails.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='TerminalCapabilitiesType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType[] Values()
        {
            // values takes no arguments. GetArray copies the fifteen constants, in Java
            // declaration order, into a managed array of wrappers.
            global::Java.Interop.JniArgumentValue* __args = null;
            return (global::Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof(TerminalCapabilitiesType));
        }
    }
}
