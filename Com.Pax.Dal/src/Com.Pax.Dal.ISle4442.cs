/*
 * Gives managed code JNI access to a Java object implementing com/pax/dal/ISle4442, and lets Java
 * calls reach a managed implementation of that interface. The constructor validates the handle and
 * pins the object's runtime class in class_ref; each outgoing method resolves its method ID
 * against that class on first use and caches it per instance. Byte arrays cross the boundary by
 * copy: a byte[] argument is copied into a new Java array, the call is made, and the Java array is
 * copied back, so the parameter acts as in-and-out in both directions. A byte[] result is copied
 * from the Java array into a fresh managed array.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal
{
    [global::Android.Runtime.Register("com/pax/dal/ISle4442", DoNotGenerateAcw = true)]
    internal class ISle4442Invoker : Java.Lang.Object, global::Com.Pax.Dal.ISle4442, global::Android.Runtime.IJavaObject, IDisposable
    {
        /// <summary>
        /// Global reference to the wrapped object's own Java class, set in the constructor and
        /// released in Dispose; every GetMethodID below uses it.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Ties the JNI name com/pax/dal/ISle4442 to this wrapper type; java_class_ref reads the
        /// interface's class handle from it for Validate.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pax/dal/ISle4442", typeof(ISle4442Invoker));

        static IntPtr java_class_ref
        {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public static ISle4442 GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442>(handle, transfer);
        }

        /// <summary>
        /// Evaluated before the base constructor runs, so a handle to an object that does not
        /// implement com/pax/dal/ISle4442 throws InvalidCastException with the real Java class
        /// name, and no wrapper state is created.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.pax.dal.ISle4442"));
            return handle;
        }

        /// <summary>
        /// class_ref is released and zeroed before base.Dispose, so repeated Dispose calls never
        /// delete the same global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ISle4442Invoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference from GetObjectClass would expire with the current JNI
            // frame; a global copy is kept and the local one deleted right away.
            IntPtr native_class = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(native_class);
            JNIEnv.DeleteLocalRef(native_class);
        }


        static Delegate cb_sle4442Close_I;
#pragma warning disable 0169
        /// <summary>
        /// Builds the Java-callable delegate for n_Sle4442Close_I once and returns the cached
        /// static instance afterwards; it is an Action because sle4442Close returns void.
        /// </summary>
        static Delegate GetSle4442Close_IHandler()
        {
            if (cb_sle4442Close_I == null)
                cb_sle4442Close_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_Sle4442Close_I);
            return cb_sle4442Close_I;
        }

        static void n_Sle4442Close_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            // DoNotTransfer keeps the incoming reference owned by Java; the call is forwarded to
            // whatever managed object is the peer of native__this.
            global::Com.Pax.Dal.ISle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Sle4442Close(p0);
        }
#pragma warning restore 0169

        IntPtr id_sle4442Close_I;
        public unsafe void Sle4442Close(int p0)
        {
            // (I)V: one int argument, no result. The lookup runs only while id_sle4442Close_I is
            // still zero.
            if (id_sle4442Close_I == IntPtr.Zero)
                id_sle4442Close_I = JNIEnv.GetMethodID(class_ref, "sle4442Close", "(I)V");

            // The stack-allocated argument block lives only for this call, which JNI reads
            // synchronously, so nothing has to be freed.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_sle4442Close_I, __args);
        }

        static Delegate cb_sle4442Open_I;
#pragma warning disable 0169
        static Delegate GetSle4442Open_IHandler()
        {
            if (cb_sle4442Open_I == null)
                cb_sle4442Open_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_Sle4442Open_I);
            return cb_sle4442Open_I;
        }

        static void n_Sle4442Open_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pax.Dal.ISle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Sle4442Open(p0);
        }
#pragma warning restore 0169

        IntPtr id_sle4442Open_I;
        public unsafe void Sle4442Open(int p0)
        {
            // Same (I)V shape as Sle4442Close; only the Java method name looked up here differs.
            if (id_sle4442Open_I == IntPtr.Zero)
                id_sle4442Open_I = JNIEnv.GetMethodID(class_ref, "sle4442Open", "(I)V");

            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_sle4442Open_I, __args);
        }

        static Delegate cb_sle4442ReadMMem_III;
#pragma warning disable 0169
        static Delegate GetSle4442ReadMMem_IIIHandler()
        {
            if (cb_sle4442ReadMMem_III == null)
                cb_sle4442ReadMMem_III = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, IntPtr>)n_Sle4442ReadMMem_III);
            return cb_sle4442ReadMMem_III;
        }

        static IntPtr n_Sle4442ReadMMem_III(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
        {
            global::Com.Pax.Dal.ISle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed byte[] result is copied into a new Java byte array whose local reference
            // is returned to the Java caller.
            return JNIEnv.NewArray(__this.Sle4442ReadMMem(p0, p1, p2));
        }
#pragma warning restore 0169

        IntPtr id_sle4442ReadMMem_III;
        public unsafe byte[] Sle4442ReadMMem(int p0, int p1, int p2)
        {
            if (id_sle4442ReadMMem_III == IntPtr.Zero)
                id_sle4442ReadMMem_III = JNIEnv.GetMethodID(class_ref, "sle4442ReadMMem", "(III)[B");

            // Three ints fill the block in the order of the (III)[B signature: p0, p1 and p2
            // become the Java method's first, second and third parameters.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // CallObjectMethod yields a local reference to a Java byte[]; GetArray copies its
            // contents into a new managed byte[] and, with TransferLocalRef, takes over releasing
            // that reference.
            return (byte[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_sle4442ReadMMem_III, __args), JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static Delegate cb_sle4442ReadProMMem_I;
#pragma warning disable 0169
        static Delegate GetSle4442ReadProMMem_IHandler()
        {
            if (cb_sle4442ReadProMMem_I == null)
                cb_sle4442ReadProMMem_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_Sle4442ReadProMMem_I);
            return cb_sle4442ReadProMMem_I;
        }

        static IntPtr n_Sle4442ReadProMMem_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pax.Dal.ISle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // As with the other array results, the returned bytes are copied into a fresh Java
            // array rather than shared.
            return JNIEnv.NewArray(__this.Sle4442ReadProMMem(p0));
        }
#pragma warning restore 0169

        IntPtr id_sle4442ReadProMMem_I;
        public unsafe byte[] Sle4442ReadProMMem(int p0)
        {
            if (id_sle4442ReadProMMem_I == IntPtr.Zero)
                id_sle4442ReadProMMem_I = JNIEnv.GetMethodID(class_ref, "sle4442ReadProMMem", "(I)[B");

            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            return (byte[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_sle4442ReadProMMem_I, __args), JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static Delegate cb_sle4442Reset_I;
#pragma warning disable 0169
        static Delegate GetSle4442Reset_IHandler()
        {
            if (cb_sle4442Reset_I == null)
                cb_sle4442Reset_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_Sle4442Reset_I);
            return cb_sle4442Reset_I;
        }

        static IntPtr n_Sle4442Reset_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pax.Dal.ISle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.Sle4442Reset(p0));
        }
#pragma warning restore 0169

        IntPtr id_sle4442Reset_I;
        public unsafe byte[] Sle4442Reset(int p0)
        {
            if (id_sle4442Reset_I == IntPtr.Zero)
                id_sle4442Reset_I = JNIEnv.GetMethodID(class_ref, "sle4442Reset", "(I)[B");

            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            return (byte[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_sle4442Reset_I, __args), JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static Delegate cb_sle4442UpdateSc_IarrayB;
#pragma warning disable 0169
        static Delegate GetSle4442UpdateSc_IarrayBHandler()
        {
            if (cb_sle4442UpdateSc_IarrayB == null)
                cb_sle4442UpdateSc_IarrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_Sle4442UpdateSc_IarrayB);
            return cb_sle4442UpdateSc_IarrayB;
        }

        static void n_Sle4442UpdateSc_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Pax.Dal.ISle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java array is copied into a managed byte[]; after the managed call its contents
            // are written back, so changes the managed code made reach the Java caller. The null
            // check skips the write-back when Java passed no array.
            byte[] p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.Sle4442UpdateSc(p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
        }
#pragma warning restore 0169

        IntPtr id_sle4442UpdateSc_IarrayB;
        public unsafe void Sle4442UpdateSc(int p0, byte[] p1)
        {
            if (id_sle4442UpdateSc_IarrayB == IntPtr.Zero)
                id_sle4442UpdateSc_IarrayB = JNIEnv.GetMethodID(class_ref, "sle4442UpdateSc", "(I[B)V");
            // NewArray copies p1 into a new Java byte array behind a local reference that this
            // method owns.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_sle4442UpdateSc_IarrayB, __args);
            // After the call the Java array is copied back into p1, so bytes the Java method
            // changed reach the caller; the local reference is then deleted. Both steps run only
            // when p1 is not null.
            if (p1 != null) {
                JNIEnv.CopyArray(native_p1, p1);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        static Delegate cb_sle4442VerifySc_IarrayB;
#pragma warning disable 0169
        static Delegate GetSle4442VerifySc_IarrayBHandler()
        {
            if (cb_sle4442VerifySc_IarrayB == null)
                cb_sle4442VerifySc_IarrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_Sle4442VerifySc_IarrayB);
            return cb_sle4442VerifySc_IarrayB;
        }

        static void n_Sle4442VerifySc_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Pax.Dal.ISle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same copy-in, call, copy-back sequence as n_Sle4442UpdateSc_IarrayB; only the
            // managed method invoked differs.
            byte[] p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.Sle4442VerifySc(p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
        }
#pragma warning restore 0169

        IntPtr id_sle4442VerifySc_IarrayB;
        public unsafe void Sle4442VerifySc(int p0, byte[] p1)
        {
            if (id_sle4442VerifySc_IarrayB == IntPtr.Zero)
                id_sle4442VerifySc_IarrayB = JNIEnv.GetMethodID(class_ref, "sle4442VerifySc", "(I[B)V");
            // The array is copied to Java before the call and back into p1 afterwards, exactly as
            // in Sle4442UpdateSc.
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_sle4442VerifySc_IarrayB, __args);
            if (p1 != null) {
                JNIEnv.CopyArray(native_p1, p1);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        static Delegate cb_sle4442WriteMMem_IIIarrayB;
#pragma warning disable 0169
        static Delegate GetSle4442WriteMMem_IIIarrayBHandler()
        {
            if (cb_sle4442WriteMMem_IIIarrayB == null)
                cb_sle4442WriteMMem_IIIarrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr>)n_Sle4442WriteMMem_IIIarrayB);
            return cb_sle4442WriteMMem_IIIarrayB;
        }

        static void n_Sle4442WriteMMem_IIIarrayB(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
        {
            global::Com.Pax.Dal.ISle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p3 is copied out of the Java array, passed to the managed method, then written back
            // so the Java caller sees any changes.
            byte[] p3 = (byte[])JNIEnv.GetArray(native_p3, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.Sle4442WriteMMem(p0, p1, p2, p3);
            if (p3 != null)
                JNIEnv.CopyArray(p3, native_p3);
        }
#pragma warning restore 0169

        IntPtr id_sle4442WriteMMem_IIIarrayB;
        public unsafe void Sle4442WriteMMem(int p0, int p1, int p2, byte[] p3)
        {
            if (id_sle4442WriteMMem_IIIarrayB == IntPtr.Zero)
                id_sle4442WriteMMem_IIIarrayB = JNIEnv.GetMethodID(class_ref, "sle4442WriteMMem", "(III[B)V");
            IntPtr native_p3 = JNIEnv.NewArray(p3);
            // Four slots match (III[B)V: three ints, then the reference to the copied Java array.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(native_p3);
            JNIEnv.CallVoidMethod(Handle, id_sle4442WriteMMem_IIIarrayB, __args);
            // Copy-back and release of the local array reference happen only for a non-null p3.
            if (p3 != null) {
                JNIEnv.CopyArray(native_p3, p3);
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }

        static Delegate cb_sle4442WriteProMMem_IIIarrayB;
#pragma warning disable 0169
        static Delegate GetSle4442WriteProMMem_IIIarrayBHandler()
        {
            if (cb_sle4442WriteProMMem_IIIarrayB == null)
                cb_sle4442WriteProMMem_IIIarrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr>)n_Sle4442WriteProMMem_IIIarrayB);
            return cb_sle4442WriteProMMem_IIIarrayB;
        }

        static void n_Sle4442WriteProMMem_IIIarrayB(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
        {
            global::Com.Pax.Dal.ISle4442 __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISle4442>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same pattern as n_Sle4442WriteMMem_IIIarrayB, forwarding to Sle4442WriteProMMem
            // instead.
            byte[] p3 = (byte[])JNIEnv.GetArray(native_p3, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.Sle4442WriteProMMem(p0, p1, p2, p3);
            if (p3 != null)
                JNIEnv.CopyArray(p3, native_p3);
        }
#pragma warning restore 0169

        IntPtr id_sle4442WriteProMMem_IIIarrayB;
        public unsafe void Sle4442WriteProMMem(int p0, int p1, int p2, byte[] p3)
        {
            if (id_sle4442WriteProMMem_IIIarrayB == IntPtr.Zero)
                id_sle4442WriteProMMem_IIIarrayB = JNIEnv.GetMethodID(class_ref, "sle4442WriteProMMem", "(III[B)V");
            // p3 is copied into a new Java array owned by this method until it is deleted after
            // the call.
            IntPtr native_p3 = JNIEnv.NewArray(p3);
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(native_p3);
            JNIEnv.CallVoidMethod(Handle, id_sle4442WriteProMMem_IIIarrayB, __args);
            // Any bytes the Java method changed are copied back into p3 before the local reference
            // is freed.
            if (p3 != null) {
                JNIEnv.CopyArray(native_p3, p3);
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }
    }
}
