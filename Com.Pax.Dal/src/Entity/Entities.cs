/*
 * Exposes three Java entity classes to managed code so .NET callers can create them, read and
 * write their values, and subclass them. Each class keeps a static _members table bound to its
 * Java class name, and every public member calls into Java through it by a "name.signature" key.
 * Going the other way, each Register attribute names a static handler that builds, once, a
 * delegate to an n_ method; that method finds the managed wrapper for the Java object and calls
 * the virtual member, so a managed override can answer a Java call. Byte arrays cross in both
 * directions as separate Java and managed arrays, and CopyArray calls keep the caller's array in
 * step after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity
{
    /// <summary>
    /// Binds this managed type to the Java class at this JNI path. DoNotGenerateAcw keeps the build
    /// from producing a Java wrapper class for this type, because the Java class already exists.
    /// </summary>
    [Register("com/pax/dal/entity/RSAPinKey", DoNotGenerateAcw = true)]
    public class RSAPinKey : Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class binding and the method lookup for RSAPinKey. Every call below
        /// reaches Java through it by a key of the form name.signature. For example,
        /// "setModulusLen.(I)V" means the Java method setModulusLen, which takes an int and returns
        /// void.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/RSAPinKey", typeof(RSAPinKey));

        /// <summary>
        /// Caches of the JNI callback delegates, one for each Java method. Each starts null and is
        /// filled on first request by its Get...Handler method, which then returns the same
        /// delegate on every later call.
        /// </summary>
        private static Delegate cb_getModulusLen;
        private static Delegate cb_setModulusLen_I;
        private static Delegate cb_getExponent;
        private static Delegate cb_getIccRandom;
        private static Delegate cb_getModulus;
        private static Delegate cb_setExponent_arrayB;
        private static Delegate cb_setIccRandom_arrayB;
        private static Delegate cb_setModulus_arrayB;

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same _members binding that the instance
        /// calls use.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this binding layer stands for. Both are read from _members, so they
        /// match the registered class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer argument
        /// says whether this wrapper takes over the JNI reference passed in.
        /// </summary>
        protected RSAPinKey(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public RSAPinKey() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set at this point when the Java object was created first and
            // this wrapper is being attached to it. In that case no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Starts creating the Java object for GetType() instead of RSAPinKey, so a managed
            // subclass is built as its own Java type. The "()V" signature selects the Java
            // constructor that takes no arguments.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Binds the new reference to this wrapper and takes over the local reference. This has
            // to happen before FinishCreateInstance, which needs this to already carry the handle.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Named in the Register attribute on the ModulusLen getter. The runtime calls it to get
        /// the delegate that Java invokes when getModulusLen is dispatched to a managed override.
        /// </summary>
        private static Delegate GetGetModulusLenHandler()
        {
            if (cb_getModulusLen == null)
                cb_getModulusLen = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetModulusLen));
            return cb_getModulusLen;
        }

        /// <summary>
        /// JNI entry point. It resolves native__this to its managed wrapper without taking over the
        /// reference, then reads the virtual ModulusLen, so a subclass override decides the value
        /// returned to Java.
        /// </summary>
        private static int n_GetModulusLen(IntPtr jnienv, IntPtr native__this)
        {
            RSAPinKey self = Java.Lang.Object.GetObject<RSAPinKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.ModulusLen;
        }

        private static Delegate GetSetModulusLen_IHandler()
        {
            if (cb_setModulusLen_I == null)
                cb_setModulusLen_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetModulusLen_I));
            return cb_setModulusLen_I;
        }

        private static void n_SetModulusLen_I(IntPtr jnienv, IntPtr native__this, int modulusLen)
        {
            RSAPinKey self = Java.Lang.Object.GetObject<RSAPinKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ModulusLen = modulusLen;
        }

        /// <summary>
        /// Backed entirely by the Java getModulusLen and setModulusLen methods; no value is stored
        /// on the managed side. The unsafe modifier is needed for the stackalloc argument block in
        /// the setter.
        /// </summary>
        public virtual unsafe int ModulusLen
        {
            [Register("getModulusLen", "()I", "GetGetModulusLenHandler")]
            get
            {
                // The call is virtual, so a Java subclass's getModulusLen runs if the object is
                // one.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getModulusLen.()I", this, null);
            }
            [Register("setModulusLen", "(I)V", "GetSetModulusLen_IHandler")]
            set
            {
                // Allocates one JNI argument slot on the stack for the single int parameter,
                // matching the (I)V signature.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setModulusLen.(I)V", this, args);
            }
        }

        private static Delegate GetGetExponentHandler()
        {
            if (cb_getExponent == null)
                cb_getExponent = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetExponent));
            return cb_getExponent;
        }

        /// <summary>
        /// Java-side callers receive a new Java byte array built from the managed result of
        /// GetExponent. If an override returns a different array, that array is what gets
        /// converted.
        /// </summary>
        private static IntPtr n_GetExponent(IntPtr jnienv, IntPtr native__this)
        {
            RSAPinKey self = Java.Lang.Object.GetObject<RSAPinKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetExponent());
        }

        /// <summary>
        /// Each call asks Java again, so two calls return two separate managed arrays, even when
        /// the underlying Java values are the same.
        /// </summary>
        [Register("getExponent", "()[B", "GetGetExponentHandler")]
        public virtual byte[] GetExponent()
        {
            // The returned reference is local. GetArray below is told to take it over with
            // TransferLocalRef, so this method does not release it itself.
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getExponent.()[B", this, null);
            // Converts the Java byte[] into a managed byte[] and casts it. The element type
            // argument typeof(byte) must match the "[B" return type in the signature.
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        private static Delegate GetGetIccRandomHandler()
        {
            if (cb_getIccRandom == null)
                cb_getIccRandom = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetIccRandom));
            return cb_getIccRandom;
        }

        private static IntPtr n_GetIccRandom(IntPtr jnienv, IntPtr native__this)
        {
            RSAPinKey self = Java.Lang.Object.GetObject<RSAPinKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetIccRandom());
        }

        [Register("getIccRandom", "()[B", "GetGetIccRandomHandler")]
        public virtual byte[] GetIccRandom()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getIccRandom.()[B", this, null);
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        private static Delegate GetGetModulusHandler()
        {
            if (cb_getModulus == null)
                cb_getModulus = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetModulus));
            return cb_getModulus;
        }

        private static IntPtr n_GetModulus(IntPtr jnienv, IntPtr native__this)
        {
            RSAPinKey self = Java.Lang.Object.GetObject<RSAPinKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetModulus());
        }

        [Register("getModulus", "()[B", "GetGetModulusHandler")]
        public virtual byte[] GetModulus()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getModulus.()[B", this, null);
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        private static Delegate GetSetExponent_arrayBHandler()
        {
            if (cb_setExponent_arrayB == null)
                cb_setExponent_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetExponent_arrayB));
            return cb_setExponent_arrayB;
        }

        /// <summary>
        /// Callback for a Java call to setExponent on an object that has a managed override.
        /// </summary>
        private static void n_SetExponent_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_exponent)
        {
            RSAPinKey self = Java.Lang.Object.GetObject<RSAPinKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer is used because the Java caller still owns native_exponent; this code
            // only reads it into a managed array.
            byte[] exponent = (byte[])JNIEnv.GetArray(native_exponent, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetExponent(exponent);
            // Copies the managed array back into the caller's Java array, so any change the
            // override made to its contents is seen by the Java caller. This is skipped when the
            // Java side passed null.
            if (exponent != null)
                JNIEnv.CopyArray(exponent, native_exponent);
        }

        [Register("setExponent", "([B)V", "GetSetExponent_arrayBHandler")]
        public virtual unsafe void SetExponent(byte[] exponent)
        {
            // Creates the Java byte array that carries the exponent across the JNI call. Example:
            // a three-byte managed array becomes a three-element Java byte[].
            IntPtr native_exponent = JNIEnv.NewArray(exponent);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_exponent);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setExponent.([B)V", this, args);
            }
            finally
            {
                // Both the copy-back and the release of the local reference happen only for a
                // non-null input. They run in finally, so they also happen when the Java call
                // throws.
                if (exponent != null)
                {
                    // Copies the Java array back into the managed exponent before the reference is
                    // deleted. After DeleteLocalRef the native array can no longer be read.
                    JNIEnv.CopyArray(native_exponent, exponent);
                    JNIEnv.DeleteLocalRef(native_exponent);
                }
            }
        }

        private static Delegate GetSetIccRandom_arrayBHandler()
        {
            if (cb_setIccRandom_arrayB == null)
                cb_setIccRandom_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetIccRandom_arrayB));
            return cb_setIccRandom_arrayB;
        }

        /// <summary>
        /// Same path as n_SetExponent_arrayB, applied to the ICC random value: read the caller's
        /// array into managed code, call the virtual setter, then copy any changes back into the
        /// Java array.
        /// </summary>
        private static void n_SetIccRandom_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_iccRandom)
        {
            RSAPinKey self = Java.Lang.Object.GetObject<RSAPinKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] iccRandom = (byte[])JNIEnv.GetArray(native_iccRandom, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetIccRandom(iccRandom);
            if (iccRandom != null)
                JNIEnv.CopyArray(iccRandom, native_iccRandom);
        }

        [Register("setIccRandom", "([B)V", "GetSetIccRandom_arrayBHandler")]
        public virtual unsafe void SetIccRandom(byte[] iccRandom)
        {
            // Same conversion, call and copy-back pattern as SetExponent, for the Java
            // setIccRandom method.
            IntPtr native_iccRandom = JNIEnv.NewArray(iccRandom);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_iccRandom);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setIccRandom.([B)V", this, args);
            }
            finally
            {
                if (iccRandom != null)
                {
                    JNIEnv.CopyArray(native_iccRandom, iccRandom);
                    JNIEnv.DeleteLocalRef(native_iccRandom);
                }
            }
        }

        private static Delegate GetSetModulus_arrayBHandler()
        {
            if (cb_setModulus_arrayB == null)
                cb_setModulus_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetModulus_arrayB));
            return cb_setModulus_arrayB;
        }

        private static void n_SetModulus_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_modulus)
        {
            RSAPinKey self = Java.Lang.Object.GetObject<RSAPinKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] modulus = (byte[])JNIEnv.GetArray(native_modulus, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetModulus(modulus);
            if (modulus != null)
                JNIEnv.CopyArray(modulus, native_modulus);
        }

        [Register("setModulus", "([B)V", "GetSetModulus_arrayBHandler")]
        public virtual unsafe void SetModulus(byte[] modulus)
        {
            // Same pattern as SetExponent: a Java copy goes in, the contents are copied back in
            // finally, and the local reference is freed only when modulus is not null.
            IntPtr native_modulus = JNIEnv.NewArray(modulus);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_modulus);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setModulus.([B)V", this, args);
            }
            finally
            {
                if (modulus != null)
                {
                    JNIEnv.CopyArray(native_modulus, modulus);
                    JNIEnv.DeleteLocalRef(native_modulus);
                }
            }
        }
    }

    /// <summary>
    /// Binding for a second Java entity class that holds two byte-array values, data and keyInfo.
    /// It uses the same peer, constructor and callback structure as RSAPinKey.
    /// </summary>
    [Register("com/pax/dal/entity/RSARecoverInfo", DoNotGenerateAcw = true)]
    public class RSARecoverInfo : Java.Lang.Object
    {
        /// <summary>
        /// This table is separate from the one in RSAPinKey, so all lookups here resolve against
        /// the RSARecoverInfo Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/RSARecoverInfo", typeof(RSARecoverInfo));

        private static Delegate cb_getData;
        private static Delegate cb_getKeyInfo;
        private static Delegate cb_setData_arrayB;
        private static Delegate cb_setKeyInfo_arrayB;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap an RSARecoverInfo Java object that already exists, for example one returned
        /// from a Java call.
        /// </summary>
        protected RSARecoverInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public RSARecoverInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached, so only one Java object backs
            // this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        private static Delegate GetGetDataHandler()
        {
            if (cb_getData == null)
                cb_getData = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetData));
            return cb_getData;
        }

        /// <summary>
        /// Converts the managed GetData result, including one from an override, into a new Java
        /// array for the Java caller.
        /// </summary>
        private static IntPtr n_GetData(IntPtr jnienv, IntPtr native__this)
        {
            RSARecoverInfo self = Java.Lang.Object.GetObject<RSARecoverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetData());
        }

        [Register("getData", "()[B", "GetGetDataHandler")]
        public virtual byte[] GetData()
        {
            // Calls getData with the "()[B" signature, which takes no arguments and returns a byte
            // array.
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getData.()[B", this, null);
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        private static Delegate GetGetKeyInfoHandler()
        {
            if (cb_getKeyInfo == null)
                cb_getKeyInfo = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetKeyInfo));
            return cb_getKeyInfo;
        }

        private static IntPtr n_GetKeyInfo(IntPtr jnienv, IntPtr native__this)
        {
            RSARecoverInfo self = Java.Lang.Object.GetObject<RSARecoverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetKeyInfo());
        }

        [Register("getKeyInfo", "()[B", "GetGetKeyInfoHandler")]
        public virtual byte[] GetKeyInfo()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getKeyInfo.()[B", this, null);
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        private static Delegate GetSetData_arrayBHandler()
        {
            if (cb_setData_arrayB == null)
                cb_setData_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetData_arrayB));
            return cb_setData_arrayB;
        }

        private static void n_SetData_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            RSARecoverInfo self = Java.Lang.Object.GetObject<RSARecoverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java array stays owned by the Java caller; only a managed copy is passed to
            // SetData.
            byte[] data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetData(data);
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
        }

        [Register("setData", "([B)V", "GetSetData_arrayBHandler")]
        public virtual unsafe void SetData(byte[] data)
        {
            // The Java setData receives a new Java array built from data, not the managed array
            // itself.
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setData.([B)V", this, args);
            }
            finally
            {
                // For null data no Java-array copy-back or reference release is done.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
            }
        }

        private static Delegate GetSetKeyInfo_arrayBHandler()
        {
            if (cb_setKeyInfo_arrayB == null)
                cb_setKeyInfo_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetKeyInfo_arrayB));
            return cb_setKeyInfo_arrayB;
        }

        /// <summary>
        /// Routes Java setKeyInfo calls to the managed SetKeyInfo, then copies the override's edits
        /// back into the Java array when it is not null.
        /// </summary>
        private static void n_SetKeyInfo_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_keyInfo)
        {
            RSARecoverInfo self = Java.Lang.Object.GetObject<RSARecoverInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] keyInfo = (byte[])JNIEnv.GetArray(native_keyInfo, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetKeyInfo(keyInfo);
            if (keyInfo != null)
                JNIEnv.CopyArray(keyInfo, native_keyInfo);
        }

        [Register("setKeyInfo", "([B)V", "GetSetKeyInfo_arrayBHandler")]
        public virtual unsafe void SetKeyInfo(byte[] keyInfo)
        {
            // Same pattern as SetData, bound to the Java setKeyInfo method.
            IntPtr native_keyInfo = JNIEnv.NewArray(keyInfo);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_keyInfo);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setKeyInfo.([B)V", this, args);
            }
            finally
            {
                if (keyInfo != null)
                {
                    JNIEnv.CopyArray(native_keyInfo, keyInfo);
                    JNIEnv.DeleteLocalRef(native_keyInfo);
                }
            }
        }
    }

    /// <summary>
    /// Binding for a Java entity class holding two byte arrays, num and signBmp. Unlike the two
    /// classes above, it also offers a constructor that sets both values at creation.
    /// </summary>
    [Register("com/pax/dal/entity/SignPadResp", DoNotGenerateAcw = true)]
    public class SignPadResp : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to its own Java class, so none of the keys below collide with those of
        /// the other two classes.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/SignPadResp", typeof(SignPadResp));

        private static Delegate cb_getNum;
        private static Delegate cb_getSignBmp;
        private static Delegate cb_setNum_arrayB;
        private static Delegate cb_setSignBmp_arrayB;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing SignPadResp Java object, with ownership of the reference set by
        /// transfer.
        /// </summary>
        protected SignPadResp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public SignPadResp() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// The "([B[B)V" signature selects the Java constructor that takes two byte arrays, in the
        /// order num and then signBmp.
        /// </summary>
        [Register(".ctor", "([B[B)V", "")]
        public unsafe SignPadResp(byte[] num, byte[] signBmp) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a Java peer already exists, nothing is converted or sent to Java; num and
            // signBmp are ignored.
            if (Handle != IntPtr.Zero)
                return;

            // Both Java arrays are created before the try block. If creating the second one
            // throws, the finally block is never reached, so the first is not released or copied
            // back here.
            IntPtr native_num = JNIEnv.NewArray(num);
            IntPtr native_signBmp = JNIEnv.NewArray(signBmp);
            try
            {
                // Two stack slots, one for each constructor argument, in the order the signature
                // gives them.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_num);
                args[1] = new JniArgumentValue(native_signBmp);
                // The argument block goes to both StartCreateInstance and FinishCreateInstance.
                // Which of the two actually runs the constructor with these arguments is up to the
                // peer members.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("([B[B)V", GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("([B[B)V", this, args);
            }
            finally
            {
                // Each array is copied back and released on its own, so a null num does not stop
                // signBmp from being handled, and the reverse.
                if (num != null)
                {
                    JNIEnv.CopyArray(native_num, num);
                    JNIEnv.DeleteLocalRef(native_num);
                }
                if (signBmp != null)
                {
                    JNIEnv.CopyArray(native_signBmp, signBmp);
                    JNIEnv.DeleteLocalRef(native_signBmp);
                }
            }
        }

        private static Delegate GetGetNumHandler()
        {
            if (cb_getNum == null)
                cb_getNum = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetNum));
            return cb_getNum;
        }

        /// <summary>
        /// Java-side getNum calls on a managed subclass are answered with a Java copy of the GetNum
        /// result.
        /// </summary>
        private static IntPtr n_GetNum(IntPtr jnienv, IntPtr native__this)
        {
            SignPadResp self = Java.Lang.Object.GetObject<SignPadResp>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetNum());
        }

        [Register("getNum", "()[B", "GetGetNumHandler")]
        public virtual byte[] GetNum()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getNum.()[B", this, null);
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        private static Delegate GetGetSignBmpHandler()
        {
            if (cb_getSignBmp == null)
                cb_getSignBmp = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSignBmp));
            return cb_getSignBmp;
        }

        private static IntPtr n_GetSignBmp(IntPtr jnienv, IntPtr native__this)
        {
            SignPadResp self = Java.Lang.Object.GetObject<SignPadResp>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetSignBmp());
        }

        /// <summary>
        /// Reads the Java signBmp value with "()[B" and returns it as a new managed array on every
        /// call.
        /// </summary>
        [Register("getSignBmp", "()[B", "GetGetSignBmpHandler")]
        public virtual byte[] GetSignBmp()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSignBmp.()[B", this, null);
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        private static Delegate GetSetNum_arrayBHandler()
        {
            if (cb_setNum_arrayB == null)
                cb_setNum_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetNum_arrayB));
            return cb_setNum_arrayB;
        }

        /// <summary>
        /// Bridges a Java setNum call to the managed SetNum, copying the caller's array in and any
        /// override's changes back out.
        /// </summary>
        private static void n_SetNum_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_num)
        {
            SignPadResp self = Java.Lang.Object.GetObject<SignPadResp>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] num = (byte[])JNIEnv.GetArray(native_num, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetNum(num);
            if (num != null)
                JNIEnv.CopyArray(num, native_num);
        }

        [Register("setNum", "([B)V", "GetSetNum_arrayBHandler")]
        public virtual unsafe void SetNum(byte[] num)
        {
            IntPtr native_num = JNIEnv.NewArray(num);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_num);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setNum.([B)V", this, args);
            }
            finally
            {
                if (num != null)
                {
                    JNIEnv.CopyArray(native_num, num);
                    JNIEnv.DeleteLocalRef(native_num);
                }
            }
        }

        private static Delegate GetSetSignBmp_arrayBHandler()
        {
            if (cb_setSignBmp_arrayB == null)
                cb_setSignBmp_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSignBmp_arrayB));
            return cb_setSignBmp_arrayB;
        }

        /// <summary>
        /// Same callback pattern for setSignBmp. native_signBmp stays owned by the Java caller.
        /// </summary>
        private static void n_SetSignBmp_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_signBmp)
        {
            SignPadResp self = Java.Lang.Object.GetObject<SignPadResp>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] signBmp = (byte[])JNIEnv.GetArray(native_signBmp, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetSignBmp(signBmp);
            if (signBmp != null)
                JNIEnv.CopyArray(signBmp, native_signBmp);
        }

        [Register("setSignBmp", "([B)V", "GetSetSignBmp_arrayBHandler")]
        public virtual unsafe void SetSignBmp(byte[] signBmp)
        {
            // Builds the Java array for setSignBmp. The contents of signBmp are refreshed from it
            // once the call returns.
            IntPtr native_signBmp = JNIEnv.NewArray(signBmp);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_signBmp);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSignBmp.([B)V", this, args);
            }
            finally
            {
                // Skipped for a null signBmp, so the managed argument stays null and no local
                // reference is deleted.
                if (signBmp != null)
                {
                    JNIEnv.CopyArray(native_signBmp, signBmp);
                    JNIEnv.DeleteLocalRef(native_signBmp);
                }
            }
        }
    }
}
