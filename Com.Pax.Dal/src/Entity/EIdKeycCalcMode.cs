/*
 * Exposes the Java enum registered as EIdKeycCalcMode to C#. Sm4CbcEncrypt and Sm4EcbEncrypt fetch
 * its constants, ValueOf and Values call its static methods, and Mode reads a byte from a
 * constant. The static _members table resolves every field and method by name and JNI signature,
 * and each JNI result is wrapped into a managed object without caching.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    [global::Android.Runtime.Register("com/pax/dal/entity/EIdKeycCalcMode", DoNotGenerateAcw = true)]
    public sealed class EIdKeycCalcMode : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EIdKeycCalcMode']/field[@name='SM4_CBC_ENCRYPT']"
        [Register("SM4_CBC_ENCRYPT")]
        public static global::Com.Pax.Dal.Entity.EIdKeycCalcMode Sm4CbcEncrypt {
            get {
                // The key pairs the Java field name with its type signature, and a mismatch is
                // only detected when this getter runs.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EIdKeycCalcMode>(_members.StaticFields.GetObjectValue("SM4_CBC_ENCRYPT.Lcom/pax/dal/entity/EIdKeycCalcMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EIdKeycCalcMode']/field[@name='SM4_ECB_ENCRYPT']"
        [Register("SM4_ECB_ENCRYPT")]
        public static global::Com.Pax.Dal.Entity.EIdKeycCalcMode Sm4EcbEncrypt {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EIdKeycCalcMode>(_members.StaticFields.GetObjectValue("SM4_ECB_ENCRYPT.Lcom/pax/dal/entity/EIdKeycCalcMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class from _members to the base peer code, matching the managed type
        /// that ThresholdType reports.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Builds a managed peer around an existing Java reference; the runtime uses it when
        /// wrapping constants returned from Java.
        /// </summary>
        internal EIdKeycCalcMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EIdKeycCalcMode", typeof (EIdKeycCalcMode));
        /// <summary>
        /// Calls Java's getMode, whose ()B signature returns a signed byte that becomes sbyte, so
        /// 0x81 reads as -127.
        /// </summary>
        public unsafe sbyte Mode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EIdKeycCalcMode']/method[@name='getMode' and count(parameter)=0]"
            [Register ("getMode", "()B", "GetGetModeHandler")]
            get {
                const string __id = "getMode.()B";
                sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EIdKeycCalcMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EIdKeycCalcMode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EIdKeycCalcMode ValueOf (string p0)
        {
            // The Java copy of p0 is a local reference that is deleted in finally, even if the
            // lookup throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // "SM4_ECB_ENCRYPT" returns the Sm4EcbEncrypt constant; a name not spelt exactly
                // as in Java makes Java throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EIdKeycCalcMode;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EIdKeycCalcMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EIdKeycCalcMode']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/pax/dal/entity/EIdKeycCalcMode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EIdKeycCalcMode[] Values ()
        {
            // Converts a fresh Java values() array into a new managed array and releases the Java
            // array's local reference.
            return (global::Com.Pax.Dal.Entity.EIdKeycCalcMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EIdKeycCalcMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EIdKeycCalcMode));
        }
    }
}
