/*
 * Makes a Java enum of seven key kinds, AES, RSA, SM2, TIK, TLK, TMK and TWK, usable from C#,
 * along with an int Id that each constant reports. Besides the usual ValueOf and Values, the type
 * has two static ToKeyType overloads, one taking an int and one a string. JNI tells them apart by
 * signature, not by name. Every call goes through one static peer-members object that caches the
 * class and the IDs keyed by name and signature. Returned references become managed wrappers or
 * arrays that own them.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']"
    [global::Android.Runtime.Register("com/pax/dal/entity/EPedKeySort", DoNotGenerateAcw = true)]
    public sealed partial class EPedKeySort : global::Java.Lang.Enum
    {
        /// <summary>
        /// Shared by all members. Both ToKeyType overloads have their own cache entries because
        /// their keys carry different signatures.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/EPedKeySort", typeof (EPedKeySort));

        /// <summary>
        /// Hides the base class_ref so that this type reports its own Java class handle.
        /// </summary>
        internal static new nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        protected override nint ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Internal, so constants exist only as wrappers around Java objects.
        /// </summary>
        internal EPedKeySort(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/field[@name='AES']"
        [Register("AES")]
        public static global::Com.Pax.Dal.Entity.EPedKeySort Aes
        {
            get
            {
                // Each read fetches AES from Java. The key is the field name followed by this
                // enum's JNI descriptor.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort>(_members.StaticFields.GetObjectValue("AES.Lcom/pax/dal/entity/EPedKeySort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/field[@name='RSA']"
        [Register("RSA")]
        public static global::Com.Pax.Dal.Entity.EPedKeySort Rsa
        {
            get
            {
                // The wrapper takes ownership of the returned local reference, so the caller frees
                // nothing.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort>(_members.StaticFields.GetObjectValue("RSA.Lcom/pax/dal/entity/EPedKeySort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/field[@name='SM2']"
        [Register("SM2")]
        public static global::Com.Pax.Dal.Entity.EPedKeySort Sm2
        {
            get
            {
                // The field-name part SM2 must match the Java constant exactly, while the C# name
                // Sm2 is only used on the managed side.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort>(_members.StaticFields.GetObjectValue("SM2.Lcom/pax/dal/entity/EPedKeySort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/field[@name='TIK']"
        [Register("TIK")]
        public static global::Com.Pax.Dal.Entity.EPedKeySort Tik
        {
            get
            {
                // Reads TIK on demand. The first static read may make JNI initialise the Java
                // class.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort>(_members.StaticFields.GetObjectValue("TIK.Lcom/pax/dal/entity/EPedKeySort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/field[@name='TLK']"
        [Register("TLK")]
        public static global::Com.Pax.Dal.Entity.EPedKeySort Tlk
        {
            get
            {
                // Same lookup-and-wrap pattern. A wrong key string shows up only at run time.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort>(_members.StaticFields.GetObjectValue("TLK.Lcom/pax/dal/entity/EPedKeySort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/field[@name='TMK']"
        [Register("TMK")]
        public static global::Com.Pax.Dal.Entity.EPedKeySort Tmk
        {
            get
            {
                // Name() on the result gives TMK, the form ValueOf accepts.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort>(_members.StaticFields.GetObjectValue("TMK.Lcom/pax/dal/entity/EPedKeySort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/field[@name='TWK']"
        [Register("TWK")]
        public static global::Com.Pax.Dal.Entity.EPedKeySort Twk
        {
            get
            {
                // Ordinal() on the result gives the Java position, which need not match the order
                // of these properties.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort>(_members.StaticFields.GetObjectValue("TWK.Lcom/pax/dal/entity/EPedKeySort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/method[@name='getId' and count(parameter)=0]"
        public unsafe int Id
        {
            [Register("getId", "()I", "GetGetIdHandler")]
            get
            {
                const string __id = "getId.()I";
                // A virtual call to getId on this constant. Java int and C# int are both 32-bit
                // signed, so the value passes through unchanged.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/method[@name='toKeyType' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("toKeyType", "(I)Lcom/pax/dal/entity/EPedKeySort;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EPedKeySort ToKeyType(int id)
        {
            // The int is passed by value, so no Java object is created and nothing needs freeing,
            // unlike in the string overloads below.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(id);
            // The key's signature (I) selects the int overload of toKeyType, and the key with
            // (Ljava/lang/String;) selects the string one.
            var __rm = _members.StaticMethods.InvokeObjectMethod("toKeyType.(I)Lcom/pax/dal/entity/EPedKeySort;", __args);
            // If Java returns null, the handle is zero and GetObject returns null instead of a
            // wrapper, so callers check the result before using it.
            return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/method[@name='toKeyType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("toKeyType", "(Ljava/lang/String;)Lcom/pax/dal/entity/EPedKeySort;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EPedKeySort ToKeyType(string type)
        {
            // Creates the Java string argument, which the finally block deletes after the call.
            var native_type = JNIEnv.NewString(type);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_type);
                // Reaches Java's toKeyType(String), not valueOf, so the text is interpreted by
                // that Java method rather than matched as a constant name.
                var __rm = _members.StaticMethods.InvokeObjectMethod("toKeyType.(Ljava/lang/String;)Lcom/pax/dal/entity/EPedKeySort;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, freeing only the argument string and not
                // the result.
                JNIEnv.DeleteLocalRef(native_type);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EPedKeySort;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EPedKeySort ValueOf(string p0)
        {
            // Same string handling as ToKeyType(string): create the argument, call Java, then
            // delete it in finally.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // An exact, case-sensitive match on the constant name: "RSA" resolves, but "rsa"
                // makes Java throw IllegalArgumentException.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EPedKeySort;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeySort>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedKeySort']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/pax/dal/entity/EPedKeySort;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EPedKeySort[] Values()
        {
            // Copies all seven constants into a new managed array, so changes to it do not reach
            // Java or later calls.
            return (global::Com.Pax.Dal.Entity.EPedKeySort[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pax/dal/entity/EPedKeySort;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pax.Dal.Entity.EPedKeySort));
        }
    }
}
