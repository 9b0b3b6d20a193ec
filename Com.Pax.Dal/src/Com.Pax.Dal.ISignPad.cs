/*
 * Lets managed code call a Java object that implements com/pax/dal/ISignPad through JNI, and lets
 * Java calls reach a managed implementation of the same interface. The constructor first checks
 * the handle against the interface, then keeps a global reference to the object's runtime class in
 * class_ref. Each outgoing method looks up its Java method ID against that class on first use,
 * caches it in a per-instance field and invokes it on Handle. The static n_ methods work in the
 * other direction: they find the managed peer of an incoming Java reference and forward the call
 * to it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Pax.Dal
{
    [global::Android.Runtime.Register("com/pax/dal/ISignPad", DoNotGenerateAcw = true)]
    internal class ISignPadInvoker : Java.Lang.Object, global::Com.Pax.Dal.ISignPad, global::Android.Runtime.IJavaObject, IDisposable
    {
        /// <summary>
        /// Global reference to the wrapped object's concrete Java class; method IDs are resolved
        /// against it, and Dispose releases it.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pax/dal/ISignPad", typeof(ISignPadInvoker));

        static IntPtr java_class_ref
        {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public static ISignPad GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISignPad>(handle, transfer);
        }

        /// <summary>
        /// Runs as the base constructor's argument, so a handle whose object does not implement
        /// com/pax/dal/ISignPad throws InvalidCastException, naming the actual Java class, before
        /// any wrapper state exists.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.pax.dal.ISignPad"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing class_ref after the delete makes a second Dispose skip DeleteGlobalRef
            // instead of freeing the same reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ISignPadInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame, so it is promoted to a global one and the local reference is freed at once.
            IntPtr native_class = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(native_class);
            JNIEnv.DeleteLocalRef(native_class);
        }


        static Delegate cb_cancel;
#pragma warning disable 0169
        /// <summary>
        /// Creates the JNI-callable delegate for n_Cancel on the first request and returns the same
        /// cached static delegate afterwards.
        /// </summary>
        static Delegate GetCancelHandler()
        {
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_Cancel);
            return cb_cancel;
        }

        static int n_Cancel(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming reference owned by the Java caller; the call lands
            // on the managed peer of native__this.
            global::Com.Pax.Dal.ISignPad __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISignPad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Cancel();
        }
#pragma warning restore 0169

        IntPtr id_cancel;
        public unsafe int Cancel()
        {
            if (id_cancel == IntPtr.Zero)
                id_cancel = JNIEnv.GetMethodID(class_ref, "cancel", "()I");

            return JNIEnv.CallIntMethod(Handle, id_cancel);
        }

        static Delegate cb_displayWord_IIBBBI;
#pragma warning disable 0169
        static Delegate GetDisplayWord_IIBBBIHandler()
        {
            if (cb_displayWord_IIBBBI == null)
                cb_displayWord_IIBBBI = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, sbyte, sbyte, sbyte, int, int>)n_DisplayWord_IIBBBI);
            return cb_displayWord_IIBBBI;
        }

        static int n_DisplayWord_IIBBBI(IntPtr jnienv, IntPtr native__this, int p0, int p1, sbyte p2, sbyte p3, sbyte p4, int p5)
        {
            global::Com.Pax.Dal.ISignPad __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISignPad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DisplayWord(p0, p1, p2, p3, p4, p5);
        }
#pragma warning restore 0169

        IntPtr id_displayWord_IIBBBI;
        public unsafe int DisplayWord(int p0, int p1, sbyte p2, sbyte p3, sbyte p4, int p5)
        {
            if (id_displayWord_IIBBBI == IntPtr.Zero)
                id_displayWord_IIBBBI = JNIEnv.GetMethodID(class_ref, "displayWord", "(IIBBBI)I");

            JValue* __args = stackalloc JValue[6];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5);
            return JNIEnv.CallIntMethod(Handle, id_displayWord_IIBBBI, __args);
        }

        static Delegate cb_showIdleScreen;
#pragma warning disable 0169
        static Delegate GetShowIdleScreenHandler()
        {
            if (cb_showIdleScreen == null)
                cb_showIdleScreen = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_ShowIdleScreen);
            return cb_showIdleScreen;
        }

        static int n_ShowIdleScreen(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISignPad __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISignPad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ShowIdleScreen();
        }
#pragma warning restore 0169

        IntPtr id_showIdleScreen;
        public unsafe int ShowIdleScreen()
        {
            if (id_showIdleScreen == IntPtr.Zero)
                id_showIdleScreen = JNIEnv.GetMethodID(class_ref, "showIdleScreen", "()I");

            return JNIEnv.CallIntMethod(Handle, id_showIdleScreen);
        }

        static Delegate cb_signStart_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSignStart_Ljava_lang_String_Handler()
        {
            if (cb_signStart_Ljava_lang_String_ == null)
                cb_signStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SignStart_Ljava_lang_String_);
            return cb_signStart_Ljava_lang_String_;
        }

        static IntPtr n_SignStart_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.ISignPad __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISignPad>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string without taking its reference; the
            // managed result goes back to Java as a new local handle.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SignStart(p0));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_signStart_Ljava_lang_String_;
        public unsafe global::Com.Pax.Dal.Entity.SignPadResp SignStart(string p0)
        {
            if (id_signStart_Ljava_lang_String_ == IntPtr.Zero)
                id_signStart_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "signStart", "(Ljava/lang/String;)Lcom/pax/dal/entity/SignPadResp;");
            // NewString creates a local reference this method owns; it is deleted only after
            // CallObjectMethod returns, since Java reads it during the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            // TransferLocalRef hands the returned SignPadResp reference to the managed wrapper, so
            // this method does not delete it.
            global::Com.Pax.Dal.Entity.SignPadResp __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.SignPadResp>(JNIEnv.CallObjectMethod(Handle, id_signStart_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }

    }
}
