/*
 * Wraps a Java class so managed code can read and write its two signed-byte values, CID and
 * CardType, and its two byte arrays, other and serialInfo, through getters and setters that cross
 * JNI. Managed calls go through the shared _members table, which finds each Java method by a
 * "name.signature" key and invokes it virtually on the peer object. The static n_ methods run the
 * other way: Java reaches them through delegates that the Get...Handler methods build once and
 * cache. Each one resolves the managed peer from the native handle and then calls the managed
 * member, so a managed override is what Java ends up running. Byte arrays are copied into Java
 * arrays for each call and copied back afterward, so changes made by the callee show on both
 * sides.
 */
using System;
using Android.Runtime;
using Com.Pax.Dal.Entity;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
    /// <summary>
    /// DoNotGenerateAcw=true means no Java wrapper class is emitted for this type, because the
    /// named Java class is bound directly.
    /// </summary>
    [global::Android.Runtime.Register("com/pax/dal/entity/PiccCardInfo", DoNotGenerateAcw=true)]
    public class PiccCardInfo : Java.Lang.Object {

        /// <summary>
        /// Shared by every instance; it resolves and caches Java method IDs from keys such as
        /// "getCID.()B", so each method is looked up once per class and not once per call.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/PiccCardInfo", typeof (PiccCardInfo));

        /// <summary>
        /// Raw handle to the Java class object, taken from the same peer-type record that
        /// ThresholdClass reports.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for, so the base can relate a runtime subclass to its
        /// bound class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected PiccCardInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono.Android.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="Android.Runtime.JNIEnv.GetArray needs to construct arrays of marshaled types.")]
        public virtual unsafe sbyte CID
        {
            // "()B" is a Java byte, which is signed, so it maps to sbyte: a stored 0xFF comes back
            // as -1 and 0x80 as -128.
            [Register ("getCID", "()B", "GetGetCIDHandler")] get {
                const string __id = "getCID.()B";
                try {
                    // Virtual dispatch means a Java subclass override of getCID runs, not just the
                    // base field read.
                    var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setCID", "(B)V", "GetSetCID_BHandler")] set {
                const string __id = "setCID.(B)V";
                try {
                    // One stack slot holds the single byte argument, so the setter makes no heap
                    // allocation.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        static Delegate cb_getCID;
#pragma warning disable 0169
        /// <summary>
        /// Built on first request and stored in cb_getCID, so every later registration reuses the
        /// same delegate.
        /// </summary>
        static Delegate GetGetCIDHandler ()
        {
            if (cb_getCID is null)
                cb_getCID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCID);
            return cb_getCID;
        }

        static sbyte n_GetCID (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the JNI call frame, so the wrapper
            // must not release it.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the managed property, which runs a managed override if one exists; for a plain
            // instance it calls back into Java getCID.
            return __this.CID;
        }
#pragma warning restore 0169

        static Delegate cb_setCID_B;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy caching as the getter handler, for the setter callback that Java invokes with
        /// a byte argument.
        /// </summary>
        static Delegate GetSetCID_BHandler ()
        {
            if (cb_setCID_B is null)
                cb_setCID_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCID_B);
            return cb_setCID_B;
        }

        static void n_SetCID_B (IntPtr jnienv, IntPtr native__this, sbyte cID)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Assigning the property runs any managed override of the setter before the value goes
            // back to Java.
            __this.CID = cID;
        }
#pragma warning restore 0169

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono.Android.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="Android.Runtime.JNIEnv.GetArray needs to construct arrays of marshaled types.")]
        public virtual unsafe sbyte CardType
        {
            // Same signed-byte mapping as CID; a card type byte of 0x81 reads as -127.
            [Register ("getCardType", "()B", "GetGetCardTypeHandler")] get {
                const string __id = "getCardType.()B";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Sends the byte to Java setCardType through the same one-slot argument buffer used by
            // the CID setter.
            [Register ("setCardType", "(B)V", "GetSetCardType_BHandler")] set {
                const string __id = "setCardType.(B)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        static Delegate cb_getCardType;
#pragma warning disable 0169
        static Delegate GetGetCardTypeHandler ()
        {
            if (cb_getCardType is null)
                cb_getCardType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCardType);
            return cb_getCardType;
        }

        /// <summary>
        /// Entry point Java calls for getCardType on a managed peer; it forwards to the CardType
        /// property.
        /// </summary>
        static sbyte n_GetCardType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CardType;
        }
#pragma warning restore 0169

        static Delegate cb_setCardType_B;
#pragma warning disable 0169
        static Delegate GetSetCardType_BHandler ()
        {
            if (cb_setCardType_B is null)
                cb_setCardType_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCardType_B);
            return cb_setCardType_B;
        }

        /// <summary>
        /// Entry point Java calls for setCardType on a managed peer; it forwards the byte to the
        /// CardType setter.
        /// </summary>
        static void n_SetCardType_B (IntPtr jnienv, IntPtr native__this, sbyte cardType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CardType = cardType;
        }
