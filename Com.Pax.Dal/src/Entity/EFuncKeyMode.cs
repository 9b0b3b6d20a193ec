/*
 * Wraps the Java enum registered as EFuncKeyMode, exposing two of its constants as ClearAll and
 * ClearLast. ValueOf and Values call the enum's static methods, and FuncKeyMode calls its byte
 * getter. All of them go through the shared _members table and wrap each JNI result as a managed
 * peer.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    [global::Android.Runtime.Register("com/pax/dal/entity/EFuncKeyMode", DoNotGenerateAcw = true)]
    public sealed class EFuncKeyMode : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFuncKeyMode']/field[@name='CLEAR_ALL']"
        [Register("CLEAR_ALL")]
        public static global::Com.Pax.Dal.Entity.EFuncKeyMode ClearAll {
            get {
                // Reads the CLEAR_ALL static field by name and JNI type signature, then wraps the
                // returned local reference, which the wrapper then owns.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFuncKeyMode>(_members.StaticFields.GetObjectValue("CLEAR_ALL.Lcom/pax/dal/entity/EFuncKeyMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFuncKeyMode']/field[@name='CLEAR_LAST']"
        [Register("CLEAR_LAST")]
        public static global::Com.Pax.Dal.Entity.EFuncKeyMode ClearLast {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFuncKeyMode>(_members.StaticFields.GetObjectValue("CLEAR_LAST.Lcom/pax/dal/entity/EFuncKeyMode;").Handle, JniHandleOwnership.TransferLocalRef);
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

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a Java object; transfer says who owns
        /// the reference afterwards.
        /// </summary>
        internal EFuncKeyMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// All lookups in this class resolve against the Java class named here in JNI slash form,
        /// so the name must match exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EFuncKeyMode", typeof (EFuncKeyMode));
        /// <summary>
        /// Java's byte getter maps to sbyte, so a byte above 0x7F comes back negative; for example,
        /// 0xF0 reads as -16.
        /// </summary>
        public unsafe sbyte FuncKeyMode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFuncKeyMode']/method[@name='getFuncKeyMode' and count(parameter)=0]"
            [Register ("getFuncKeyMode", "()B", "GetGetFuncKeyModeHandler")]
            get {
                const string __id = "getFuncKeyMode.()B";
                sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFuncKeyMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EFuncKeyMode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EFuncKeyMode ValueOf (string p0)
        {
            // The temporary Java string is freed in finally, whether valueOf returns a constant or
            // throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Only exact Java names match, such as "CLEAR_LAST"; "ClearLast" makes Java throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EFuncKeyMode;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFuncKeyMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFuncKeyMode']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/pax/dal/entity/EFuncKeyMode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EFuncKeyMode[] Values ()
        {
            // Each call returns a new managed array built from a fresh Java values() array.
            return (global::Com.Pax.Dal.Entity.EFuncKeyMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EFuncKeyMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EFuncKeyMode));
        }
    }
}
