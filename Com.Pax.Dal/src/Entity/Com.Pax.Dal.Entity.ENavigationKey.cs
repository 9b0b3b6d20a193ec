/*
 * Makes a Java enum of three navigation keys, BACK, HOME and RECENT, usable from C#. The static
 * properties fetch each Java constant through JNI, and ValueOf and Values call the enum's static
 * Java methods. All of them share one static peer-members object that caches the class and the IDs
 * looked up by name. Returned references are taken over by GetObject or GetArray, so callers
 * handle only managed values.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ENavigationKey']"
    [global::Android.Runtime.Register("com/pax/dal/entity/ENavigationKey", DoNotGenerateAcw = true)]
    public sealed partial class ENavigationKey : global::Java.Lang.Enum
    {
        /// <summary>
        /// Built once per type. Its caches are keyed by the name-and-signature strings, so those
        /// strings must match the Java class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/ENavigationKey", typeof (ENavigationKey));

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
        /// Internal wrapper constructor; transfer decides what becomes of the JNI reference passed
        /// in.
        /// </summary>
        internal ENavigationKey(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ENavigationKey']/field[@name='BACK']"
        [Register("BACK")]
        public static global::Com.Pax.Dal.Entity.ENavigationKey Back
        {
            get
            {
                // The key's descriptor part names this enum, telling JNI the static field's type.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ENavigationKey>(_members.StaticFields.GetObjectValue("BACK.Lcom/pax/dal/entity/ENavigationKey;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ENavigationKey']/field[@name='HOME']"
        [Register("HOME")]
        public static global::Com.Pax.Dal.Entity.ENavigationKey Home
        {
            get
            {
                // Reads HOME on demand. The first such read may cause JNI to initialise the Java
                // class.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ENavigationKey>(_members.StaticFields.GetObjectValue("HOME.Lcom/pax/dal/entity/ENavigationKey;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ENavigationKey']/field[@name='RECENT']"
        [Register("RECENT")]
        public static global::Com.Pax.Dal.Entity.ENavigationKey Recent
        {
            get
            {
                // Like the other getters, it passes ownership of the fetched reference to the
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ENavigationKey>(_members.StaticFields.GetObjectValue("RECENT.Lcom/pax/dal/entity/ENavigationKey;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ENavigationKey']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/ENavigationKey;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.ENavigationKey ValueOf(string p0)
        {
            // Converts the name to a Java string, which must be deleted after the call. The
            // finally block below does that even if Java throws.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Only BACK, HOME or RECENT, spelled and cased exactly, resolves. Any other text
                // throws from Java's valueOf.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/ENavigationKey;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ENavigationKey>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ENavigationKey']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/pax/dal/entity/ENavigationKey;", "")]
        public static unsafe global::Com.Pax.Dal.Entity.ENavigationKey[] Values()
        {
            // Copies all three constants into a new managed array and releases the Java array
            // reference.
            return (global::Com.Pax.Dal.Entity.ENavigationKey[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pax/dal/entity/ENavigationKey;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pax.Dal.Entity.ENavigationKey));
        }
    }
}