#pragma warning restore 0169

        static Delegate cb_getOther;
#pragma warning disable 0169
        static Delegate GetGetOtherHandler ()
        {
            if (cb_getOther is null)
                cb_getOther = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOther);
            return cb_getOther;
        }

        /// <summary>
        /// Java expects a Java array, so the managed result is copied into a new Java byte array
        /// and that handle is returned.
        /// </summary>
        static IntPtr n_GetOther (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.GetOther ());
        }
#pragma warning restore 0169

        static Delegate cb_getSerialInfo;
#pragma warning disable 0169
        static Delegate GetGetSerialInfoHandler ()
        {
            if (cb_getSerialInfo is null)
                cb_getSerialInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialInfo);
            return cb_getSerialInfo;
        }

        /// <summary>
        /// Same conversion as n_GetOther: the managed byte[] from GetSerialInfo becomes a new Java
        /// array for the caller.
        /// </summary>
        static IntPtr n_GetSerialInfo (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.GetSerialInfo ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccCardInfo']/method[@name='getOther' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono.Android.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="Android.Runtime.JNIEnv.GetArray needs to construct arrays of marshaled types.")]
        [Register ("getOther", "()[B", "GetGetOtherHandler")]
        public virtual unsafe byte[] GetOther ()
        {
            const string __id = "getOther.()[B";
            try {
                // Returns a local reference to the Java array, which GetArray below copies into
                // managed memory.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetArray release the local reference after copying, so
                // repeated calls do not pile up JNI local references.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        static Delegate cb_setOther_arrayB;
#pragma warning disable 0169
        static Delegate GetSetOther_arrayBHandler ()
        {
            if (cb_setOther_arrayB is null)
                cb_setOther_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOther_arrayB);
            return cb_setOther_arrayB;
        }

        /// <summary>
        /// Callback Java uses when it calls setOther on a managed peer, with native_other naming
        /// the caller's Java array.
        /// </summary>
        static void n_SetOther_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java array into a managed byte[]; DoNotTransfer leaves the caller's array
            // reference alive.
            var other = (byte[]?) JNIEnv.GetArray (native_other, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetOther (other);
            // Writes any changes the managed SetOther made to the array back into the caller's
            // Java array, so both sides see the same bytes; this is skipped when the array is
            // null.
            if (other is not null)
                JNIEnv.CopyArray (other, native_other);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccCardInfo']/method[@name='getSerialInfo' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono.Android.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="Android.Runtime.JNIEnv.GetArray needs to construct arrays of marshaled types.")]
        [Register ("getSerialInfo", "()[B", "GetGetSerialInfoHandler")]
        public virtual unsafe byte[] GetSerialInfo ()
        {
            const string __id = "getSerialInfo.()[B";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Same copy and local-reference release as GetOther, for the serial info bytes.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        static Delegate cb_setSerialInfo_arrayB;
#pragma warning disable 0169
        static Delegate GetSetSerialInfo_arrayBHandler ()
        {
            if (cb_setSerialInfo_arrayB is null)
                cb_setSerialInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSerialInfo_arrayB);
            return cb_setSerialInfo_arrayB;
        }

        static void n_SetSerialInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_serialInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same round trip as n_SetOther_arrayB: copy in, call the managed setter, copy back
            // when not null.
            var serialInfo = (byte[]?) JNIEnv.GetArray (native_serialInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetSerialInfo (serialInfo);
            if (serialInfo is not null)
                JNIEnv.CopyArray (serialInfo, native_serialInfo);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccCardInfo']/method[@name='setOther' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono.Android.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="Android.Runtime.JNIEnv.NewArray requires dynamic code.")]
        [Register ("setOther", "([B)V", "GetSetOther_arrayBHandler")]
        public virtual unsafe void SetOther (byte[]? other)
        {
            const string __id = "setOther.([B)V";
            // Makes a Java array holding a copy of the managed bytes, since the Java method cannot
            // read a managed array.
            var native_other = JNIEnv.NewArray (other);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_other);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copy-back and deletion happen only for a non-null input; the finally block runs
                // them even when the Java call throws.
                if (other is not null) {
                    // Copies back any edits Java made to the array, so the caller's managed array
                    // matches what Java holds.
                    JNIEnv.CopyArray (native_other, other);
                    // Drops the local reference right away, since the Java object keeps its own
                    // reference to the array if it stores it.
                    JNIEnv.DeleteLocalRef (native_other);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccCardInfo']/method[@name='setSerialInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono.Android.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="Android.Runtime.JNIEnv.NewArray requires dynamic code.")]
        [Register ("setSerialInfo", "([B)V", "GetSetSerialInfo_arrayBHandler")]
        public virtual unsafe void SetSerialInfo (byte[]? serialInfo)
        {
            const string __id = "setSerialInfo.([B)V";
            // Same copy-in, call, copy-back and release sequence as SetOther, applied to the
            // serial info array.
            var native_serialInfo = JNIEnv.NewArray (serialInfo);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_serialInfo);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                if (serialInfo is not null) {
                    JNIEnv.CopyArray (native_serialInfo, serialInfo);
                    JNIEnv.DeleteLocalRef (native_serialInfo);
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccCardInfo']/constructor[@name='PiccCardInfo' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono.Android.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="Android.Runtime.JNIEnv.NewArray requires dynamic code.")]
        [Register (".ctor", "()V", "")]
        public unsafe PiccCardInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle is already attached, the peer already exists, so no second Java object
            // is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "()V";

            // Using the runtime type lets a managed subclass create an instance of its own Java
            // class, not just the bound base class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // The handle must be attached before FinishCreateInstance, which runs the Java
            // constructor on this peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccCardInfo']/constructor[@name='PiccCardInfo' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte'] and parameter[4][@type='byte[]']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono.Android.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification="Android.Runtime.JNIEnv.NewArray requires dynamic code.")]
        [Register (".ctor", "(B[BB[B)V", "")]
        public unsafe PiccCardInfo (sbyte cardType, byte[]? serialInfo, sbyte cid, byte[]? other) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the parameterless constructor when a peer handle is already
            // attached.
            if (Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "(B[BB[B)V";
            // Both arrays are copied into Java arrays before the argument buffer is filled, in the
            // Java order (byte, byte[], byte, byte[]) that the signature requires.
            var native_serialInfo = JNIEnv.NewArray (serialInfo);
            var native_other = JNIEnv.NewArray (other);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (cardType);
                __args [1] = new JniArgumentValue (native_serialInfo);
                __args [2] = new JniArgumentValue (cid);
                __args [3] = new JniArgumentValue (native_other);

                // Argument order follows the signature: cardType, serialInfo, cid, other, which
                // differs from the property order CID, CardType.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Each array is copied back and released on its own, so a null serialInfo does not
                // stop the cleanup of other.
                if (serialInfo is not null) {
                    JNIEnv.CopyArray (native_serialInfo, serialInfo);
                    JNIEnv.DeleteLocalRef (native_serialInfo);
                }

                if (other is not null) {
                    JNIEnv.CopyArray (native_other, other);
                    JNIEnv.DeleteLocalRef (native_other);
                }
            }
        }
    }
}
