/*
 * Makes a three-constant Java enum, BACKUP, DECREMENT and INCREMENT, usable from C#, plus a signed
 * byte that each constant reports. The static properties read the Java fields through a shared,
 * cached peer-members object. ValueOf and Values call the enum's static Java methods the same way.
 * The byte comes from an instance call, so it is read from one of the constants after that
 * constant has been fetched. Every returned reference is owned by the wrapper or array that
 * receives it.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1OperateType']"
    [global::Android.Runtime.Register("com/pax/dal/entity/EM1OperateType", DoNotGenerateAcw = true)]
    public sealed partial class EM1OperateType : global::Java.Lang.Enum
    {
        /// <summary>
        /// Shared by all members. It looks up the Java class once and keeps field and method IDs
        /// keyed by the strings used below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/EM1OperateType", typeof (EM1OperateType));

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
        /// Only Java-supplied references are wrapped, so no managed code can invent a fourth
        /// operation value.
        /// </summary>
        internal EM1OperateType(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1OperateType']/field[@name='BACKUP']"
        [Register("BACKUP")]
        public static global::Com.Pax.Dal.Entity.EM1OperateType Backup
        {
            get
            {
                // Fetches BACKUP through JNI on each access rather than keeping a managed copy.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EM1OperateType>(_members.StaticFields.GetObjectValue("BACKUP.Lcom/pax/dal/entity/EM1OperateType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1OperateType']/field[@name='DECREMENT']"
        [Register("DECREMENT")]
        public static global::Com.Pax.Dal.Entity.EM1OperateType Decrement
        {
            get
            {
                // The field-name part of the key must stay DECREMENT exactly. The C# name
                // Decrement is used only on the managed side.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EM1OperateType>(_members.StaticFields.GetObjectValue("DECREMENT.Lcom/pax/dal/entity/EM1OperateType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1OperateType']/field[@name='INCREMENT']"
        [Register("INCREMENT")]
        public static global::Com.Pax.Dal.Entity.EM1OperateType Increment
        {
            get
            {
                // The returned wrapper takes ownership of the local reference, so callers do not
                // release anything.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EM1OperateType>(_members.StaticFields.GetObjectValue("INCREMENT.Lcom/pax/dal/entity/EM1OperateType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1OperateType']/method[@name='getM1OperateType' and count(parameter)=0]"
        public unsafe sbyte M1OperateType
        {
            [Register("getM1OperateType", "()B", "GetGetM1OperateTypeHandler")]
            get
            {
                const string __id = "getM1OperateType.()B";
                // A virtual call to getM1OperateType on this instance. The Java byte maps to
                // sbyte, so any Java value above 127 shows up negative, for example 0xFF reads as
                // -1. Mask with 0xFF before widening if an unsigned value is wanted.
                var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1OperateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EM1OperateType;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EM1OperateType ValueOf(string p0)
        {
            // The Java string made here has to be deleted by this method, which is what the
            // finally block does.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // An unknown or wrongly cased name makes Java's valueOf throw
                // IllegalArgumentException. The exception reaches the caller only after the
                // finally block has freed the string.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EM1OperateType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EM1OperateType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EM1OperateType']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/pax/dal/entity/EM1OperateType;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EM1OperateType[] Values()
        {
            // A fresh managed array on every call. GetArray copies the Java array and releases its
            // reference.
            return (global::Com.Pax.Dal.Entity.EM1OperateType[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pax/dal/entity/EM1OperateType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pax.Dal.Entity.EM1OperateType));
        }
    }
}
