/*
 * Wraps the Java enum com.ixdara.vim.api.common.ServiceIdentificationType, which has nine
 * constants. They cover reconciliation, receipt and report printing, emailing, a gateway
 * connection test, and sending offline transactions. Each constant getter reads its Java static
 * field through the shared _members table and wraps the local reference it gets back. ValueOf and
 * Values call the Java enum's static methods in the same way. The managed class holds no state, so
 * every member access crosses into Java and returns a fresh wrapper lookup. Instances come only
 * from these members and from the runtime's handle constructor.
 */
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;

using Java.Interop;

using System;

namespace Com.Ixdara.Vim.Api.Common
{
    // Metadata.xml XPath enum reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='ServiceIdentificationType']"
    [global::Android.Runtime.RegisterAttribute("com/ixdara/vim/api/common/ServiceIdentificationType", DoNotGenerateAcw = true)]
    public sealed class ServiceIdentificationType : global::Java.Lang.Enum
    {


        /// <summary>
        /// This constant has the same name as one in ReconciliationType, but the Java types differ.
        /// ValueOf("AcquirerReconciliation") on each class returns its own type, and neither can
        /// stand in for the other.
        /// </summary>
        [global::Android.Runtime.Register("AcquirerReconciliation")]
        public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType AcquirerReconciliation
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType>(_members.StaticFields.GetObjectValue("AcquirerReconciliation.Lcom/ixdara/vim/api/common/ServiceIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// EmailLastReceipt and PrintLastReceipt are separate constants; no shared flag tells the
        /// two channels apart.
        /// </summary>
        [global::Android.Runtime.Register("EmailLastReceipt")]
        public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType EmailLastReceipt
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType>(_members.StaticFields.GetObjectValue("EmailLastReceipt.Lcom/ixdara/vim/api/common/ServiceIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The X and Z report constants for email and print form four separate values, not a
        /// channel combined with a report kind.
        /// </summary>
        [global::Android.Runtime.Register("EmailXReport")]
        public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType EmailXReport
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType>(_members.StaticFields.GetObjectValue("EmailXReport.Lcom/ixdara/vim/api/common/ServiceIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("EmailZReport")]
        public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType EmailZReport
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType>(_members.StaticFields.GetObjectValue("EmailZReport.Lcom/ixdara/vim/api/common/ServiceIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Like every getter here, this one repeats the JNI field read on each access, so callers
        /// that use a value often can hold the returned wrapper.
        /// </summary>
        [global::Android.Runtime.Register("GatewayConnectionTest")]
        public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType GatewayConnectionTest
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType>(_members.StaticFields.GetObjectValue("GatewayConnectionTest.Lcom/ixdara/vim/api/common/ServiceIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("PrintLastReceipt")]
        public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType PrintLastReceipt
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType>(_members.StaticFields.GetObjectValue("PrintLastReceipt.Lcom/ixdara/vim/api/common/ServiceIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("PrintXReport")]
        public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType PrintXReport
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType>(_members.StaticFields.GetObjectValue("PrintXReport.Lcom/ixdara/vim/api/common/ServiceIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("PrintZReport")]
        public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType PrintZReport
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType>(_members.StaticFields.GetObjectValue("PrintZReport.Lcom/ixdara/vim/api/common/ServiceIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The key must match the Java field name exactly; renaming the constant in Java breaks
        /// this lookup at run time, not at build time.
        /// </summary>
        [global::Android.Runtime.Register("SendOfflineTransactions")]
        public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType SendOfflineTransactions
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType>(_members.StaticFields.GetObjectValue("SendOfflineTransactions.Lcom/ixdara/vim/api/common/ServiceIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// `new` hides Java.Lang.Enum's class_ref, so this type's own Java class is returned.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Java.Interop looks up instance members through this hook, and here it hands back the
        /// class's one shared table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The two threshold members name this class itself, since the sealed type cannot have
        /// managed subclasses.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime calls this constructor when it wraps a Java reference; user code cannot make
        /// new constants.
        /// </summary>
        internal ServiceIdentificationType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This table is shared by all the members above, and every lookup key is resolved against
        /// the named Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/ixdara/vim/api/common/ServiceIdentificationType", typeof(ServiceIdentificationType));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='ServiceIdentificationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/ServiceIdentificationType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType ValueOf(string p0)
        {
            // The Java copy of the name is a local reference owned by this method until the
            // finally block.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Java needs an exact, case-sensitive match. "PrintZReport" succeeds, while
                // "printZReport" or any name outside the nine constants makes valueOf throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/ServiceIdentificationType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This runs whether or not valueOf throws, so a failed lookup does not leak the
                // name's local reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='ServiceIdentificationType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lcom/ixdara/vim/api/common/ServiceIdentificationType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType[] Values()
        {
            // The null pointer reflects that values takes no arguments. The nine wrappers come
            // back in Java declaration order, not in the order the getters appear here.
            global::Java.Interop.JniArgumentValue* __args = null;
            return (global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/ixdara/vim/api/common/ServiceIdentificationType;", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof(ServiceIdentificationType));
        }
    }
}
