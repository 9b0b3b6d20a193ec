/*
 * Exposes the Java enum com.ixdara.vim.api.common.InputType to .NET as a sealed wrapper whose only
 * constant is Barcode. No state is kept on the managed side. The Barcode getter, ValueOf and
 * Values all go through the shared _members table. That table finds the Java class and resolves
 * fields and methods by "name.signature" keys. Each result arrives as a JNI local reference, which
 * GetObject or GetArray wraps and takes ownership of. Instances come only from the runtime,
 * through the internal handle constructor.
 */
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;

using Java.Interop;

using System;

namespace Com.Ixdara.Vim.Api.Common
{
    // Metadata.xml XPath enum reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='InputType']"
    [global::Android.Runtime.RegisterAttribute("com/ixdara/vim/api/common/InputType", DoNotGenerateAcw = true)]
    public sealed class InputType : global::Java.Lang.Enum
    {


        /// <summary>
        /// The Java static field is read again on every access rather than cached, so each call
        /// costs one JNI field read plus a peer lookup.
        /// </summary>
        [global::Android.Runtime.Register("Barcode")]
        public static global::Com.Ixdara.Vim.Api.Common.InputType Barcode
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.InputType>(_members.StaticFields.GetObjectValue("Barcode.Lcom/ixdara/vim/api/common/InputType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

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
        /// The base class compares an instance against these threshold values; both point at this
        /// class itself, and the class is sealed.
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
        /// The binding runtime calls this constructor to wrap an existing Java reference; transfer
        /// says whether the new wrapper owns that handle.
        /// </summary>
        internal InputType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// All lookups in this class go through this one table, and the first string must be the
        /// exact JNI class name.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/ixdara/vim/api/common/InputType", typeof(InputType));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='InputType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/InputType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.InputType ValueOf(string p0)
        {
            // The Java copy of the name is a local reference owned by this method, so the finally
            // block deletes it even when valueOf throws.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Java matches the name exactly and case-sensitively: "Barcode" works, while
                // "barcode" makes valueOf throw, and the throw surfaces here as an exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/InputType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.InputType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='InputType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lcom/ixdara/vim/api/common/InputType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.InputType[] Values()
        {
            // values takes no arguments, so a null argument pointer is passed. Java returns the
            // constants in declaration order, and GetArray turns them into a managed array of
            // wrappers.
            global::Java.Interop.JniArgumentValue* __args = null;
            return (global::Com.Ixdara.Vim.Api.Common.InputType[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/ixdara/vim/api/common/InputType;", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof(InputType));
        }
    }
}
