/*
 * Wraps the Java enum com.ixdara.vim.api.common.TerminalEnvironmentType, which has three
 * constants: Attended, SemiAttended and Unattended. The three getters read their Java static
 * fields through the shared _members table, and ValueOf and Values call the Java enum's static
 * methods. Every returned local reference is handed to GetObject or GetArray, which take ownership
 * of it. The managed class keeps no state and no cache, so each access is a JNI round trip.
 */
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;

using Java.Interop;

using System;

namespace Com.Ixdara.Vim.Api.Common
{
    // Metadata.xml XPath enum reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='TerminalEnvironmentType']"
    [global::Android.Runtime.RegisterAttribute("com/ixdara/vim/api/common/TerminalEnvironmentType", DoNotGenerateAcw = true)]
    public sealed class TerminalEnvironmentType : global::Java.Lang.Enum
    {


        /// <summary>
        /// Attended, like the other two getters, re-reads its Java field on every access.
        /// </summary>
        [global::Android.Runtime.Register("Attended")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType Attended
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType>(_members.StaticFields.GetObjectValue("Attended.Lcom/ixdara/vim/api/common/TerminalEnvironmentType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// SemiAttended is a constant of its own, not a mix of the other two, so code that switches
        /// on environment must handle it separately.
        /// </summary>
        [global::Android.Runtime.Register("SemiAttended")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType SemiAttended
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType>(_members.StaticFields.GetObjectValue("SemiAttended.Lcom/ixdara/vim/api/common/TerminalEnvironmentType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("Unattended")]
        public static global::Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType Unattended
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType>(_members.StaticFields.GetObjectValue("Unattended.Lcom/ixdara/vim/api/common/TerminalEnvironmentType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This hides Java.Lang.Enum's class_ref, so this type's Java class is returned.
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
        /// Both threshold members name this class itself; with the class sealed, no managed
        /// subclass can change dispatch.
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
        /// The runtime calls this constructor when it wraps a Java reference, so user code cannot
        /// create new environments.
        /// </summary>
        internal TerminalEnvironmentType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// All three field keys and both method keys are resolved against the Java class named
        /// here.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/ixdara/vim/api/common/TerminalEnvironmentType", typeof(TerminalEnvironmentType));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='TerminalEnvironmentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TerminalEnvironmentType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType ValueOf(string p0)
        {
            // The name is copied into a Java string local reference, which the finally block
            // always deletes.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Java accepts only exact, case-sensitive names. "Unattended" works, while
                // "unattended" or "Semi-Attended" makes valueOf throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TerminalEnvironmentType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This runs even when valueOf throws, so a failed lookup leaves no local reference
                // behind.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='TerminalEnvironmentType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lcom/ixdara/vim/api/common/TerminalEnvironmentType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType[] Values()
        {
            // values has no parameters. The three constants come back in Java declaration order,
            // wrapped as TerminalEnvironmentType instances.
            global::Java.Interop.JniArgumentValue* __args = null;
            return (global::Com.Ixdara.Vim.Api.Common.TerminalEnvironmentType[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/ixdara/vim/api/common/TerminalEnvironmentType;", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof(TerminalEnvironmentType));
        }
    }
}
