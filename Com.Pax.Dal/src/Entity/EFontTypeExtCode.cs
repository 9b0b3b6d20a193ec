/*
 * Makes the constants of the Java enum registered as EFontTypeExtCode usable from C#. The static
 * _members table is the single route into Java. It reads the static constant fields for the
 * properties, calls the static valueOf and values methods, and invokes the instance getter behind
 * FontTypeExtCode. Returned JNI local references are wrapped into managed objects before being
 * returned, and no result is cached.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a wrapper for an existing Java class, so no Java class is
    /// emitted for it.
    /// </summary>
    [global::Android.Runtime.Register("com/pax/dal/entity/EFontTypeExtCode", DoNotGenerateAcw = true)]
    public sealed class EFontTypeExtCode : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/field[@name='FONT_16_16']"
        [Register("FONT_16_16")]
        public static global::Com.Pax.Dal.Entity.EFontTypeExtCode Font1616 {
            get {
                // Each constant is fetched by a "NAME.Ltype;" key. Because each Java enum constant
                // is a single object, repeated reads wrap the same Java object, and Equals can
                // compare the wrappers.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeExtCode>(_members.StaticFields.GetObjectValue("FONT_16_16.Lcom/pax/dal/entity/EFontTypeExtCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/field[@name='FONT_16_32']"
        [Register("FONT_16_32")]
        public static global::Com.Pax.Dal.Entity.EFontTypeExtCode Font1632 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeExtCode>(_members.StaticFields.GetObjectValue("FONT_16_32.Lcom/pax/dal/entity/EFontTypeExtCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/field[@name='FONT_24_24']"
        [Register("FONT_24_24")]
        public static global::Com.Pax.Dal.Entity.EFontTypeExtCode Font2424 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeExtCode>(_members.StaticFields.GetObjectValue("FONT_24_24.Lcom/pax/dal/entity/EFontTypeExtCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/field[@name='FONT_24_48']"
        [Register("FONT_24_48")]
        public static global::Com.Pax.Dal.Entity.EFontTypeExtCode Font2448 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeExtCode>(_members.StaticFields.GetObjectValue("FONT_24_48.Lcom/pax/dal/entity/EFontTypeExtCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/field[@name='FONT_32_16']"
        [Register("FONT_32_16")]
        public static global::Com.Pax.Dal.Entity.EFontTypeExtCode Font3216 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeExtCode>(_members.StaticFields.GetObjectValue("FONT_32_16.Lcom/pax/dal/entity/EFontTypeExtCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/field[@name='FONT_32_32']"
        [Register("FONT_32_32")]
        public static global::Com.Pax.Dal.Entity.EFontTypeExtCode Font3232 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeExtCode>(_members.StaticFields.GetObjectValue("FONT_32_32.Lcom/pax/dal/entity/EFontTypeExtCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/field[@name='FONT_48_24']"
        [Register("FONT_48_24")]
        public static global::Com.Pax.Dal.Entity.EFontTypeExtCode Font4824 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeExtCode>(_members.StaticFields.GetObjectValue("FONT_48_24.Lcom/pax/dal/entity/EFontTypeExtCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/field[@name='FONT_48_48']"
        [Register("FONT_48_48")]
        public static global::Com.Pax.Dal.Entity.EFontTypeExtCode Font4848 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeExtCode>(_members.StaticFields.GetObjectValue("FONT_48_48.Lcom/pax/dal/entity/EFontTypeExtCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Exposes the Java class handle held by _members, hiding the member inherited from
        /// Java.Lang.Enum.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base class at this table, so base code that asks for the members gets this
        /// Java class's table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType come from the same table. The Java class and the
        /// managed type reported to the base peer code therefore always match _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Takes an existing reference rather than creating anything in Java. Internal visibility
        /// stops code outside this assembly from constructing instances directly.
        /// </summary>
        internal EFontTypeExtCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// One table per type, created at type initialization with the Java class name in slash
        /// form. Every lookup string below is resolved against that class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EFontTypeExtCode", typeof (EFontTypeExtCode));
        /// <summary>
        /// Returns what Java's getFontTypeExtCode yields. The ()B signature is a signed byte, hence
        /// sbyte, so a Java value of 0xA0 reads as -96 and must be cast to byte before comparing
        /// with unsigned hex codes.
        /// </summary>
        public unsafe sbyte FontTypeExtCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/method[@name='getFontTypeExtCode' and count(parameter)=0]"
            [Register ("getFontTypeExtCode", "()B", "GetGetFontTypeExtCodeHandler")]
            get {
                const string __id = "getFontTypeExtCode.()B";
                sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EFontTypeExtCode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EFontTypeExtCode ValueOf (string p0)
        {
            // The Java string made from p0 is a local reference owned by this method. Deleting it
            // in finally keeps it from outliving the call, even when valueOf throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The name must be the Java constant name. "FONT_48_48" gives the Font4848
                // constant, whereas an unknown or differently cased name makes Java throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EFontTypeExtCode;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EFontTypeExtCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EFontTypeExtCode']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/pax/dal/entity/EFontTypeExtCode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EFontTypeExtCode[] Values ()
        {
            // values() yields a fresh Java array each time. GetArray builds a new managed array
            // from it in Java's declaration order and releases the local reference.
            return (global::Com.Pax.Dal.Entity.EFontTypeExtCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EFontTypeExtCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EFontTypeExtCode));
        }
    }
}
