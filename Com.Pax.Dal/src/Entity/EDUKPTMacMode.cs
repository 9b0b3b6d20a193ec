/*
 * Wraps the Java enum registered as EDUKPTMacMode so C# code can use its constants as managed
 * objects. Every member goes through the shared _members table. The static properties read Java
 * static fields, ValueOf and Values call the enum's static methods, and DUKPTMacMode calls an
 * instance getter. Each returned JNI local reference is wrapped into a managed peer. Nothing is
 * cached here, so each read crosses into the Java runtime again.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    [global::Android.Runtime.Register("com/pax/dal/entity/EDUKPTMacMode", DoNotGenerateAcw = true)]
    public sealed class EDUKPTMacMode : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/field[@name='MODE_00']"
        [Register("MODE_00")]
        public static global::Com.Pax.Dal.Entity.EDUKPTMacMode Mode00 {
            get {
                // The string is the Java field name plus its JNI type signature, and both must
                // match the Java class exactly or the lookup fails. TransferLocalRef lets
                // GetObject take over and release the returned local reference, so none is deleted
                // here.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode>(_members.StaticFields.GetObjectValue("MODE_00.Lcom/pax/dal/entity/EDUKPTMacMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/field[@name='MODE_01']"
        [Register("MODE_01")]
        public static global::Com.Pax.Dal.Entity.EDUKPTMacMode Mode01 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode>(_members.StaticFields.GetObjectValue("MODE_01.Lcom/pax/dal/entity/EDUKPTMacMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/field[@name='MODE_02']"
        [Register("MODE_02")]
        public static global::Com.Pax.Dal.Entity.EDUKPTMacMode Mode02 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode>(_members.StaticFields.GetObjectValue("MODE_02.Lcom/pax/dal/entity/EDUKPTMacMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/field[@name='MODE_20']"
        [Register("MODE_20")]
        public static global::Com.Pax.Dal.Entity.EDUKPTMacMode Mode20 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode>(_members.StaticFields.GetObjectValue("MODE_20.Lcom/pax/dal/entity/EDUKPTMacMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/field[@name='MODE_21']"
        [Register("MODE_21")]
        public static global::Com.Pax.Dal.Entity.EDUKPTMacMode Mode21 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode>(_members.StaticFields.GetObjectValue("MODE_21.Lcom/pax/dal/entity/EDUKPTMacMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/field[@name='MODE_22']"
        [Register("MODE_22")]
        public static global::Com.Pax.Dal.Entity.EDUKPTMacMode Mode22 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode>(_members.StaticFields.GetObjectValue("MODE_22.Lcom/pax/dal/entity/EDUKPTMacMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/field[@name='MODE_40']"
        [Register("MODE_40")]
        public static global::Com.Pax.Dal.Entity.EDUKPTMacMode Mode40 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode>(_members.StaticFields.GetObjectValue("MODE_40.Lcom/pax/dal/entity/EDUKPTMacMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/field[@name='MODE_41']"
        [Register("MODE_41")]
        public static global::Com.Pax.Dal.Entity.EDUKPTMacMode Mode41 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode>(_members.StaticFields.GetObjectValue("MODE_41.Lcom/pax/dal/entity/EDUKPTMacMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/field[@name='MODE_42']"
        [Register("MODE_42")]
        public static global::Com.Pax.Dal.Entity.EDUKPTMacMode Mode42 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode>(_members.StaticFields.GetObjectValue("MODE_42.Lcom/pax/dal/entity/EDUKPTMacMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Handing the base class this table makes its JNI calls resolve against this Java class
        /// instead of java.lang.Enum.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java constant in a managed peer. transfer says
        /// whether the peer takes over, copies or ignores javaReference. Being internal, it keeps
        /// code outside this assembly from constructing instances directly.
        /// </summary>
        internal EDUKPTMacMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Built once when the type initializes. The JNI slash-form class name must match the Java
        /// class exactly, since every field and method lookup in this class resolves through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EDUKPTMacMode", typeof (EDUKPTMacMode));
        /// <summary>
        /// The ()B signature means the Java getter returns a byte, which C# exposes as sbyte
        /// because Java bytes are signed. A stored 0x05 reads as 5, but 0x85 reads as -123, so cast
        /// to byte to get the unsigned pattern back.
        /// </summary>
        public unsafe sbyte DUKPTMacMode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/method[@name='getDUKPTMacMode' and count(parameter)=0]"
            [Register ("getDUKPTMacMode", "()B", "GetGetDUKPTMacModeHandler")]
            get {
                const string __id = "getDUKPTMacMode.()B";
                sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EDUKPTMacMode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EDUKPTMacMode ValueOf (string p0)
        {
            // The name becomes a new Java string local reference. The finally block deletes it
            // whether the call returns or throws, so repeated calls do not fill the local
            // reference table.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Java's valueOf matches the name exactly and case-sensitively. "MODE_01" yields
                // the same constant as Mode01, while "Mode01" matches nothing, so Java throws and
                // the exception surfaces here.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EDUKPTMacMode;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTMacMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTMacMode']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/pax/dal/entity/EDUKPTMacMode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EDUKPTMacMode[] Values ()
        {
            // Java's values() returns a new array on each call, in Java declaration order, which
            // need not match the property order above. GetArray copies it into a managed array of
            // wrappers and takes over the local reference; the cast is needed because GetArray
            // returns a plain System.Array.
            return (global::Com.Pax.Dal.Entity.EDUKPTMacMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EDUKPTMacMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EDUKPTMacMode));
        }
    }
}
