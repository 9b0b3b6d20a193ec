/*
 * Exposes the getters and setters of a Java object as C# properties through JNI. Sixteen
 * properties carry an int or a string and one carries a bool. The managed side keeps no copies of
 * these values: each property read or write looks up the Java method by its name-and-signature key
 * in the shared static _members cache and calls it on this instance's handle. String values are
 * turned into Java strings for the call and back into managed strings on return, and the local
 * references are released. The other direction runs through the static n_ callbacks: a Java call
 * reaches a managed subclass that overrides a property through a cached delegate, which finds the
 * managed peer and reads or writes the property. The public constructor creates and attaches the
 * Java object; the protected one wraps a Java reference that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal.Entity
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']"
    [global::Android.Runtime.RegisterAttribute("com/pax/dal/entity/ModemParam", DoNotGenerateAcw = true)]
    public class ModemParam : global::Java.Lang.Object
    {


        /// <summary>
        /// Raw JNI handle of the Java class, taken from the peer type held in _members and shared
        /// by all instances. The new modifier hides the base member of the same name, so code in
        /// this assembly that reads class_ref here gets this class rather than the base one.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base class this type's member cache, so the shared helpers resolve method IDs
        /// against this Java class and not against a parent class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Along with ThresholdType, this gives the base class the Java class and managed type at
        /// which this binding stops. The base class uses this pair to decide when a call must go
        /// straight to this class instead of being dispatched virtually.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type registered in _members, which is ModemParam itself and never a
        /// subclass. A subclass therefore differs from this threshold, and the base class can tell
        /// the two apart that way.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// One cache for the whole class. It ties the JNI class name to this managed type and
        /// stores method IDs under the "name.signature" strings used by every accessor below. Each
        /// Java method is resolved on first use and reused after that.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pax/dal/entity/ModemParam", typeof(ModemParam));
        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; no Java constructor runs
        /// on this path. The transfer argument says whether this wrapper takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        protected ModemParam(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/constructor[@name='ModemParam' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe ModemParam() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes IntPtr.Zero, so a handle is present here only when the runtime
            // has already attached one, for example when the Java side created the object first.
            // In that case no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Holds the fresh local reference between allocating the Java object and attaching it
            // to this wrapper.
            JniObjectReference o;
            // Allocates the Java object using the no-argument constructor signature. Passing
            // GetType() rather than a fixed type lets a managed subclass get a Java class of its
            // own.
            o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The wrapper takes ownership of the new local reference. This has to happen before
            // FinishCreateInstance, so that any call made back from the Java constructor can
            // already find this managed peer.
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object that is now attached. Only after
            // this may the properties below be used.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        /// <summary>
        /// Cached delegate for the Java-to-managed AsyncMode getter. It stays null until a Java
        /// call first needs it and is then reused for every later call.
        /// </summary>
        static Delegate cb_getAsyncMode;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the Register attribute on the AsyncMode getter. The
        /// runtime finds it by that string when a managed subclass overrides the property, so
        /// renaming it breaks that routing.
        /// </summary>
        static Delegate GetGetAsyncModeHandler()
        {
            // The cast fixes the native shape: JNI environment pointer, then the Java this
            // reference, then an int result. JNINativeWrapper.CreateDelegate wraps the method so a
            // managed exception is passed back to Java instead of escaping across the native
            // boundary.
            if (cb_getAsyncMode == null)
                cb_getAsyncMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetAsyncMode);
            // The delegate is built once and the same instance is returned each time after that.
            return cb_getAsyncMode;
        }

        /// <summary>
        /// Entry point from Java when Java code calls getAsyncMode on an object whose managed class
        /// overrides AsyncMode.
        /// </summary>
        static int n_GetAsyncMode(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed object behind native__this. DoNotTransfer is used because that
            // reference belongs to the JNI call frame, and the wrapper must not release it.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a subclass override supplies the answer; the
            // int goes back to Java unchanged.
            return __this.AsyncMode;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the AsyncMode setter callback, filled on first use by
        /// GetSetAsyncMode_IHandler.
        /// </summary>
        static Delegate cb_setAsyncMode_I;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the Register attribute on the AsyncMode setter. It supplies the
        /// native implementation Java uses when a subclass overrides the setter.
        /// </summary>
        static Delegate GetSetAsyncMode_IHandler()
        {
            // Action rather than Func because the Java setter returns void; the third parameter is
            // the Java int argument.
            if (cb_setAsyncMode_I == null)
                cb_setAsyncMode_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetAsyncMode_I);
            return cb_setAsyncMode_I;
        }

        /// <summary>
        /// Parameters arrive in JNI order: environment, target object, then the single Java int,
        /// which maps directly to a C# int.
        /// </summary>
        static void n_SetAsyncMode_I(IntPtr jnienv, IntPtr native__this, int asyncMode)
        {
            // Same peer lookup as the getter callback, again without taking over the frame-owned
            // reference.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property, so an override receives exactly the value Java
            // passed.
            __this.AsyncMode = asyncMode;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getAsyncMode' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setAsyncMode' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int AsyncMode
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getAsyncMode' and count(parameter)=0]"
            [Register("getAsyncMode", "()I", "GetGetAsyncModeHandler")]
            get
            {
                const string __id = "getAsyncMode.()I";
                // Calls the Java getter on this instance. The helper chooses virtual or nonvirtual
                // dispatch, so an override that reads base.AsyncMode reaches Java's own getter
                // instead of looping back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                // Nothing is cached on the managed side, so each read of AsyncMode is a fresh JNI
                // call.
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setAsyncMode' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setAsyncMode", "(I)V", "GetSetAsyncMode_IHandler")]
            set
            {
                // (I)V means one int argument and no result.
                const string __id = "setAsyncMode.(I)V";
                // One argument slot on the stack. It lives only for this call, so nothing needs
                // freeing afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Any int, including zero or a negative, is stored as is; this wrapper does no
                // range check.
                __args[0] = new JniArgumentValue(value);
                // The Java setter returns void, so nothing comes back; whether the value is kept
                // is up to the Java object.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the Chdt getter callback; null until the first Java call that needs
        /// it.
        /// </summary>
        static Delegate cb_getChdt;
#pragma warning disable 0169
        /// <summary>
        /// Lookup target of the Register attribute on the Chdt getter. It must keep this exact name
        /// for overrides of Chdt to be reachable from Java.
        /// </summary>
        static Delegate GetGetChdtHandler()
        {
            // Builds the Func shape (environment, this, int result) once, wrapped for exception
            // handling at the boundary.
            if (cb_getChdt == null)
                cb_getChdt = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetChdt);
            return cb_getChdt;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides Chdt. It resolves the peer and reads
        /// the property, so the override's value is what Java sees.
        /// </summary>
        static int n_GetChdt(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this with the JNI frame that passed it in.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Chdt;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the Chdt setter callback.
        /// </summary>
        static Delegate cb_setChdt_I;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the Chdt setter; it returns the same delegate on
        /// every call after the first.
        /// </summary>
        static Delegate GetSetChdt_IHandler()
        {
            if (cb_setChdt_I == null)
                cb_setChdt_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetChdt_I);
            return cb_setChdt_I;
        }

        /// <summary>
        /// The chdt argument arrives as a plain Java int and is handed on to the property without
        /// change.
        /// </summary>
        static void n_SetChdt_I(IntPtr jnienv, IntPtr native__this, int chdt)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routed through the virtual property, so a subclass sees the write Java made.
            __this.Chdt = chdt;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getChdt' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setChdt' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Chdt
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getChdt' and count(parameter)=0]"
            [Register("getChdt", "()I", "GetGetChdtHandler")]
            get
            {
                // Name getChdt plus signature ()I; this exact string is the cache key in _members.
                const string __id = "getChdt.()I";
                // A read is a JNI call each time, since the property has no backing field here.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setChdt' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setChdt", "(I)V", "GetSetChdt_IHandler")]
            set
            {
                // setChdt with one int argument and a void result, matching the signature in the
                // Register attribute above.
                const string __id = "setChdt.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The value is packed into the single stack slot as a Java int, with no conversion
                // or check.
                __args[0] = new JniArgumentValue(value);
                // Invokes the Java setter; for a managed subclass, the helper calls this class's
                // Java method nonvirtually.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for the DelayTime getter callback, created lazily by the handler below.
        /// </summary>
        static Delegate cb_getDelayTime;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on DelayTime's getter names this method. The runtime calls it
        /// only when a subclass overrides the property.
        /// </summary>
        static Delegate GetGetDelayTimeHandler()
        {
            if (cb_getDelayTime == null)
                cb_getDelayTime = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetDelayTime);
            return cb_getDelayTime;
        }

        /// <summary>
        /// Reverse path for getDelayTime: Java calls in, the peer is found, and the overridden
        /// property answers.
        /// </summary>
        static int n_GetDelayTime(IntPtr jnienv, IntPtr native__this)
        {
            // The peer lookup does not take over the caller's reference, because it is owned by
            // the current JNI frame.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DelayTime;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the DelayTime setter callback.
        /// </summary>
        static Delegate cb_setDelayTime_I;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter delegate, creating it on the first request only.
        /// </summary>
        static Delegate GetSetDelayTime_IHandler()
        {
            if (cb_setDelayTime_I == null)
                cb_setDelayTime_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetDelayTime_I);
            return cb_setDelayTime_I;
        }

        /// <summary>
        /// delayTime is the Java int argument, forwarded to the property unchanged.
        /// </summary>
        static void n_SetDelayTime_I(IntPtr jnienv, IntPtr native__this, int delayTime)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Writes through the virtual property, so an override receives the value.
            __this.DelayTime = delayTime;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getDelayTime' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setDelayTime' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int DelayTime
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getDelayTime' and count(parameter)=0]"
            [Register("getDelayTime", "()I", "GetGetDelayTimeHandler")]
            get
            {
                const string __id = "getDelayTime.()I";
                // For example, after DelayTime = 0, this call asks Java again and returns whatever
                // the Java getter now reports; no managed copy is consulted.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setDelayTime' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setDelayTime", "(I)V", "GetSetDelayTime_IHandler")]
            set
            {
                // setDelayTime takes one int and returns nothing.
                const string __id = "setDelayTime.(I)V";
                // A single stack slot is enough for one argument and is gone when the setter
                // returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // For example, DelayTime = 0 stores 0 in the slot and the Java setter receives 0
                // unchanged.
                __args[0] = new JniArgumentValue(value);
                // Calls Java; nothing is returned and nothing is recorded on the managed side.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the bool getter callback, filled by GetIsDialBlockingHandler on first
        /// use.
        /// </summary>
        static Delegate cb_isDialBlocking;
#pragma warning disable 0169
        /// <summary>
        /// Its name comes from the Register attribute on DialBlocking's getter, whose Java name
        /// starts with "is" rather than "get".
        /// </summary>
        static Delegate GetIsDialBlockingHandler()
        {
            // Func with a bool result: the JNI boolean returned to Java is produced from this
            // managed bool.
            if (cb_isDialBlocking == null)
                cb_isDialBlocking = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsDialBlocking);
            return cb_isDialBlocking;
        }

        /// <summary>
        /// Called from Java on isDialBlocking when a subclass overrides DialBlocking; it returns
        /// the override's bool.
        /// </summary>
        static bool n_IsDialBlocking(IntPtr jnienv, IntPtr native__this)
        {
            // Same frame-owned reference handling as the int callbacks: the peer is found, and the
            // reference is left alone.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DialBlocking;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the bool setter callback; the _Z suffix matches the JNI letter for
        /// boolean.
        /// </summary>
        static Delegate cb_setDialBlocking_Z;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the setter delegate named by the Register attribute; it is created once and
        /// then reused.
        /// </summary>
        static Delegate GetSetDialBlocking_ZHandler()
        {
            // Action with a bool third parameter matches the Java setter's single boolean
            // argument.
            if (cb_setDialBlocking_Z == null)
                cb_setDialBlocking_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetDialBlocking_Z);
            return cb_setDialBlocking_Z;
        }

        /// <summary>
        /// isDialBlocking is the Java boolean argument, already converted to a C# bool.
        /// </summary>
        static void n_SetDialBlocking_Z(IntPtr jnienv, IntPtr native__this, bool isDialBlocking)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property so an override is notified.
            __this.DialBlocking = isDialBlocking;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='isDialBlocking' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setDialBlocking' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public virtual unsafe bool DialBlocking
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='isDialBlocking' and count(parameter)=0]"
            [Register("isDialBlocking", "()Z", "GetIsDialBlockingHandler")]
            get
            {
                // ()Z means no arguments and a boolean result; the key uses the Java name
                // isDialBlocking, not getDialBlocking.
                const string __id = "isDialBlocking.()Z";
                // Uses the Boolean variant of the invoke helper, so the JNI boolean result comes
                // back as a C# bool.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setDialBlocking' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setDialBlocking", "(Z)V", "GetSetDialBlocking_ZHandler")]
            set
            {
                // (Z)V: one boolean argument, void result.
                const string __id = "setDialBlocking.(Z)V";
                // One stack slot for the single argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The bool overload of JniArgumentValue stores it as a JNI boolean, so true and
                // false reach Java as the matching Java values.
                __args[0] = new JniArgumentValue(value);
                // Calls the Java setter; nothing comes back.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the Dp getter callback.
        /// </summary>
        static Delegate cb_getDp;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Dp's getter; used only when a managed subclass
        /// overrides Dp.
        /// </summary>
        static Delegate GetGetDpHandler()
        {
            if (cb_getDp == null)
                cb_getDp = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetDp);
            return cb_getDp;
        }

        /// <summary>
        /// Reverse entry for getDp: the managed override supplies the int returned to Java.
        /// </summary>
        static int n_GetDp(IntPtr jnienv, IntPtr native__this)
        {
            // The peer is resolved without taking over the reference that Java passed.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dp;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the Dp setter callback.
        /// </summary>
        static Delegate cb_setDp_I;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached setter delegate, creating it on the first call.
        /// </summary>
        static Delegate GetSetDp_IHandler()
        {
            if (cb_setDp_I == null)
                cb_setDp_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetDp_I);
            return cb_setDp_I;
        }

        /// <summary>
        /// dp is the Java int argument.
        /// </summary>
        static void n_SetDp_I(IntPtr jnienv, IntPtr native__this, int dp)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routed through the virtual property so a subclass override gets the value.
            __this.Dp = dp;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getDp' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setDp' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Dp
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getDp' and count(parameter)=0]"
            [Register("getDp", "()I", "GetGetDpHandler")]
            get
            {
                const string __id = "getDp.()I";
                // Each read is a JNI call; two reads in a row may differ if the Java object
                // changed in between.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setDp' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setDp", "(I)V", "GetSetDp_IHandler")]
            set
            {
                // setDp: one int in, nothing out.
                const string __id = "setDp.(I)V";
                // A stack slot holds the argument only for the duration of the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // No bounds are applied here; for example, -1 reaches the Java setter as -1.
                __args[0] = new JniArgumentValue(value);
                // Calls the Java setter on this instance.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the Dt1 getter callback.
        /// </summary>
        static Delegate cb_getDt1;
#pragma warning disable 0169
        /// <summary>
        /// Must keep the name given in the Register attribute on Dt1's getter, because it is found
        /// by that string.
        /// </summary>
        static Delegate GetGetDt1Handler()
        {
            if (cb_getDt1 == null)
                cb_getDt1 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetDt1);
            return cb_getDt1;
        }

        /// <summary>
        /// Java-to-managed path for getDt1 when Dt1 is overridden.
        /// </summary>
        static int n_GetDt1(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed object for native__this without releasing the frame's reference.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dt1;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the Dt1 setter callback.
        /// </summary>
        static Delegate cb_setDt1_I;
#pragma warning disable 0169
        /// <summary>
        /// Creates the setter delegate on first request and returns the cached one after that.
        /// </summary>
        static Delegate GetSetDt1_IHandler()
        {
            if (cb_setDt1_I == null)
                cb_setDt1_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetDt1_I);
            return cb_setDt1_I;
        }

        /// <summary>
        /// dt1 arrives as a Java int and is passed on unchanged.
        /// </summary>
        static void n_SetDt1_I(IntPtr jnienv, IntPtr native__this, int dt1)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Writes through the virtual property.
            __this.Dt1 = dt1;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getDt1' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setDt1' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Dt1
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getDt1' and count(parameter)=0]"
            [Register("getDt1", "()I", "GetGetDt1Handler")]
            get
            {
                // getDt1 plus ()I; Dt1 and Dt2 use separate keys and separate cached method IDs.
                const string __id = "getDt1.()I";
                // Fresh JNI call on every read; the wrapper stores nothing.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setDt1' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setDt1", "(I)V", "GetSetDt1_IHandler")]
            set
            {
                // setDt1 takes one int and returns void.
                const string __id = "setDt1.(I)V";
                // Single argument slot on the stack.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The int is copied into the slot as is.
                __args[0] = new JniArgumentValue(value);
                // Calls Java; the result is void.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the Dt2 getter callback.
        /// </summary>
        static Delegate cb_getDt2;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Dt2's getter, and reached only for managed overrides.
        /// </summary>
        static Delegate GetGetDt2Handler()
        {
            if (cb_getDt2 == null)
                cb_getDt2 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetDt2);
            return cb_getDt2;
        }

        /// <summary>
        /// Reverse path for getDt2: the overridden property's value goes back to Java.
        /// </summary>
        static int n_GetDt2(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the reference stays owned by the JNI frame.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dt2;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the Dt2 setter callback.
        /// </summary>
        static Delegate cb_setDt2_I;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter delegate, building it once.
        /// </summary>
        static Delegate GetSetDt2_IHandler()
        {
            if (cb_setDt2_I == null)
                cb_setDt2_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetDt2_I);
            return cb_setDt2_I;
        }

        /// <summary>
        /// dt2 is the single Java int argument.
        /// </summary>
        static void n_SetDt2_I(IntPtr jnienv, IntPtr native__this, int dt2)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns via the virtual property so an override sees Java's write.
            __this.Dt2 = dt2;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getDt2' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setDt2' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Dt2
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getDt2' and count(parameter)=0]"
            [Register("getDt2", "()I", "GetGetDt2Handler")]
            get
            {
                // getDt2 with signature ()I; the key must match the Java method exactly.
                const string __id = "getDt2.()I";
                // Reads the current value from Java on each access.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setDt2' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setDt2", "(I)V", "GetSetDt2_IHandler")]
            set
            {
                // setDt2: int argument, void result.
                const string __id = "setDt2.(I)V";
                // One slot, freed automatically when the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Stores the value unchanged, with no check.
                __args[0] = new JniArgumentValue(value);
                // Invokes the Java setter on this instance.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the ExtNum getter callback, which returns an object reference rather
        /// than a primitive.
        /// </summary>
        static Delegate cb_getExtNum;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on ExtNum's getter; it is used when a managed subclass
        /// overrides ExtNum.
        /// </summary>
        static Delegate GetGetExtNumHandler()
        {
            // The result type here is IntPtr, not string, because Java expects a JNI reference to
            // a Java string back.
            if (cb_getExtNum == null)
                cb_getExtNum = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetExtNum);
            return cb_getExtNum;
        }

        /// <summary>
        /// Java calls this on getExtNum for an overriding subclass; it must hand back a Java string
        /// reference, not a managed string.
        /// </summary>
        static IntPtr n_GetExtNum(IntPtr jnienv, IntPtr native__this)
        {
            // Peer lookup without taking over the frame's reference.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a new Java string from the managed value and returns its local reference,
            // which JNI then passes to the Java caller. A null property value becomes a null
            // reference.
            return JNIEnv.NewString(__this.ExtNum);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the ExtNum setter callback; the suffix spells out the Java String
        /// argument type.
        /// </summary>
        static Delegate cb_setExtNum_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter delegate named by the Register attribute, creating it on first use.
        /// </summary>
        static Delegate GetSetExtNum_Ljava_lang_String_Handler()
        {
            // The third parameter is an IntPtr because Java passes its String argument as a JNI
            // reference.
            if (cb_setExtNum_Ljava_lang_String_ == null)
                cb_setExtNum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetExtNum_Ljava_lang_String_);
            return cb_setExtNum_Ljava_lang_String_;
        }

        /// <summary>
        /// native_extNum is a JNI reference to a Java string, or zero when Java passed null.
        /// </summary>
        static void n_SetExtNum_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_extNum)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string. DoNotTransfer leaves the reference
            // with the caller, since this callback does not own it. A null Java string gives null.
            string extNum = JNIEnv.GetString(native_extNum, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property so the override receives the converted string.
            __this.ExtNum = extNum;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getExtNum' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setExtNum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string ExtNum
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getExtNum' and count(parameter)=0]"
            [Register("getExtNum", "()Ljava/lang/String;", "GetGetExtNumHandler")]
            get
            {
                // ()Ljava/lang/String; means no arguments and a Java String result.
                const string __id = "getExtNum.()Ljava/lang/String;";
                // The object variant of the helper returns a local reference that this getter now
                // has to deal with.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts to a managed string and, through TransferLocalRef, deletes the local
                // reference. Without that, repeated reads would keep filling the JNI local
                // reference table. A null Java result gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setExtNum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setExtNum", "(Ljava/lang/String;)V", "GetSetExtNum_Ljava_lang_String_Handler")]
            set
            {
                // setExtNum takes one Java String and returns void.
                const string __id = "setExtNum.(Ljava/lang/String;)V";
                // Creates a local Java string reference from the managed value; null gives a zero
                // reference, which reaches Java as null.
                IntPtr native_value = JNIEnv.NewString(value);
                // The try makes sure the local reference made above is released even if the Java
                // call throws.
                try
                {
                    // One argument slot on the stack, holding a reference this time.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The slot carries the Java string reference, not the managed string.
                    __args[0] = new JniArgumentValue(native_value);
                    // Calls the Java setter with the string reference.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Deletes the local reference, because it was created here and nothing else
                    // releases it.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the Ht getter callback.
        /// </summary>
        static Delegate cb_getHt;
#pragma warning disable 0169
        /// <summary>
        /// Lookup target named by the Register attribute on Ht's getter.
        /// </summary>
        static Delegate GetGetHtHandler()
        {
            if (cb_getHt == null)
                cb_getHt = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetHt);
            return cb_getHt;
        }

        /// <summary>
        /// Reverse entry for getHt, used when a managed subclass overrides Ht.
        /// </summary>
        static int n_GetHt(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the peer while leaving the reference with the JNI frame.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ht;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the Ht setter callback.
        /// </summary>
        static Delegate cb_setHt_I;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter delegate, created on first request.
        /// </summary>
        static Delegate GetSetHt_IHandler()
        {
            if (cb_setHt_I == null)
                cb_setHt_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetHt_I);
            return cb_setHt_I;
        }

        /// <summary>
        /// ht is the Java int argument.
        /// </summary>
        static void n_SetHt_I(IntPtr jnienv, IntPtr native__this, int ht)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property.
            __this.Ht = ht;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getHt' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setHt' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Ht
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getHt' and count(parameter)=0]"
            [Register("getHt", "()I", "GetGetHtHandler")]
            get
            {
                const string __id = "getHt.()I";
                // Each read goes to Java; there is no managed backing value.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setHt' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setHt", "(I)V", "GetSetHt_IHandler")]
            set
            {
                // setHt: one int in, void out.
                const string __id = "setHt.(I)V";
                // Single stack slot for the argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The value is passed as is, without range checks.
                __args[0] = new JniArgumentValue(value);
                // Calls the Java setter on this instance.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the Level getter callback.
        /// </summary>
        static Delegate cb_getLevel;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Level's getter and found by that string.
        /// </summary>
        static Delegate GetGetLevelHandler()
        {
            if (cb_getLevel == null)
                cb_getLevel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetLevel);
            return cb_getLevel;
        }

        /// <summary>
        /// Java's getLevel lands here for an overriding subclass and returns the override's int.
        /// </summary>
        static int n_GetLevel(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this owned by the frame.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Level;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the Level setter callback.
        /// </summary>
        static Delegate cb_setLevel_I;
#pragma warning disable 0169
        /// <summary>
        /// Builds the setter delegate once and reuses it after that.
        /// </summary>
        static Delegate GetSetLevel_IHandler()
        {
            if (cb_setLevel_I == null)
                cb_setLevel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetLevel_I);
            return cb_setLevel_I;
        }

        /// <summary>
        /// level is the Java int argument.
        /// </summary>
        static void n_SetLevel_I(IntPtr jnienv, IntPtr native__this, int level)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routed through the virtual property so an override receives it.
            __this.Level = level;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getLevel' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setLevel' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Level
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getLevel' and count(parameter)=0]"
            [Register("getLevel", "()I", "GetGetLevelHandler")]
            get
            {
                // getLevel with signature ()I.
                const string __id = "getLevel.()I";
                // Reads the current value from Java on every access.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setLevel' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setLevel", "(I)V", "GetSetLevel_IHandler")]
            set
            {
                // setLevel: int argument, void result.
                const string __id = "setLevel.(I)V";
                // One argument slot that lives only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Copies the int unchanged.
                __args[0] = new JniArgumentValue(value);
                // Invokes the Java setter; nothing is returned.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the RedialTimes getter callback.
        /// </summary>
        static Delegate cb_getRedialTimes;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on RedialTimes' getter.
        /// </summary>
        static Delegate GetGetRedialTimesHandler()
        {
            if (cb_getRedialTimes == null)
                cb_getRedialTimes = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetRedialTimes);
            return cb_getRedialTimes;
        }

        /// <summary>
        /// Reverse path for getRedialTimes when RedialTimes is overridden.
        /// </summary>
        static int n_GetRedialTimes(IntPtr jnienv, IntPtr native__this)
        {
            // Peer lookup without taking ownership of the reference.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RedialTimes;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the RedialTimes setter callback.
        /// </summary>
        static Delegate cb_setRedialTimes_I;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter delegate, created lazily.
        /// </summary>
        static Delegate GetSetRedialTimes_IHandler()
        {
            if (cb_setRedialTimes_I == null)
                cb_setRedialTimes_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetRedialTimes_I);
            return cb_setRedialTimes_I;
        }

        /// <summary>
        /// redialTimes is the Java int argument.
        /// </summary>
        static void n_SetRedialTimes_I(IntPtr jnienv, IntPtr native__this, int redialTimes)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns via the virtual property.
            __this.RedialTimes = redialTimes;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getRedialTimes' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setRedialTimes' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int RedialTimes
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getRedialTimes' and count(parameter)=0]"
            [Register("getRedialTimes", "()I", "GetGetRedialTimesHandler")]
            get
            {
                const string __id = "getRedialTimes.()I";
                // Fresh JNI call per read.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setRedialTimes' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setRedialTimes", "(I)V", "GetSetRedialTimes_IHandler")]
            set
            {
                // setRedialTimes takes one int and returns void.
                const string __id = "setRedialTimes.(I)V";
                // Stack slot for the single argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // For example, 0 or a negative count is passed unchanged, because this wrapper
                // does not limit the value.
                __args[0] = new JniArgumentValue(value);
                // Calls the Java setter on this instance.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the Ssetup getter callback.
        /// </summary>
        static Delegate cb_getSsetup;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Ssetup's getter and looked up by that name.
        /// </summary>
        static Delegate GetGetSsetupHandler()
        {
            if (cb_getSsetup == null)
                cb_getSsetup = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetSsetup);
            return cb_getSsetup;
        }

        /// <summary>
        /// Java's getSsetup reaches this callback for an overriding subclass.
        /// </summary>
        static int n_GetSsetup(IntPtr jnienv, IntPtr native__this)
        {
            // The frame keeps ownership of native__this.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ssetup;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the Ssetup setter callback.
        /// </summary>
        static Delegate cb_setSsetup_I;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter delegate, building it on first use.
        /// </summary>
        static Delegate GetSetSsetup_IHandler()
        {
            if (cb_setSsetup_I == null)
                cb_setSsetup_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetSsetup_I);
            return cb_setSsetup_I;
        }

        /// <summary>
        /// ssetup is the Java int argument.
        /// </summary>
        static void n_SetSsetup_I(IntPtr jnienv, IntPtr native__this, int ssetup)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property.
            __this.Ssetup = ssetup;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getSsetup' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setSsetup' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Ssetup
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getSsetup' and count(parameter)=0]"
            [Register("getSsetup", "()I", "GetGetSsetupHandler")]
            get
            {
                // getSsetup with signature ()I.
                const string __id = "getSsetup.()I";
                // Reads from Java on each access.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setSsetup' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setSsetup", "(I)V", "GetSetSsetup_IHandler")]
            set
            {
                // setSsetup: int argument, void result.
                const string __id = "setSsetup.(I)V";
                // One stack slot for the argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The value goes into the slot as is.
                __args[0] = new JniArgumentValue(value);
                // Invokes the Java setter.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the TelNo1 getter callback, which returns a string reference.
        /// </summary>
        static Delegate cb_getTelNo1;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on TelNo1's getter.
        /// </summary>
        static Delegate GetGetTelNo1Handler()
        {
            if (cb_getTelNo1 == null)
                cb_getTelNo1 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTelNo1);
            return cb_getTelNo1;
        }

        /// <summary>
        /// Reverse entry for getTelNo1: it must return a JNI reference to a Java string.
        /// </summary>
        static IntPtr n_GetTelNo1(IntPtr jnienv, IntPtr native__this)
        {
            // Peer lookup, leaving the reference with the frame.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Makes a new Java string from the override's value and returns its local reference to
            // Java; null becomes a null reference.
            return JNIEnv.NewString(__this.TelNo1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the TelNo1 setter callback.
        /// </summary>
        static Delegate cb_setTelNo1_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter delegate named by the Register attribute.
        /// </summary>
        static Delegate GetSetTelNo1_Ljava_lang_String_Handler()
        {
            if (cb_setTelNo1_Ljava_lang_String_ == null)
                cb_setTelNo1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTelNo1_Ljava_lang_String_);
            return cb_setTelNo1_Ljava_lang_String_;
        }

        /// <summary>
        /// native_telNo1 is a JNI string reference, or zero when Java passed null.
        /// </summary>
        static void n_SetTelNo1_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_telNo1)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts to a managed string without deleting the caller's reference; null gives
            // null.
            string telNo1 = JNIEnv.GetString(native_telNo1, JniHandleOwnership.DoNotTransfer);
            // Assigns via the virtual property.
            __this.TelNo1 = telNo1;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getTelNo1' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setTelNo1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string TelNo1
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getTelNo1' and count(parameter)=0]"
            [Register("getTelNo1", "()Ljava/lang/String;", "GetGetTelNo1Handler")]
            get
            {
                // getTelNo1 returning a Java String.
                const string __id = "getTelNo1.()Ljava/lang/String;";
                // The returned local reference must be released after conversion.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef converts and deletes that reference in one step; a null result
                // gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setTelNo1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setTelNo1", "(Ljava/lang/String;)V", "GetSetTelNo1_Ljava_lang_String_Handler")]
            set
            {
                // setTelNo1 with one String argument and a void result.
                const string __id = "setTelNo1.(Ljava/lang/String;)V";
                // A local reference is created here; null gives a zero reference.
                IntPtr native_value = JNIEnv.NewString(value);
                // The try guarantees the reference is deleted even when the Java call throws.
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The slot carries the Java string reference.
                    __args[0] = new JniArgumentValue(native_value);
                    // Calls the Java setter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Frees the local reference made before the call.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the TelNo2 getter callback.
        /// </summary>
        static Delegate cb_getTelNo2;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on TelNo2's getter; TelNo1, TelNo2 and TelNo3 each have
        /// their own handlers and keys.
        /// </summary>
        static Delegate GetGetTelNo2Handler()
        {
            if (cb_getTelNo2 == null)
                cb_getTelNo2 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTelNo2);
            return cb_getTelNo2;
        }

        /// <summary>
        /// Java's getTelNo2 reaches this callback when a subclass overrides TelNo2.
        /// </summary>
        static IntPtr n_GetTelNo2(IntPtr jnienv, IntPtr native__this)
        {
            // The frame keeps its reference to native__this.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local Java string made from the managed value; null becomes a null
            // reference.
            return JNIEnv.NewString(__this.TelNo2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the TelNo2 setter callback.
        /// </summary>
        static Delegate cb_setTelNo2_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the setter delegate once and returns it.
        /// </summary>
        static Delegate GetSetTelNo2_Ljava_lang_String_Handler()
        {
            if (cb_setTelNo2_Ljava_lang_String_ == null)
                cb_setTelNo2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTelNo2_Ljava_lang_String_);
            return cb_setTelNo2_Ljava_lang_String_;
        }

        /// <summary>
        /// native_telNo2 is a JNI reference, or zero for a Java null.
        /// </summary>
        static void n_SetTelNo2_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_telNo2)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string without releasing the frame's reference.
            string telNo2 = JNIEnv.GetString(native_telNo2, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property.
            __this.TelNo2 = telNo2;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getTelNo2' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setTelNo2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string TelNo2
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getTelNo2' and count(parameter)=0]"
            [Register("getTelNo2", "()Ljava/lang/String;", "GetGetTelNo2Handler")]
            get
            {
                // getTelNo2 with a String result.
                const string __id = "getTelNo2.()Ljava/lang/String;";
                // Returns a local reference owned by this getter.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts to a managed string and deletes the local reference; null gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setTelNo2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setTelNo2", "(Ljava/lang/String;)V", "GetSetTelNo2_Ljava_lang_String_Handler")]
            set
            {
                // setTelNo2: String in, void out.
                const string __id = "setTelNo2.(Ljava/lang/String;)V";
                // Creates the local string reference released in the finally block below.
                IntPtr native_value = JNIEnv.NewString(value);
                // The try keeps the release step on every path.
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The argument slot holds the string reference.
                    __args[0] = new JniArgumentValue(native_value);
                    // Invokes the Java setter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Deletes the local reference created above.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the TelNo3 getter callback.
        /// </summary>
        static Delegate cb_getTelNo3;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on TelNo3's getter.
        /// </summary>
        static Delegate GetGetTelNo3Handler()
        {
            if (cb_getTelNo3 == null)
                cb_getTelNo3 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTelNo3);
            return cb_getTelNo3;
        }

        /// <summary>
        /// Reverse path for getTelNo3 when TelNo3 is overridden.
        /// </summary>
        static IntPtr n_GetTelNo3(IntPtr jnienv, IntPtr native__this)
        {
            // Peer lookup with DoNotTransfer.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local string reference; a null value becomes null.
            return JNIEnv.NewString(__this.TelNo3);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the TelNo3 setter callback.
        /// </summary>
        static Delegate cb_setTelNo3_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter delegate, created on first request.
        /// </summary>
        static Delegate GetSetTelNo3_Ljava_lang_String_Handler()
        {
            if (cb_setTelNo3_Ljava_lang_String_ == null)
                cb_setTelNo3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTelNo3_Ljava_lang_String_);
            return cb_setTelNo3_Ljava_lang_String_;
        }

        /// <summary>
        /// native_telNo3 is the Java String argument as a JNI reference.
        /// </summary>
        static void n_SetTelNo3_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_telNo3)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts without taking over the reference; null gives null.
            string telNo3 = JNIEnv.GetString(native_telNo3, JniHandleOwnership.DoNotTransfer);
            // Assigns via the virtual property.
            __this.TelNo3 = telNo3;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getTelNo3' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setTelNo3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string TelNo3
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getTelNo3' and count(parameter)=0]"
            [Register("getTelNo3", "()Ljava/lang/String;", "GetGetTelNo3Handler")]
            get
            {
                // getTelNo3 returning a Java String.
                const string __id = "getTelNo3.()Ljava/lang/String;";
                // The returned local reference is dealt with on the next line.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts and deletes the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setTelNo3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setTelNo3", "(Ljava/lang/String;)V", "GetSetTelNo3_Ljava_lang_String_Handler")]
            set
            {
                // setTelNo3 with one String argument.
                const string __id = "setTelNo3.(Ljava/lang/String;)V";
                // Creates a local reference; null gives zero.
                IntPtr native_value = JNIEnv.NewString(value);
                // The finally block below runs whether or not the Java call throws.
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The slot holds the Java string reference.
                    __args[0] = new JniArgumentValue(native_value);
                    // Calls the Java setter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Releases the local reference.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the Timeout getter callback.
        /// </summary>
        static Delegate cb_getTimeout;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Timeout's getter.
        /// </summary>
        static Delegate GetGetTimeoutHandler()
        {
            if (cb_getTimeout == null)
                cb_getTimeout = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetTimeout);
            return cb_getTimeout;
        }

        /// <summary>
        /// Java's getTimeout lands here for an overriding subclass.
        /// </summary>
        static int n_GetTimeout(IntPtr jnienv, IntPtr native__this)
        {
            // The reference stays with the JNI frame.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Timeout;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the Timeout setter callback.
        /// </summary>
        static Delegate cb_setTimeout_I;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter delegate, building it once.
        /// </summary>
        static Delegate GetSetTimeout_IHandler()
        {
            if (cb_setTimeout_I == null)
                cb_setTimeout_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetTimeout_I);
            return cb_setTimeout_I;
        }

        /// <summary>
        /// timeout is the Java int argument.
        /// </summary>
        static void n_SetTimeout_I(IntPtr jnienv, IntPtr native__this, int timeout)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property.
            __this.Timeout = timeout;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getTimeout' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Timeout
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getTimeout' and count(parameter)=0]"
            [Register("getTimeout", "()I", "GetGetTimeoutHandler")]
            get
            {
                // getTimeout with signature ()I.
                const string __id = "getTimeout.()I";
                // Reads from Java on every access.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
            set
            {
                // setTimeout: int argument, void result.
                const string __id = "setTimeout.(I)V";
                // One stack slot for the argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // For example, Timeout = -1 places -1 in the slot unchanged.
                __args[0] = new JniArgumentValue(value);
                // Invokes the Java setter.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the Wt getter callback.
        /// </summary>
        static Delegate cb_getWt;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Wt's getter and found by that exact string.
        /// </summary>
        static Delegate GetGetWtHandler()
        {
            if (cb_getWt == null)
                cb_getWt = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetWt);
            return cb_getWt;
        }

        /// <summary>
        /// Reverse entry for getWt when a subclass overrides Wt.
        /// </summary>
        static int n_GetWt(IntPtr jnienv, IntPtr native__this)
        {
            // Peer lookup that leaves the frame's reference alone.
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Wt;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the Wt setter callback.
        /// </summary>
        static Delegate cb_setWt_I;
#pragma warning disable 0169
        /// <summary>
        /// Returns the setter delegate, created lazily.
        /// </summary>
        static Delegate GetSetWt_IHandler()
        {
            if (cb_setWt_I == null)
                cb_setWt_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetWt_I);
            return cb_setWt_I;
        }

        /// <summary>
        /// wt is the Java int argument.
        /// </summary>
        static void n_SetWt_I(IntPtr jnienv, IntPtr native__this, int wt)
        {
            global::Com.Pax.Dal.Entity.ModemParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ModemParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns via the virtual property.
            __this.Wt = wt;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getWt' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setWt' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Wt
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='getWt' and count(parameter)=0]"
            [Register("getWt", "()I", "GetGetWtHandler")]
            get
            {
                const string __id = "getWt.()I";
                // Each read is a JNI call, with no managed copy.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ModemParam']/method[@name='setWt' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setWt", "(I)V", "GetSetWt_IHandler")]
            set
            {
                // setWt takes one int and returns void.
                const string __id = "setWt.(I)V";
                // A single stack slot for the argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The value is copied unchanged.
                __args[0] = new JniArgumentValue(value);
                // Calls the Java setter; nothing is returned.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }
    }
}
