/*
 * Wraps the Java enum com.ixdara.vim.api.common.ReconciliationType, which has two constants:
 * AcquirerReconciliation and PreviousReconciliation. Each getter reads its Java static field
 * through the shared _members table and wraps the returned local reference as a managed peer.
 * ValueOf and Values forward to the Java enum's own static methods through the same table. Nothing
 * is cached, so every access is a JNI round trip.
 */
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;

using Java.Interop;

using System;

namespace Com.Ixdara.Vim.Api.Common
{
    // Metadata.xml XPath enum reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='ReconciliationType']"
    [global::Android.Runtime.RegisterAttribute("com/ixdara/vim/api/common/ReconciliationType", DoNotGenerateAcw = true)]
    public sealed class ReconciliationType : global::Java.Lang.Enum
    {


        /// <summary>
        /// AcquirerReconciliation is also a constant name in ServiceIdentificationType. The two are
        /// different Java types, and their values are not interchangeable.
        /// </summary>
        [global::Android.Runtime.Register("AcquirerReconciliation")]
        public static global::Com.Ixdara.Vim.Api.Common.ReconciliationType AcquirerReconciliation
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ReconciliationType>(_members.StaticFields.GetObjectValue("AcquirerReconciliation.Lcom/ixdara/vim/api/common/ReconciliationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This getter reads the field again on each call; the key string joins the Java field name
        /// and its type descriptor.
        /// </summary>
        [global::Android.Runtime.Register("PreviousReconciliation")]
        public static global::Com.Ixdara.Vim.Api.Common.ReconciliationType PreviousReconciliation
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ReconciliationType>(_members.StaticFields.GetObjectValue("PreviousReconciliation.Lcom/ixdara/vim/api/common/ReconciliationType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This hides Java.Lang.Enum's class_ref, so code naming this type gets the
        /// ReconciliationType Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Both threshold members point at this class itself, since the sealed class can have no
        /// managed subclasses.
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
        /// The runtime calls this constructor when it wraps a Java reference; outside code cannot
        /// create instances.
        /// </summary>
        internal ReconciliationType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each field and method key above is resolved against the Java class named here.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/ixdara/vim/api/common/ReconciliationType", typeof(ReconciliationType));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='ReconciliationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/ReconciliationType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.ReconciliationType ValueOf(string p0)
        {
            // The name is turned into a Java string local reference, which the finally block
            // always deletes.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Only an exact, case-sensitive constant name such as "PreviousReconciliation"
                // succeeds. Other text makes Java throw, and the throw surfaces as an exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/ReconciliationType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ReconciliationType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='ReconciliationType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lcom/ixdara/vim/api/common/ReconciliationType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.ReconciliationType[] Values()
        {
            // values needs no arguments. Its array comes back in Java declaration order, wrapped
            // as ReconciliationType instances.
            global::Java.Interop.JniArgumentValue* __args = null;
            return (global::Com.Ixdara.Vim.Api.Common.ReconciliationType[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/ixdara/vim/api/common/ReconciliationType;", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof(ReconciliationType));
        }
    }
}
