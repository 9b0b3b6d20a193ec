/*
 * Exposes the Java abstract class com/pax/dal/pedkeyisolation/ANepSlotAllocator to .NET in both
 * directions. When Java calls one of its abstract methods on an object backed by a managed
 * subclass, the connector named in each Register attribute supplies a cached delegate around an n_
 * method; that method finds the managed peer and calls the matching abstract member. When managed
 * code holds a Java instance with no managed subclass, the invoker class forwards each call to
 * Java by name and JNI signature. The six string properties read and write Java instance fields
 * directly, and every JNI lookup goes through a per-class static member cache.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Pax.Dal.Pedkeyisolation;

namespace Com.Pax.Dal.Pedkeyisolation
{
    // The abstract base for com.pax.dal.pedkeyisolation.ANepSlotAllocator
    [global::Android.Runtime.Register("com/pax/dal/pedkeyisolation/ANepSlotAllocator", DoNotGenerateAcw = true)]
    public abstract class ANepSlotAllocator : global::Java.Lang.Object, global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator
    {
        /// <summary>
        /// Caches the JNI class reference and member IDs for this Java class, keyed by its JNI
        /// name; `new` hides the base class's cache so field and method lookups here resolve
        /// against ANepSlotAllocator.
        /// </summary>
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/pax/dal/pedkeyisolation/ANepSlotAllocator", typeof (ANepSlotAllocator));

        /// <summary>
        /// Raw JNI class handle taken from the cached peer type, for code that needs the jclass
        /// directly.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets base Java.Lang.Object operations resolve members through this type's cache instead
        /// of the base one.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares the instance's class and managed type against ThresholdClass and
        /// ThresholdType to tell whether it is exactly this binding type or a subclass of it.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; `transfer` decides whether the wrapper takes over the
        /// caller's reference or leaves it alone.
        /// </summary>
        protected ANepSlotAllocator (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ANepSlotAllocator ()
            : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists (for example when Java created
            // it and its managed peer is being activated), so creating a second Java instance must
            // be skipped.
            if (Handle != global::System.IntPtr.Zero)
                return;
    
            // Passing GetType() makes a managed subclass instantiate its own Java counterpart
            // class rather than the abstract base, using the no-argument constructor signature.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle must be set, taking ownership of the local reference, before
            // FinishCreateInstance runs, since that step operates on this already-bound peer.
            SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Kept in a static field so the delegate handed to the JNI layer stays reachable for as
        /// long as Java may call through it.
        /// </summary>
        static Delegate cb_getProvider;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on Provider; the delegate is built on
        /// first request and reused afterwards.
        /// </summary>
        static Delegate GetGetProviderHandler ()
        {
            if (cb_getProvider == null)
                cb_getProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProvider);
            return cb_getProvider;
        }

        /// <summary>
        /// Entry point for Java's getProvider: DoNotTransfer finds the managed peer without taking
        /// ownership of Java's `this` reference, and the returned provider is converted into a new
        /// local JNI handle for the Java caller.
        /// </summary>
        static IntPtr n_GetProvider (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Provider);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps Java getProvider with its JNI signature to this property, so Java calls reach the
        /// subclass override through GetGetProviderHandler.
        /// </summary>
        [global::Android.Runtime.Register ("getProvider", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocatorProvider;", "GetGetProviderHandler")]
        public abstract global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider Provider { get; }

        /// <summary>
        /// Reads the Java instance field KEY_LOGICAL_ID: GetObjectValue returns a local reference
        /// that GetString converts to a .NET string and releases because of TransferLocalRef.
        /// </summary>
        [global::Android.Runtime.Register ("KEY_LOGICAL_ID")] public string KeyLogicalId {
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("KEY_LOGICAL_ID.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The setter makes a temporary Java string, stores it in the field, and deletes
                // the temporary local reference in finally so it is freed even if SetValue throws;
                // the field keeps its own reference.
                var __v = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("KEY_LOGICAL_ID.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// Same read and write pattern as KeyLogicalId, targeting the Java field KEY_PACKAGE_NAME.
        /// </summary>
        [global::Android.Runtime.Register ("KEY_PACKAGE_NAME")] public string KeyPackageName {
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("KEY_PACKAGE_NAME.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("KEY_PACKAGE_NAME.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// Same pattern, targeting the Java field KEY_PHYSICAL_ID.
        /// </summary>
        [global::Android.Runtime.Register ("KEY_PHYSICAL_ID")] public string KeyPhysicalId {
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("KEY_PHYSICAL_ID.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("KEY_PHYSICAL_ID.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// Same pattern, targeting the Java field KEY_SESSION_ID.
        /// </summary>
        [global::Android.Runtime.Register ("KEY_SESSION_ID")] public string KeySessionId {
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("KEY_SESSION_ID.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("KEY_SESSION_ID.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// Same pattern, targeting the Java field KEY_SUB_TYPE.
        /// </summary>
        [global::Android.Runtime.Register ("KEY_SUB_TYPE")] public string KeySubType {
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("KEY_SUB_TYPE.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("KEY_SUB_TYPE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// Same pattern, targeting the Java field KEY_TYPE.
        /// </summary>
        [global::Android.Runtime.Register ("KEY_TYPE")] public string KeyType {
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("KEY_TYPE.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("KEY_TYPE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        static Delegate cb_deallocate_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for deallocate(I)I; builds its delegate once and caches it in cb_deallocate_I.
        /// </summary>
        static Delegate GetDeallocate_IHandler ()
        {
            if (cb_deallocate_I == null)
                cb_deallocate_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Deallocate_I);
            return cb_deallocate_I;
        }

        /// <summary>
        /// Java passes the int argument unchanged to the managed Deallocate override and gets its
        /// int result back as is.
        /// </summary>
        static int n_Deallocate_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.Deallocate (p0);
        }
#pragma warning restore 0169

        static Delegate cb_deallocateAll;
#pragma warning disable 0169
        /// <summary>
        /// Connector for deallocateAll()I, cached the same way as the other handlers.
        /// </summary>
        static Delegate GetDeallocateAllHandler ()
        {
            if (cb_deallocateAll == null)
                cb_deallocateAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DeallocateAll);
            return cb_deallocateAll;
        }

        /// <summary>
        /// Finds the managed peer without taking ownership of the reference and returns
        /// DeallocateAll's result to Java.
        /// </summary>
        static int n_DeallocateAll (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.DeallocateAll ();
        }
#pragma warning restore 0169

        static Delegate cb_find_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for find(I)I.
        /// </summary>
        static Delegate GetFind_IHandler ()
        {
            if (cb_find_I == null)
                cb_find_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Find_I);
            return cb_find_I;
        }

        /// <summary>
        /// Forwards Java's int argument to Find on the managed peer.
        /// </summary>
        static int n_Find_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.Find (p0);
        }
#pragma warning restore 0169

        static Delegate cb_preallocate;
#pragma warning disable 0169
        /// <summary>
        /// Connector for preallocate()I.
        /// </summary>
        static Delegate GetPreallocateHandler ()
        {
            if (cb_preallocate == null)
                cb_preallocate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Preallocate);
            return cb_preallocate;
        }

        /// <summary>
        /// Calls Preallocate on the managed peer and hands its int back to Java.
        /// </summary>
        static int n_Preallocate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.Preallocate ();
        }
#pragma warning restore 0169

        static Delegate cb_setAllocated_II;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setAllocated(II)I; the delegate type has two int parameters matching the
        /// JNI signature.
        /// </summary>
        static Delegate GetSetAllocated_IIHandler ()
        {
            if (cb_setAllocated_II == null)
                cb_setAllocated_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_SetAllocated_II);
            return cb_setAllocated_II;
        }

        /// <summary>
        /// Keeps Java's argument order: p0 and p1 go to SetAllocated in the same positions.
        /// </summary>
        static int n_SetAllocated_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.SetAllocated (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Subclasses implement these five operations; Java calls to them arrive through the
        /// connectors above, and the invoker below forwards managed calls to Java's implementation.
        /// </summary>
        [global::Android.Runtime.Register ("deallocate", "(I)I", "GetDeallocate_IHandler")]
        public abstract int Deallocate (int p0);

        [global::Android.Runtime.Register ("deallocateAll", "()I", "GetDeallocateAllHandler")]
        public abstract int DeallocateAll ();

        [global::Android.Runtime.Register ("find", "(I)I", "GetFind_IHandler")]
        public abstract int Find (int p0);

        [global::Android.Runtime.Register ("preallocate", "()I", "GetPreallocateHandler")]
        public abstract int Preallocate ();

        [global::Android.Runtime.Register ("setAllocated", "(II)I", "GetSetAllocated_IIHandler")]
        public abstract int SetAllocated (int p0, int p1);
    }

    // The non-abstract implementation for Java class com.pax.dal.pedkeyisolation.ANepSlotAllocator
    [global::Android.Runtime.Register ("com/pax/dal/pedkeyisolation/ANepSlotAllocator", DoNotGenerateAcw=true)]
    internal class ANepSlotAllocatorInvoker : Com.Pax.Dal.Pedkeyisolation.ANepSlotAllocator
    {
        /// <summary>
        /// Wraps a Java instance of this abstract class that has no managed subclass, giving it a
        /// concrete managed type.
        /// </summary>
        public ANepSlotAllocatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// A separate cache keyed by the same Java class name but bound to the invoker type, so
        /// calls from here resolve against the Java class.
        /// </summary>
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pax/dal/pedkeyisolation/ANepSlotAllocator", typeof (ANepSlotAllocatorInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the invoker type so the runtime treats instances as the plain binding type and
        /// not as a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        public override unsafe global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider Provider {
            [Register ("getProvider", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocatorProvider;", "GetGetProviderHandler")] get {
                const string __id = "getProvider.()Lcom/pax/dal/pedkeyisolation/ISlotAllocatorProvider;";
                // InvokeAbstractObjectMethod dispatches virtually to the Java object's own
                // getProvider implementation.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to GetObject, which wraps it
                // or finds an existing peer and releases the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("deallocate", "(I)I", "GetDeallocate_IHandler")]
        public override unsafe int Deallocate (int p0)
        {
            // The name plus JNI signature is the key used to look up and cache the Java method ID.
            const string __id = "deallocate.(I)I";
            // One stack-allocated argument slot holds the int passed to Java, with no heap
            // allocation per call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        [Register ("deallocateAll", "()I", "GetDeallocateAllHandler")]
        public override unsafe int DeallocateAll ()
        {
            // No arguments, so null is passed instead of an argument buffer.
            const string __id = "deallocateAll.()I";
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            return __rm;
        }

        [Register ("find", "(I)I", "GetFind_IHandler")]
        public override unsafe int Find (int p0)
        {
            const string __id = "find.(I)I";
            // Same single-slot argument setup as Deallocate.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }

        [Register ("preallocate", "()I", "GetPreallocateHandler")]
        public override unsafe int Preallocate ()
        {
            const string __id = "preallocate.()I";
            // Forwards to Java's preallocate and returns its int unchanged.
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            return __rm;
        }

        [Register ("setAllocated", "(II)I", "GetSetAllocated_IIHandler")]
        public override unsafe int SetAllocated (int p0, int p1)
        {
            const string __id = "setAllocated.(II)I";
            // Two slots, filled in JNI signature order: p0 first, then p1.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            return __rm;
        }
    }
}
