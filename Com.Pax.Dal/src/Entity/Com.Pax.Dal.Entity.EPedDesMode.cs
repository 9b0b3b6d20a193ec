/*
 * Makes a Java enum with DECRYPT and ENCRYPT constants usable from C#, and exposes a signed byte
 * that each constant returns from a Java getter. The constants are read as static Java fields, and
 * ValueOf and Values call the enum's static Java methods. All calls use one cached peer-members
 * object shared by the type. The byte is per instance, so callers fetch a constant first and then
 * read PedDesMode from it.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedDesMode']"
    [global::Android.Runtime.Register("com/pax/dal/entity/EPedDesMode", DoNotGenerateAcw = true)]
    public sealed partial class EPedDesMode : global::Java.Lang.Enum
    {
        /// <summary>
        /// One instance for the type, holding the class reference and the field and method IDs
        /// cached under the strings used here.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/EPedDesMode", typeof (EPedDesMode));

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
        /// Internal, so EPedDesMode values come only from Java, through the getters, ValueOf or
        /// Values.
        /// </summary>
        internal EPedDesMode(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedDesMode']/field[@name='DECRYPT']"
        [Register("DECRYPT")]
        public static global::Com.Pax.Dal.Entity.EPedDesMode Decrypt
        {
            get
            {
                // Each access is a JNI static-field read of DECRYPT, wrapped with ownership of the
                // local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedDesMode>(_members.StaticFields.GetObjectValue("DECRYPT.Lcom/pax/dal/entity/EPedDesMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedDesMode']/field[@name='ENCRYPT']"
        [Register("ENCRYPT")]
        public static global::Com.Pax.Dal.Entity.EPedDesMode Encrypt
        {
            get
            {
                // The key ties the name ENCRYPT to this enum's descriptor, and both must match the
                // Java field.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedDesMode>(_members.StaticFields.GetObjectValue("ENCRYPT.Lcom/pax/dal/entity/EPedDesMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedDesMode']/method[@name='getPedDesMode' and count(parameter)=0]"
        public unsafe sbyte PedDesMode
        {
            [Register("getPedDesMode", "()B", "GetGetPedDesModeHandler")]
            get
            {
                const string __id = "getPedDesMode.()B";
                // A virtual call to getPedDesMode on this constant. Java bytes are signed, so a
                // value of 0x80 comes back as -128, and the range is -128 to 127.
                var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedDesMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EPedDesMode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EPedDesMode ValueOf(string p0)
        {
            // The string made here is freed in finally, so it does not leak when valueOf throws
            // for a name other than DECRYPT or ENCRYPT.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // The match is exact and case-sensitive: "ENCRYPT" resolves, but "Encrypt" makes
                // Java throw IllegalArgumentException.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EPedDesMode;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedDesMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EPedDesMode']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/pax/dal/entity/EPedDesMode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EPedDesMode[] Values()
        {
            // Returns a new managed copy of the constants, independent of the Java array.
            return (global::Com.Pax.Dal.Entity.EPedDesMode[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pax/dal/entity/EPedDesMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pax.Dal.Entity.EPedDesMode));
        }
    }
}
