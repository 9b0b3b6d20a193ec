/*
 * Gives C# code access to the constants of the Java enum registered as EDUKPTPinMode. A single
 * JniPeerMembers table, _members, ties the class to that Java class. The static properties fetch
 * constants through its field accessors, ValueOf and Values go through its static method invokers,
 * and DUKPTPinMode uses its instance invoker. Results arrive as JNI local references that are
 * turned into managed wrappers, and each access repeats the Java call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    /// <summary>
    /// Binds this type to the Java class path shown. No Java callable wrapper is produced, because
    /// the Java type already exists and is only being wrapped.
    /// </summary>
    [global::Android.Runtime.Register("com/pax/dal/entity/EDUKPTPinMode", DoNotGenerateAcw = true)]
    public sealed class EDUKPTPinMode : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/field[@name='HKEPS']"
        [Register("HKEPS")]
        public static global::Com.Pax.Dal.Entity.EDUKPTPinMode Hkeps {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTPinMode>(_members.StaticFields.GetObjectValue("HKEPS.Lcom/pax/dal/entity/EDUKPTPinMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/field[@name='HKEPS_INC']"
        [Register("HKEPS_INC")]
        public static global::Com.Pax.Dal.Entity.EDUKPTPinMode HkepsInc {
            get {
                // The lookup key is "HKEPS_INC" plus the JNI signature of the field's type. A
                // misspelt key fails only at run time, on the first read of this property, not at
                // build time.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTPinMode>(_members.StaticFields.GetObjectValue("HKEPS_INC.Lcom/pax/dal/entity/EDUKPTPinMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/field[@name='ISO9564_0']"
        [Register("ISO9564_0")]
        public static global::Com.Pax.Dal.Entity.EDUKPTPinMode Iso95640 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTPinMode>(_members.StaticFields.GetObjectValue("ISO9564_0.Lcom/pax/dal/entity/EDUKPTPinMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/field[@name='ISO9564_0_INC']"
        [Register("ISO9564_0_INC")]
        public static global::Com.Pax.Dal.Entity.EDUKPTPinMode Iso95640Inc {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTPinMode>(_members.StaticFields.GetObjectValue("ISO9564_0_INC.Lcom/pax/dal/entity/EDUKPTPinMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/field[@name='ISO9564_1']"
        [Register("ISO9564_1")]
        public static global::Com.Pax.Dal.Entity.EDUKPTPinMode Iso95641 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTPinMode>(_members.StaticFields.GetObjectValue("ISO9564_1.Lcom/pax/dal/entity/EDUKPTPinMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/field[@name='ISO9564_1_INC']"
        [Register("ISO9564_1_INC")]
        public static global::Com.Pax.Dal.Entity.EDUKPTPinMode Iso95641Inc {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTPinMode>(_members.StaticFields.GetObjectValue("ISO9564_1_INC.Lcom/pax/dal/entity/EDUKPTPinMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/field[@name='ISO9564_2']"
        [Register("ISO9564_2")]
        public static global::Com.Pax.Dal.Entity.EDUKPTPinMode Iso95642 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTPinMode>(_members.StaticFields.GetObjectValue("ISO9564_2.Lcom/pax/dal/entity/EDUKPTPinMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/field[@name='ISO9564_2_INC']"
        [Register("ISO9564_2_INC")]
        public static global::Com.Pax.Dal.Entity.EDUKPTPinMode Iso95642Inc {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTPinMode>(_members.StaticFields.GetObjectValue("ISO9564_2_INC.Lcom/pax/dal/entity/EDUKPTPinMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding this lets inherited base-class code reach this type's Java class through the
        /// same table the properties here use.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class of this type to the base peer code. Both this and ThresholdType
        /// come from _members, so they cannot drift apart from it.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this to wrap a Java reference it already holds, with transfer deciding
        /// who owns that reference. It creates no Java object, only a managed peer around
        /// javaReference.
        /// </summary>
        internal EDUKPTPinMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EDUKPTPinMode", typeof (EDUKPTPinMode));
        /// <summary>
        /// Returns the result of Java's getDUKPTPinMode as sbyte, the C# type for the signed Java
        /// byte in the ()B signature. A Java value of 0xFF arrives as -1, so compare against sbyte
        /// values or cast to byte first.
        /// </summary>
        public unsafe sbyte DUKPTPinMode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/method[@name='getDUKPTPinMode' and count(parameter)=0]"
            [Register ("getDUKPTPinMode", "()B", "GetGetDUKPTPinModeHandler")]
            get {
                const string __id = "getDUKPTPinMode.()B";
                sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EDUKPTPinMode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EDUKPTPinMode ValueOf (string p0)
        {
            // The Java string is allocated before the try, so if this step fails there is nothing
            // to delete. Once it exists, the finally block always frees it.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Java's valueOf needs the exact Java constant name. "ISO9564_0_INC" returns the
                // same constant as Iso95640Inc, while the C# name "Iso95640Inc" is not found and
                // Java throws.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EDUKPTPinMode;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTPinMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTPinMode']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/pax/dal/entity/EDUKPTPinMode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EDUKPTPinMode[] Values ()
        {
            // Each call asks Java for a fresh values() array and converts it into a new managed
            // array. Changing the returned array therefore affects neither Java nor later calls.
            return (global::Com.Pax.Dal.Entity.EDUKPTPinMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EDUKPTPinMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EDUKPTPinMode));
        }
    }
}
