/*
 * Makes a two-constant Java enum, TYPE_A and TYPE_B, usable from C#, together with a byte that
 * each constant reports through a Java getter. The static properties, ValueOf and Values all go
 * through one cached peer-members object that resolves the Java class and its IDs by name. Results
 * arrive as local references owned by the returned wrappers. The byte getter is an instance call,
 * so a constant has to be obtained first.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1KeyType']"
    [global::Android.Runtime.Register("com/pax/dal/entity/EM1KeyType", DoNotGenerateAcw = true)]
    public sealed partial class EM1KeyType : global::Java.Lang.Enum
    {
        /// <summary>
        /// One instance shared by every member, caching the class handle and the IDs keyed by the
        /// strings below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/EM1KeyType", typeof (EM1KeyType));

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
        /// Internal, so wrappers exist only for objects that come from Java, such as the two
        /// constants.
        /// </summary>
        internal EM1KeyType(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1KeyType']/field[@name='TYPE_A']"
        [Register("TYPE_A")]
        public static global::Com.Pax.Dal.Entity.EM1KeyType TypeA
        {
            get
            {
                // Each read fetches the static field through JNI, and TransferLocalRef hands the
                // reference to the new wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EM1KeyType>(_members.StaticFields.GetObjectValue("TYPE_A.Lcom/pax/dal/entity/EM1KeyType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1KeyType']/field[@name='TYPE_B']"
        [Register("TYPE_B")]
        public static global::Com.Pax.Dal.Entity.EM1KeyType TypeB
        {
            get
            {
                // The key pairs the field name TYPE_B with this enum's JNI descriptor, and both
                // must match the Java class.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EM1KeyType>(_members.StaticFields.GetObjectValue("TYPE_B.Lcom/pax/dal/entity/EM1KeyType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1KeyType']/method[@name='getM1KeyType' and count(parameter)=0]"
        public unsafe sbyte M1KeyType
        {
            [Register("getM1KeyType", "()B", "GetGetM1KeyTypeHandler")]
            get
            {
                const string __id = "getM1KeyType.()B";
                // Calls getM1KeyType on this Java object with no arguments, using virtual
                // dispatch. Java bytes are signed, so the result is from -128 to 127. A Java value
                // of 0x80 arrives as -128, and a caller who needs 0 to 255 must mask it with 0xFF.
                var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1KeyType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EM1KeyType;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EM1KeyType ValueOf(string p0)
        {
            // The Java string is freed in finally even when valueOf throws for a name other than
            // TYPE_A or TYPE_B.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // The match is exact and case-sensitive on the Java constant name, so "TypeA"
                // throws while "TYPE_A" succeeds.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EM1KeyType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EM1KeyType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1KeyType']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/pax/dal/entity/EM1KeyType;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EM1KeyType[] Values()
        {
            // Returns a managed copy of all constants, so the array can be changed without
            // affecting Java.
            return (global::Com.Pax.Dal.Entity.EM1KeyType[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pax/dal/entity/EM1KeyType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pax.Dal.Entity.EM1KeyType));
        }
    }
}
