/*
 * Wraps the Java enum com.ixdara.vim.api.common.LanguageType, which has five language constants:
 * Danish, English, Finnish, Norwegian and Swedish. It also has one instance property that asks
 * Java for a language code string. The static getters, ValueOf, Values and ISO639_1_Language all
 * resolve through the one _members table, keyed by JNI "name.signature" strings. Every returned
 * Java reference is a local reference that GetObject, GetArray or GetString takes over, so callers
 * never release handles themselves. The managed wrapper stores nothing, and each call crosses into
 * Java.
 */
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;

using Java.Interop;

using System;

namespace Com.Ixdara.Vim.Api.Common
{
    // Metadata.xml XPath enum reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='LanguageType']"
    [global::Android.Runtime.RegisterAttribute("com/ixdara/vim/api/common/LanguageType", DoNotGenerateAcw = true)]
    public sealed class LanguageType : global::Java.Lang.Enum
    {


        /// <summary>
        /// Danish and each of the other four getters read their Java static field on every access
        /// without caching. The field name in the key must match the Java constant exactly.
        /// </summary>
        [global::Android.Runtime.Register("Danish")]
        public static global::Com.Ixdara.Vim.Api.Common.LanguageType Danish
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType>(_members.StaticFields.GetObjectValue("Danish.Lcom/ixdara/vim/api/common/LanguageType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("English")]
        public static global::Com.Ixdara.Vim.Api.Common.LanguageType English
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType>(_members.StaticFields.GetObjectValue("English.Lcom/ixdara/vim/api/common/LanguageType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("Finnish")]
        public static global::Com.Ixdara.Vim.Api.Common.LanguageType Finnish
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType>(_members.StaticFields.GetObjectValue("Finnish.Lcom/ixdara/vim/api/common/LanguageType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("Norwegian")]
        public static global::Com.Ixdara.Vim.Api.Common.LanguageType Norwegian
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType>(_members.StaticFields.GetObjectValue("Norwegian.Lcom/ixdara/vim/api/common/LanguageType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("Swedish")]
        public static global::Com.Ixdara.Vim.Api.Common.LanguageType Swedish
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType>(_members.StaticFields.GetObjectValue("Swedish.Lcom/ixdara/vim/api/common/LanguageType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// `new` hides the class_ref inherited from Java.Lang.Enum, so code naming this type gets
        /// this Java class rather than java.lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Java.Interop finds the member table through this instance hook, so instance calls such
        /// as ISO639_1_Language resolve against this class's method IDs.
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
        /// Both threshold members name this class itself. With the class sealed, no managed
        /// subclass can override the Java methods.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor when it wraps a Java LanguageType reference; user code
        /// cannot create new constants.
        /// </summary>
        internal LanguageType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// One static table serves every member above. Static field initializers run before any
        /// static member is first used, so the getters placed above it still find it ready.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/ixdara/vim/api/common/LanguageType", typeof(LanguageType));


        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='LanguageType']/method[@name='getISO639_1_Language' and count(parameter)=0]"
        public unsafe string ISO639_1_Language
        {
            // The string value comes wholly from the Java method; nothing on the .NET side maps
            // constants to codes.
            [global::Android.Runtime.Register("getISO639_1_Language", "()Ljava/lang/String;", "GetGetISO639_1_LanguageHandler")]
            get
            {
                const string __id = "getISO639_1_Language.()Ljava/lang/String;";
                // The call is non-virtual: it targets LanguageType's own getISO639_1_Language
                // directly, which fits a sealed type. The null argument pointer reflects that the
                // Java method takes no parameters.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // GetString copies the Java string into a .NET string and, because of
                // TransferLocalRef, releases the local reference afterwards.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='LanguageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/LanguageType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.LanguageType ValueOf(string p0)
        {
            // This creates a Java string local reference that the method owns until the finally
            // block.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Java requires an exact, case-sensitive match with a constant name, for example
                // "Swedish". Any other text makes valueOf throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/LanguageType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.LanguageType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The delete runs on both success and failure, so repeated lookups do not pile up
                // local references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum[@name='LanguageType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lcom/ixdara/vim/api/common/LanguageType;", "")]
        public static unsafe global::Com.Ixdara.Vim.Api.Common.LanguageType[] Values()
        {
            // No arguments are passed. The array comes back in Java declaration order, and
            // GetArray wraps each element as a LanguageType.
            global::Java.Interop.JniArgumentValue* __args = null;
            return (global::Com.Ixdara.Vim.Api.Common.LanguageType[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/ixdara/vim/api/common/LanguageType;", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof(LanguageType));
        }
    }
}
