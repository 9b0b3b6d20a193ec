/*
 * Maps the Java enum registered as EFontTypeAscii onto a sealed C# class. Static properties hand
 * back the Java constants, ValueOf and Values run the enum's static methods, and FontTypeAscii
 * reads a byte from a constant. Each of them resolves its target by name and signature through the
 * static _members table and wraps the JNI result as a managed object. The class keeps no other
 * state.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    /// <summary>
    /// Links the managed type to this Java class name, with no Java wrapper class produced for it.
    /// </summary>
    [global::Android.Runtime.Register("com/pax/dal/entity/EFontTypeAscii", DoNotGenerateAcw = true)]
    public sealed class EFontTypeAscii : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/field[@name='FONT_16_16']"
        [Register("FONT_16_16")]
        public static global::Com.Pax.Dal.Entity.EFontTypeAscii Font1616 {
            get {
                // GetObjectValue returns a JNI local reference to the static field's object.
                // Passing TransferLocalRef makes the wrapping step own that reference and release
                // it, so it is not left behind.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeAscii>(_members.StaticFields.GetObjectValue("FONT_16_16.Lcom/pax/dal/entity/EFontTypeAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/field[@name='FONT_16_24']"
        [Register("FONT_16_24")]
        public static global::Com.Pax.Dal.Entity.EFontTypeAscii Font1624 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeAscii>(_members.StaticFields.GetObjectValue("FONT_16_24.Lcom/pax/dal/entity/EFontTypeAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/field[@name='FONT_16_32']"
        [Register("FONT_16_32")]
        public static global::Com.Pax.Dal.Entity.EFontTypeAscii Font1632 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeAscii>(_members.StaticFields.GetObjectValue("FONT_16_32.Lcom/pax/dal/entity/EFontTypeAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/field[@name='FONT_16_48']"
        [Register("FONT_16_48")]
        public static global::Com.Pax.Dal.Entity.EFontTypeAscii Font1648 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeAscii>(_members.StaticFields.GetObjectValue("FONT_16_48.Lcom/pax/dal/entity/EFontTypeAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/field[@name='FONT_32_24']"
        [Register("FONT_32_24")]
        public static global::Com.Pax.Dal.Entity.EFontTypeAscii Font3224 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeAscii>(_members.StaticFields.GetObjectValue("FONT_32_24.Lcom/pax/dal/entity/EFontTypeAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/field[@name='FONT_32_48']"
        [Register("FONT_32_48")]
        public static global::Com.Pax.Dal.Entity.EFontTypeAscii Font3248 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeAscii>(_members.StaticFields.GetObjectValue("FONT_32_48.Lcom/pax/dal/entity/EFontTypeAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/field[@name='FONT_8_16']"
        [Register("FONT_8_16")]
        public static global::Com.Pax.Dal.Entity.EFontTypeAscii Font816 {
            get {
                // Field names here sort as text, so FONT_8_16 comes after FONT_32_48. The property
                // order says nothing about the Java declaration order or the order Values returns.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeAscii>(_members.StaticFields.GetObjectValue("FONT_8_16.Lcom/pax/dal/entity/EFontTypeAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/field[@name='FONT_8_32']"
        [Register("FONT_8_32")]
        public static global::Com.Pax.Dal.Entity.EFontTypeAscii Font832 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeAscii>(_members.StaticFields.GetObjectValue("FONT_8_32.Lcom/pax/dal/entity/EFontTypeAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java class handle for this enum, read from _members; new hides the inherited class_ref
        /// of Java.Lang.Enum.
        /// </summary>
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
        /// Runs only when a Java reference is being wrapped. It makes no Java call and creates no
        /// Java object, and transfer decides who frees javaReference afterwards.
        /// </summary>
        internal EFontTypeAscii (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The string is the Java class in JNI slash form, and every member access below depends on
        /// it naming that class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EFontTypeAscii", typeof (EFontTypeAscii));
        /// <summary>
        /// The Java getter returns a byte per its ()B signature, and C# sees it as sbyte. Values
        /// from 128 to 255 therefore come back negative; for example, 0x90 reads as -112.
        /// </summary>
        public unsafe sbyte FontTypeAscii {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/method[@name='getFontTypeAscii' and count(parameter)=0]"
            [Register ("getFontTypeAscii", "()B", "GetGetFontTypeAsciiHandler")]
            get {
                const string __id = "getFontTypeAscii.()B";
                // Invoked as a virtual Java call on this constant, so whatever the Java object's
                // class implements for getFontTypeAscii is what runs.
                sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EFontTypeAscii;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EFontTypeAscii ValueOf (string p0)
        {
            // p0 is copied into a Java string that lives only for this call and is deleted in the
            // finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Java looks the name up among its constant names exactly as written. "FONT_8_16"
                // matches the Font816 constant, but "Font816" does not and Java throws.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EFontTypeAscii;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeAscii> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeAscii']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/pax/dal/entity/EFontTypeAscii;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EFontTypeAscii[] Values ()
        {
            // Copies Java's values() result into a new managed array of wrappers. The JNI local
            // reference to the Java array is handed to GetArray to release.
            return (global::Com.Pax.Dal.Entity.EFontTypeAscii[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EFontTypeAscii;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EFontTypeAscii));
        }
    }
}
