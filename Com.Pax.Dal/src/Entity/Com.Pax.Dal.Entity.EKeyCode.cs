/*
 * Makes a Java enum of keypad keys usable from C# through a sealed wrapper over Java.Lang.Enum.
 * The wrapper holds no constants of its own: every property, ValueOf and Values call crosses JNI
 * into the Java class named in the Register attribute. A single static peer-members object
 * resolves that class once and caches the field and method IDs that the name-and-signature strings
 * look up, and all members share it. Results come back as JNI local references that GetObject or
 * GetArray takes over, so callers only ever receive managed wrappers or arrays.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']"
    [global::Android.Runtime.Register("com/pax/dal/entity/EKeyCode", DoNotGenerateAcw = true)]
    public sealed partial class EKeyCode : global::Java.Lang.Enum
    {
        /// <summary>
        /// Shared by every member below. It finds the Java class by its JNI name and caches IDs
        /// under the string keys passed to it. A misspelled key therefore fails at run time on
        /// first use, not when the code is built.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/EKeyCode", typeof (EKeyCode));

        /// <summary>
        /// Hides the inherited class_ref with this type's own JNI class handle, so code reaching
        /// class_ref through EKeyCode gets this Java class and not the base enum class.
        /// </summary>
        internal static new nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Points the base class's field and method lookups at this type's cached members instead
        /// of those of Java.Lang.Enum.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        /// <summary>
        /// The base class compares an instance's runtime type against ThresholdType and
        /// ThresholdClass to choose between virtual and non-virtual Java calls. Both are tied to
        /// this exact class.
        /// </summary>
        protected override nint ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps an existing Java object, and transfer tells the base how to treat the JNI
        /// reference it is given. Being internal, it stops outside code from making instances that
        /// have no matching Java constant.
        /// </summary>
        internal EKeyCode(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_0']"
        [Register("KEY_0")]
        public static global::Com.Pax.Dal.Entity.EKeyCode Key0
        {
            get
            {
                // Reads the static field afresh on every access. The key is the Java field name, a
                // dot, then its JNI type descriptor. The returned local reference goes to
                // GetObject with TransferLocalRef, which makes the wrapper responsible for it, so
                // nothing here deletes it.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_0.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_1']"
        [Register("KEY_1")]
        public static global::Com.Pax.Dal.Entity.EKeyCode Key1
        {
            get
            {
                // Each read costs a JNI call. A caller using the value in a tight loop can keep
                // the result in a local instead of reading the property again.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_1.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_2']"
        [Register("KEY_2")]
        public static global::Com.Pax.Dal.Entity.EKeyCode Key2
        {
            get
            {
                // The descriptor after the dot must name this enum type. If it does not match the
                // Java field's type, the lookup fails when the property is first read.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_2.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_3']"
        [Register("KEY_3")]
        public static global::Com.Pax.Dal.Entity.EKeyCode Key3
        {
            get
            {
                // The text before the dot is the Java constant's name, KEY_3, not the C# property
                // name Key3.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_3.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_4']"
        [Register("KEY_4")]
        public static global::Com.Pax.Dal.Entity.EKeyCode Key4
        {
            get
            {
                // The first static read of any constant makes JNI initialise the Java class if it
                // is not yet initialised, and that initialisation creates the constants.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_4.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_5']"
        [Register("KEY_5")]
        public static global::Com.Pax.Dal.Entity.EKeyCode Key5
        {
            get
            {
                // The properties are ordered by name, not by Java ordinal. Call Ordinal() on the
                // result to get the constant's position on the Java side.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_5.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_6']"
        [Register("KEY_6")]
        public static global::Com.Pax.Dal.Entity.EKeyCode Key6
        {
            get
            {
                // Name() on the returned wrapper gives the string KEY_6, and passing that string
                // to ValueOf yields this same constant.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_6.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_7']"
        [Register("KEY_7")]
        public static global::Com.Pax.Dal.Entity.EKeyCode Key7
        {
            get
            {
                // CompareTo between two EKeyCode values follows Java enum rules and orders them by
                // ordinal, not by the C# property name.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_7.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_8']"
        [Register("KEY_8")]
        public static global::Com.Pax.Dal.Entity.EKeyCode Key8
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_8.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_9']"
        [Register("KEY_9")]
        public static global::Com.Pax.Dal.Entity.EKeyCode Key9
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_9.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_ALPH']"
        [Register("KEY_ALPH")]
        public static global::Com.Pax.Dal.Entity.EKeyCode KeyAlph
        {
            get
            {
                // Registered as KEY_ALPH. The C# name drops the underscore and keeps the same
                // abbreviation.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_ALPH.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_CANCEL']"
        [Register("KEY_CANCEL")]
        public static global::Com.Pax.Dal.Entity.EKeyCode KeyCancel
        {
            get
            {
                // Looked up by the exact key KEY_CANCEL.Lcom/...; renaming the C# property is
                // harmless, but changing the key string breaks the lookup.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_CANCEL.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_CLEAR']"
        [Register("KEY_CLEAR")]
        public static global::Com.Pax.Dal.Entity.EKeyCode KeyClear
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_CLEAR.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_ENTER']"
        [Register("KEY_ENTER")]
        public static global::Com.Pax.Dal.Entity.EKeyCode KeyEnter
        {
            get
            {
                // Like every getter here, it returns a wrapper typed as EKeyCode, so no cast is
                // needed when the value is passed on.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_ENTER.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_FUNC']"
        [Register("KEY_FUNC")]
        public static global::Com.Pax.Dal.Entity.EKeyCode KeyFunc
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_FUNC.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='KEY_STAR']"
        [Register("KEY_STAR")]
        public static global::Com.Pax.Dal.Entity.EKeyCode KeyStar
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("KEY_STAR.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/field[@name='NO_KEY']"
        [Register("NO_KEY")]
        public static global::Com.Pax.Dal.Entity.EKeyCode NoKey
        {
            get
            {
                // NO_KEY is an ordinary constant of this enum and comes back as a non-null
                // wrapper. Checks for it must compare values, not test for null.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(_members.StaticFields.GetObjectValue("NO_KEY.Lcom/pax/dal/entity/EKeyCode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EKeyCode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EKeyCode ValueOf(string p0)
        {
            // Creates a Java string local reference from the managed string. The finally block
            // deletes it however the call ends, so repeated calls do not fill the JNI
            // local-reference table.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                // A one-slot argument buffer on the stack. It is valid only during this call, and
                // using it is why the method is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Java's enum valueOf matches the exact constant name, case included. "KEY_ENTER"
                // finds KeyEnter, but "KeyEnter" or "key_enter" makes Java throw
                // IllegalArgumentException. That exception surfaces here as a managed Java
                // exception, and the finally block still frees the string.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EKeyCode;", __args);
                // Ownership of the returned reference passes to the wrapper. native_p0 is
                // different: this method created it and must free it itself.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EKeyCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs on success and on failure alike, releasing only the string this method made
                // and never the result.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EKeyCode']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/pax/dal/entity/EKeyCode;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.EKeyCode[] Values()
        {
            // Java's values() returns a new array holding every constant. GetArray copies it into
            // a managed EKeyCode[], and TransferLocalRef lets GetArray release the Java array
            // reference, so changing the C# array affects neither Java nor later calls.
            return (global::Com.Pax.Dal.Entity.EKeyCode[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pax/dal/entity/EKeyCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pax.Dal.Entity.EKeyCode));
        }
    }
}
