/*
 * Wraps a Java object that implements the com/pax/dal/ISys interface so managed code can call its
 * methods through JNI. It also supplies static callbacks through which Java can reach a managed
 * ISys implementation. A shared peer descriptor identifies the Java interface. Each instance holds
 * a global reference to its object's runtime class, and method IDs are looked up against that
 * class on first use and cached per instance. Calls from managed code follow one path: look up the
 * method ID, pack the arguments into a stack JValue array, make the JNI call, then free any local
 * references created for the arguments. Callbacks from Java resolve the managed peer without
 * taking ownership of the handle, forward the call, and convert the result back to a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal
{
    /// <summary>
    /// Sys service.
    /// </summary>
    /// @since 1.0
    [Register("com/pax/dal/ISys", DoNotGenerateAcw = true)]
    internal class ISysInvoker : global::Java.Lang.Object, ISys
    {
        /// <summary>
        /// Shared by every instance: it names the Java interface by its JNI path and ties it to
        /// this managed type. The static class handle, the JniPeerMembers override and
        /// ThresholdType all read from this single descriptor.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pax/dal/ISys", typeof(ISysInvoker));

        /// <summary>
        /// Handle of the interface class itself, not the runtime class of a particular object. It
        /// is static because Validate must run the instance-of check before any ISysInvoker
        /// instance exists.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the shared descriptor, so member lookups made through
        /// the base go against the interface type.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance runtime class reference rather than the interface class. The
        /// value is zero before the constructor body runs and after Dispose.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed type recorded in the shared descriptor, which was registered above
        /// as typeof(ISysInvoker).
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global JNI reference to the runtime class of the wrapped Java object, owned by this
        /// instance. It is created once in the constructor and released in Dispose. Every id_
        /// method-ID lookup below is resolved against it, so it must stay valid for as long as
        /// members are being called.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for a JNI handle through the base class lookup. The transfer
        /// value tells the runtime whether the caller's reference is handed over: TransferLocalRef
        /// passes ownership of a local reference, and DoNotTransfer leaves it with the caller.
        /// </summary>
        public static ISys GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ISys>(handle, transfer);
        }

        /// <summary>
        /// Returns the handle unchanged so it can be used inline in the base constructor call. If
        /// the object does not implement the interface, it throws InvalidCastException and the
        /// message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.pax.dal.ISys"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference before the base class disposes the object handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The zero check makes a second Dispose skip the delete, because the reference was
            // already reset to zero on the first pass.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            // The base call runs last, so the instance's own global reference is released before
            // the object handle it was derived from.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because Validate runs inside the base(...) argument list, the type check happens before
        /// the base constructor takes ownership of the handle under the given transfer mode. A
        /// rejected handle therefore never becomes a peer.
        /// </summary>
        public ISysInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only inside the current JNI
            // frame, so on its own it cannot be kept in a field.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            // Promotes the reference to a global one so it outlives this frame and can be used by
            // later calls, possibly on other threads.
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            // The local copy is freed right away because the global reference now keeps the class
            // alive, and local reference slots are limited.
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Static, so all instances share it. It stays null until the handler below is first asked
        /// for, and is then reused for every later request.
        /// </summary>
        static Delegate cb_getBaseInfo;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_GetBaseInfo, with the shape (JNIEnv pointer, object handle) returning an object
        /// handle, into a delegate through JNINativeWrapper.CreateDelegate, and builds it only
        /// once.
        /// </summary>
        static Delegate GetGetBaseInfoHandler()
        {
            if (cb_getBaseInfo == null)
                cb_getBaseInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBaseInfo);
            return cb_getBaseInfo;
        }

        /// <summary>
        /// Runs when Java calls getBaseInfo on an object backed by a managed ISys. The handle is
        /// looked up with DoNotTransfer because the Java caller still owns that reference.
        /// </summary>
        static IntPtr n_GetBaseInfo(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed BaseInfo into a local JNI reference, which Java receives as the
            // return value.
            return JNIEnv.ToLocalJniHandle(__this.BaseInfo);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the JNI method ID. Zero means it has not been looked up yet, so
        /// each new ISysInvoker pays for one lookup on first use.
        /// </summary>
        IntPtr id_getBaseInfo;
        /// <summary>
        /// Getting basic information.
        /// </summary>
        /// <returns>
        /// The base info.
        /// </returns>
        /// @since 1.0
        public global::Com.Pax.Dal.Entity.BaseInfo BaseInfo
        {
            get
            {
                // The signature "()Lcom/pax/dal/entity/BaseInfo;" means no arguments and a return
                // value that is an object of that entity class. It must match the Java declaration
                // exactly, or the lookup fails.
                if (id_getBaseInfo == IntPtr.Zero)
                    id_getBaseInfo = JNIEnv.GetMethodID(class_ref, "getBaseInfo", "()Lcom/pax/dal/entity/BaseInfo;");
                // CallObjectMethod returns a local reference. TransferLocalRef hands it to the
                // wrapper, which takes ownership of it, which is why no DeleteLocalRef follows
                // here.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.BaseInfo>(JNIEnv.CallObjectMethod(Handle, id_getBaseInfo), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getDate, created lazily and shared in the same way as
        /// cb_getBaseInfo.
        /// </summary>
        static Delegate cb_getDate;
#pragma warning disable 0169
        static Delegate GetGetDateHandler()
        {
            if (cb_getDate == null)
                cb_getDate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDate);
            return cb_getDate;
        }

        /// <summary>
        /// Java-to-managed path for getDate: the managed string is turned into a new Java string,
        /// and its local reference is returned to Java.
        /// </summary>
        static IntPtr n_GetDate(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Date);
        }
#pragma warning restore 0169

        static Delegate cb_setDate_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetDate_Ljava_lang_String_Handler()
        {
            if (cb_setDate_Ljava_lang_String_ == null)
                cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDate_Ljava_lang_String_);
            return cb_setDate_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setDate. The string argument is read with DoNotTransfer because
        /// the caller still owns native_p0, then assigned to the managed Date property.
        /// </summary>
        static void n_SetDate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Date = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter and setter use separate IDs because JNI identifies getDate and setDate as
        /// distinct methods with different signatures.
        /// </summary>
        IntPtr id_getDate;
        IntPtr id_setDate_Ljava_lang_String_;
        /// <summary>
        /// Getting or setting the device time.
        /// </summary>
        /// <value>The date.</value>
        /// @since 1.0
        public unsafe string Date
        {
            get
            {
                if (id_getDate == IntPtr.Zero)
                    id_getDate = JNIEnv.GetMethodID(class_ref, "getDate", "()Ljava/lang/String;");
                // Reads the returned java.lang.String into a managed string. TransferLocalRef
                // frees the temporary Java reference as part of the conversion.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDate), JniHandleOwnership.TransferLocalRef);
            }
            // The setter creates a Java string, passes it as the single argument, and only deletes
            // that local reference after the call returns, because the Java method reads it during
            // the call.
            set
            {
                if (id_setDate_Ljava_lang_String_ == IntPtr.Zero)
                    id_setDate_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDate", "(Ljava/lang/String;)V");
                IntPtr native_p0 = JNIEnv.NewString(value);
                // The one-slot argument array lives on the stack for the duration of this call
                // only, which is why the accessor is marked unsafe.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                JNIEnv.CallVoidMethod(Handle, id_setDate_Ljava_lang_String_, __args);
                // Frees the local reference created by NewString. Skipping this would leave one
                // slot of the local reference table used for every assignment made in the same
                // frame.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate cb_getDevInterfaceVer;
#pragma warning disable 0169
        static Delegate GetGetDevInterfaceVerHandler()
        {
            if (cb_getDevInterfaceVer == null)
                cb_getDevInterfaceVer = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDevInterfaceVer);
            return cb_getDevInterfaceVer;
        }

        /// <summary>
        /// Java-to-managed path for getDevInterfaceVer: the managed string result is converted to a
        /// new local Java string for the caller.
        /// </summary>
        static IntPtr n_GetDevInterfaceVer(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.DevInterfaceVer);
        }
#pragma warning restore 0169

        IntPtr id_getDevInterfaceVer;
        /// <summary>
        /// Gets the device interface version.
        /// </summary>
        /// <value>The dev interface ver.</value>
        /// @since 1.0
        public string DevInterfaceVer
        {
            get
            {
                // "()Ljava/lang/String;" means no arguments and a String result. The ID is cached
                // after the first read.
                if (id_getDevInterfaceVer == IntPtr.Zero)
                    id_getDevInterfaceVer = JNIEnv.GetMethodID(class_ref, "getDevInterfaceVer", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDevInterfaceVer), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for isNavigationBarEnabled. Its Func shape ends in bool because the
        /// Java method returns boolean.
        /// </summary>
        static Delegate cb_isNavigationBarEnabled;
#pragma warning disable 0169
        static Delegate GetIsNavigationBarEnabledHandler()
        {
            if (cb_isNavigationBarEnabled == null)
                cb_isNavigationBarEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsNavigationBarEnabled);
            return cb_isNavigationBarEnabled;
        }

        /// <summary>
        /// Forwards a Java call to the managed property. The bool is returned directly because JNI
        /// passes a boolean by value, with no reference to create or free.
        /// </summary>
        static bool n_IsNavigationBarEnabled(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsNavigationBarEnabled;
        }
#pragma warning restore 0169

        IntPtr id_isNavigationBarEnabled;
        /// <summary>
        /// Navigation bar, is it enabled? Enabled: it can display; Not Enabled: cannot operate as navigation bar
        /// includes display.
        /// </summary>
        /// <returns>
        /// @true is enabled
        /// </returns>
        /// @since 1.5
        /// <since version="1.5"/>
        public bool IsNavigationBarEnabled
        {
            get
            {
                // "()Z" is the JNI signature for a method that takes no arguments and returns
                // boolean.
                if (id_isNavigationBarEnabled == IntPtr.Zero)
                    id_isNavigationBarEnabled = JNIEnv.GetMethodID(class_ref, "isNavigationBarEnabled", "()Z");
                // No arguments are needed, so this overload of CallBooleanMethod is used without
                // an argument array.
                return JNIEnv.CallBooleanMethod(Handle, id_isNavigationBarEnabled);
            }
        }

        static Delegate cb_isNavigationBarVisible;
#pragma warning disable 0169
        static Delegate GetIsNavigationBarVisibleHandler()
        {
            if (cb_isNavigationBarVisible == null)
                cb_isNavigationBarVisible = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsNavigationBarVisible);
            return cb_isNavigationBarVisible;
        }

        /// <summary>
        /// Java-to-managed forwarding for isNavigationBarVisible, following the same pattern as the
        /// other boolean callbacks.
        /// </summary>
        static bool n_IsNavigationBarVisible(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsNavigationBarVisible;
        }
#pragma warning restore 0169

        IntPtr id_isNavigationBarVisible;
        /// <summary>
        /// Navigation bar, whether it is displayed? Not displayed: default.
        /// </summary>
        /// <returns>
        /// @true display
        /// </returns>
        /// @since 1.5
        /// <since version="1.5"/>
        public bool IsNavigationBarVisible
        {
            get
            {
                if (id_isNavigationBarVisible == IntPtr.Zero)
                    id_isNavigationBarVisible = JNIEnv.GetMethodID(class_ref, "isNavigationBarVisible", "()Z");
                // Queries the device state on each read. Nothing is cached apart from the method
                // ID.
                return JNIEnv.CallBooleanMethod(Handle, id_isNavigationBarVisible);
            }
        }

        static Delegate cb_isOnBase;
#pragma warning disable 0169
        static Delegate GetIsOnBaseHandler()
        {
            if (cb_isOnBase == null)
                cb_isOnBase = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsOnBase);
            return cb_isOnBase;
        }

        /// <summary>
        /// Forwards Java's isOnBase to the managed implementation, resolving the peer without
        /// taking ownership of its handle.
        /// </summary>
        static bool n_IsOnBase(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsOnBase;
        }
#pragma warning restore 0169

        IntPtr id_isOnBase;
        /// <summary>
        /// If the device is on the charging station.
        /// </summary>
        /// <returns>
        /// @true on base
        /// </returns>
        /// @since 1.0
        public bool IsOnBase
        {
            get
            {
                if (id_isOnBase == IntPtr.Zero)
                    id_isOnBase = JNIEnv.GetMethodID(class_ref, "isOnBase", "()Z");
                // Calls isOnBase on every read, so two reads can differ if the device state
                // changes between them.
                return JNIEnv.CallBooleanMethod(Handle, id_isOnBase);
            }
        }

        static Delegate cb_isPowerKeyEnabled;
#pragma warning disable 0169
        static Delegate GetIsPowerKeyEnabledHandler()
        {
            if (cb_isPowerKeyEnabled == null)
                cb_isPowerKeyEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsPowerKeyEnabled);
            return cb_isPowerKeyEnabled;
        }

        /// <summary>
        /// Forwards Java's isPowerKeyEnabled to the managed implementation.
        /// </summary>
        static bool n_IsPowerKeyEnabled(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPowerKeyEnabled;
        }
#pragma warning restore 0169

        IntPtr id_isPowerKeyEnabled;
        /// <summary>
        /// Power key, is it disabled? Enabled: cannot listen, cannot shut down; Not Enabled: can listen, can achieve
        /// shutdown for 3 seconds.
        /// </summary>
        /// <returns>
        /// @true is enabled
        /// </returns>
        /// @since 1.5
        /// <since version="1.5"/>
        public bool IsPowerKeyEnabled
        {
            get
            {
                if (id_isPowerKeyEnabled == IntPtr.Zero)
                    id_isPowerKeyEnabled = JNIEnv.GetMethodID(class_ref, "isPowerKeyEnabled", "()Z");
                // Returns the raw boolean from the Java method with no conversion.
                return JNIEnv.CallBooleanMethod(Handle, id_isPowerKeyEnabled);
            }
        }

        static Delegate cb_isStatusBarEnabled;
#pragma warning disable 0169
        static Delegate GetIsStatusBarEnabledHandler()
        {
            if (cb_isStatusBarEnabled == null)
                cb_isStatusBarEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsStatusBarEnabled);
            return cb_isStatusBarEnabled;
        }

        /// <summary>
        /// Forwards Java's isStatusBarEnabled to the managed property.
        /// </summary>
        static bool n_IsStatusBarEnabled(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStatusBarEnabled;
        }
#pragma warning restore 0169

        IntPtr id_isStatusBarEnabled;
        /// <summary>
        /// Status bar, is it enabled? Enabled: it can display; Not Enabled: cannot operate as status bar includes
        /// display.
        /// </summary>
        /// <returns>
        /// @true is enabled
        /// </returns>
        /// @since 1.5
        /// <since version="1.5"/>
        public bool IsStatusBarEnabled
        {
            get
            {
                if (id_isStatusBarEnabled == IntPtr.Zero)
                    id_isStatusBarEnabled = JNIEnv.GetMethodID(class_ref, "isStatusBarEnabled", "()Z");
                // Takes the same no-argument boolean path as the navigation bar query.
                return JNIEnv.CallBooleanMethod(Handle, id_isStatusBarEnabled);
            }
        }

        static Delegate cb_isStatusBarVisible;
#pragma warning disable 0169
        static Delegate GetIsStatusBarVisibleHandler()
        {
            if (cb_isStatusBarVisible == null)
                cb_isStatusBarVisible = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsStatusBarVisible);
            return cb_isStatusBarVisible;
        }

        /// <summary>
        /// Forwards Java's isStatusBarVisible to the managed property.
        /// </summary>
        static bool n_IsStatusBarVisible(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStatusBarVisible;
        }
#pragma warning restore 0169

        IntPtr id_isStatusBarVisible;
        /// <summary>
        /// Status bar, whether it is displayed? Not displayed: default.
        /// </summary>
        /// <returns>
        /// @true display
        /// </returns>
        /// @since 1.5
        /// <since version="1.5"/>
        public bool IsStatusBarVisible
        {
            get
            {
                if (id_isStatusBarVisible == IntPtr.Zero)
                    id_isStatusBarVisible = JNIEnv.GetMethodID(class_ref, "isStatusBarVisible", "()Z");
                return JNIEnv.CallBooleanMethod(Handle, id_isStatusBarVisible);
            }
        }

        static Delegate cb_getPedMode;
#pragma warning disable 0169
        static Delegate GetGetPedModeHandler()
        {
            if (cb_getPedMode == null)
                cb_getPedMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPedMode);
            return cb_getPedMode;
        }

        /// <summary>
        /// Returns the managed int unchanged, since JNI passes an int by value.
        /// </summary>
        static int n_GetPedMode(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PedMode;
        }
#pragma warning restore 0169

        IntPtr id_getPedMode;
        /// <summary>
        /// Gets the pedestal.
        /// </summary>
        /// <returns>
        /// Pedestal type mode.
        /// @since 1.0
        /// </returns>
        public int PedMode
        {
            get
            {
                // "()I" means no arguments and an int return value. The returned code is passed
                // through without interpretation.
                if (id_getPedMode == IntPtr.Zero)
                    id_getPedMode = JNIEnv.GetMethodID(class_ref, "getPedMode", "()I");
                return JNIEnv.CallIntMethod(Handle, id_getPedMode);
            }
        }

        static Delegate cb_getTermInfo;
#pragma warning disable 0169
        static Delegate GetGetTermInfoHandler()
        {
            if (cb_getTermInfo == null)
                cb_getTermInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTermInfo);
            return cb_getTermInfo;
        }

        /// <summary>
        /// Converts the managed dictionary into a Java Map through JavaDictionary and returns it to
        /// Java as a local reference.
        /// </summary>
        static IntPtr n_GetTermInfo(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<global::Com.Pax.Dal.Entity.ETermInfoKey, string>.ToLocalJniHandle(__this.TermInfo);
        }
#pragma warning restore 0169

        IntPtr id_getTermInfo;
        /// <summary>
        /// Get terminal basic information.
        /// </summary>
        /// <returns>
        /// The term info.
        /// </returns>
        /// @since 1.4
        /// @system_api
        /// <since version="1.4"/>
        public global::System.Collections.Generic.IDictionary<global::Com.Pax.Dal.Entity.ETermInfoKey, string> TermInfo
        {
            get
            {
                // "()Ljava/util/Map;" carries no key or value types. That the keys are
                // ETermInfoKey objects and the values are strings is assumed by the JavaDictionary
                // type arguments used below.
                if (id_getTermInfo == IntPtr.Zero)
                    id_getTermInfo = JNIEnv.GetMethodID(class_ref, "getTermInfo", "()Ljava/util/Map;");
                // Wraps the returned Java Map as an IDictionary keyed by ETermInfoKey with string
                // values, and hands the local reference to the wrapper through TransferLocalRef.
                return global::Android.Runtime.JavaDictionary<global::Com.Pax.Dal.Entity.ETermInfoKey, string>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getTermInfo), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_beep_Lcom_pax_dal_entity_EBeepMode_I;
#pragma warning disable 0169
        static Delegate GetBeep_Lcom_pax_dal_entity_EBeepMode_IHandler()
        {
            if (cb_beep_Lcom_pax_dal_entity_EBeepMode_I == null)
                cb_beep_Lcom_pax_dal_entity_EBeepMode_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, bool>)n_Beep_Lcom_pax_dal_entity_EBeepMode_I);
            return cb_beep_Lcom_pax_dal_entity_EBeepMode_I;
        }

        /// <summary>
        /// Both arguments arrive as JNI values. The EBeepMode handle is wrapped without taking
        /// ownership, while the int needs no conversion.
        /// </summary>
        static bool n_Beep_Lcom_pax_dal_entity_EBeepMode_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pax.Dal.Entity.EBeepMode p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EBeepMode>(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Beep(p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_beep_Lcom_pax_dal_entity_EBeepMode_I;
        /// <summary>
        /// Buzzer command.
        /// </summary>
        /// <returns>
        /// @true success
        /// </returns>
        /// <param name="p0">P0.</param>
        /// <param name="p1">P1.</param>
        /// @since 1.0
        public unsafe bool Beep(global::Com.Pax.Dal.Entity.EBeepMode p0, int p1)
        {
            // The signature "(Lcom/pax/dal/entity/EBeepMode;I)Z" selects the beep overload that
            // takes an EBeepMode object and an int and returns boolean.
            if (id_beep_Lcom_pax_dal_entity_EBeepMode_I == IntPtr.Zero)
                id_beep_Lcom_pax_dal_entity_EBeepMode_I = JNIEnv.GetMethodID(class_ref, "beep", "(Lcom/pax/dal/entity/EBeepMode;I)Z");
            JValue* __args = stackalloc JValue[2];
            // A null mode is sent as IntPtr.Zero, which is Java null. Otherwise the object's
            // existing handle is passed, so no reference is created here and none has to be freed.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Slot order must follow the signature: slot 0 for the object and slot 1 for the int.
            __args[1] = new JValue(p1);
            bool __ret = JNIEnv.CallBooleanMethod(Handle, id_beep_Lcom_pax_dal_entity_EBeepMode_I, __args);
            return __ret;
        }

        /// <summary>
        /// Second beep overload. It needs its own callback and method ID because JNI tells
        /// overloads apart only by signature, and both methods are named beep.
        /// </summary>
        static Delegate cb_beep_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetBeep_Ljava_lang_String_Handler()
        {
            if (cb_beep_Ljava_lang_String_ == null)
                cb_beep_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Beep_Ljava_lang_String_);
            return cb_beep_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards the Java string argument to the managed Beep(string) overload. The caller keeps
        /// ownership of native_p0.
        /// </summary>
        static void n_Beep_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Beep(p0);
        }
#pragma warning restore 0169

        IntPtr id_beep_Ljava_lang_String_;
        /// <summary>
        /// Buzzer command (continuous play).
        /// </summary>
        /// <param name="p0">P0.</param>
        /// @since 1.0
        public unsafe void Beep(string p0)
        {
            // "(Ljava/lang/String;)V" takes one String and returns nothing, so this ID differs
            // from the other beep overload's ID.
            if (id_beep_Ljava_lang_String_ == IntPtr.Zero)
                id_beep_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "beep", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_beep_Ljava_lang_String_, __args);
            // The Java string is freed after the void call returns. Nothing is returned.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_checkPermission_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetCheckPermission_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_checkPermission_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_checkPermission_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_CheckPermission_Ljava_lang_String_Ljava_lang_String_);
            return cb_checkPermission_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both string handles are read with DoNotTransfer, so this callback does not free them.
        /// Java releases them when the call ends.
        /// </summary>
        static bool n_CheckPermission_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.CheckPermission(p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_checkPermission_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Check permissions.
        /// </summary>
        /// <returns>
        /// @true permit, @false no permission
        /// </returns>
        /// <param name="p0">Name.</param>
        /// <param name="p1">Directory.</param>
        /// @since 1.4
        /// @func_sys.checkPermission <summary>check before operating and modify</summary>
        /// <since version="1.4"/>
        public unsafe bool CheckPermission(string p0, string p1)
        {
            if (id_checkPermission_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_checkPermission_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "checkPermission", "(Ljava/lang/String;Ljava/lang/String;)Z");
            // Two Java strings are created, one for each argument, in the order the signature
            // declares them.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            // The result is stored before cleanup so both local references can be deleted before
            // returning.
            bool __ret = JNIEnv.CallBooleanMethod(Handle, id_checkPermission_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            // Each NewString call above has exactly one matching DeleteLocalRef.
            JNIEnv.DeleteLocalRef(native_p1);
            return __ret;
        }

        static Delegate cb_disableKeyEvent;
#pragma warning disable 0169
        static Delegate GetDisableKeyEventHandler()
        {
            if (cb_disableKeyEvent == null)
                cb_disableKeyEvent = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_DisableKeyEvent);
            return cb_disableKeyEvent;
        }

        /// <summary>
        /// Forwards Java's disableKeyEvent call and returns the managed result as a JNI boolean.
        /// </summary>
        static bool n_DisableKeyEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DisableKeyEvent();
        }
#pragma warning restore 0169

        IntPtr id_disableKeyEvent;
        /// <summary>
        /// Banned phone key event.
        /// </summary>
        /// <returns>
        /// @true success
        /// </returns>
        /// @since 1.0
        public bool DisableKeyEvent()
        {
            if (id_disableKeyEvent == IntPtr.Zero)
                id_disableKeyEvent = JNIEnv.GetMethodID(class_ref, "disableKeyEvent", "()Z");
            // No arguments are passed. The boolean result comes straight from the Java method.
            return JNIEnv.CallBooleanMethod(Handle, id_disableKeyEvent);
        }

        static Delegate cb_enableKeyEvent;
#pragma warning disable 0169
        static Delegate GetEnableKeyEventHandler()
        {
            if (cb_enableKeyEvent == null)
                cb_enableKeyEvent = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_EnableKeyEvent);
            return cb_enableKeyEvent;
        }

        /// <summary>
        /// Forwards Java's enableKeyEvent to the managed implementation.
        /// </summary>
        static bool n_EnableKeyEvent(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EnableKeyEvent();
        }
#pragma warning restore 0169

        IntPtr id_enableKeyEvent;
        /// <summary>
        /// Enable the phone key events that are being prohibited.
        /// </summary>
        /// <returns>
        /// @true success
        /// </returns>
        /// @since 1.0
        public bool EnableKeyEvent()
        {
            if (id_enableKeyEvent == IntPtr.Zero)
                id_enableKeyEvent = JNIEnv.GetMethodID(class_ref, "enableKeyEvent", "()Z");
            // Same call shape as DisableKeyEvent, but with its own cached method ID.
            return JNIEnv.CallBooleanMethod(Handle, id_enableKeyEvent);
        }

        static Delegate cb_enableNavigationBar_Z;
#pragma warning disable 0169
        static Delegate GetEnableNavigationBar_ZHandler()
        {
            if (cb_enableNavigationBar_Z == null)
                cb_enableNavigationBar_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_EnableNavigationBar_Z);
            return cb_enableNavigationBar_Z;
        }

        /// <summary>
        /// The bool argument arrives by value and is forwarded unchanged.
        /// </summary>
        static void n_EnableNavigationBar_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableNavigationBar(p0);
        }
#pragma warning restore 0169

        IntPtr id_enableNavigationBar_Z;
        /// <summary>
        /// Enable/Disable navigation bar.
        /// </summary>
        /// <param name="p0">P0.</param>
        /// @since 1.5
        /// <since version="1.5"/>
        public unsafe void EnableNavigationBar(bool p0)
        {
            if (id_enableNavigationBar_Z == IntPtr.Zero)
                id_enableNavigationBar_Z = JNIEnv.GetMethodID(class_ref, "enableNavigationBar", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            // JValue stores the bool directly, so no reference has to be created or freed.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_enableNavigationBar_Z, __args);
        }

        static Delegate cb_enableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_Z;
#pragma warning disable 0169
        static Delegate GetEnableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_ZHandler()
        {
            if (cb_enableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_Z == null)
                cb_enableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>)n_EnableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_Z);
            return cb_enableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_Z;
        }

        /// <summary>
        /// Wraps the ENavigationKey handle without taking ownership and passes the bool through
        /// unchanged.
        /// </summary>
        static void n_EnableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pax.Dal.Entity.ENavigationKey p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ENavigationKey>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.EnableNavigationKey(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_enableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_Z;
        /// <summary>
        /// Enable/Disable a navigation key.
        /// </summary>
        /// <param name="p0">P0.</param>
        /// <param name="p1">P1.</param>
        /// @since 1.5
        /// <since version="1.5"/>
        public unsafe void EnableNavigationKey(global::Com.Pax.Dal.Entity.ENavigationKey p0, bool p1)
        {
            if (id_enableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_Z == IntPtr.Zero)
                id_enableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_Z = JNIEnv.GetMethodID(class_ref, "enableNavigationKey", "(Lcom/pax/dal/entity/ENavigationKey;Z)V");
            JValue* __args = stackalloc JValue[2];
            // A null key becomes Java null. Otherwise the existing handle is passed, with slot 0
            // for the key and slot 1 for the flag, matching
            // "(Lcom/pax/dal/entity/ENavigationKey;Z)V".
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_enableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_Z, __args);
        }

        static Delegate cb_enablePowerKey_Z;
#pragma warning disable 0169
        static Delegate GetEnablePowerKey_ZHandler()
        {
            if (cb_enablePowerKey_Z == null)
                cb_enablePowerKey_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_EnablePowerKey_Z);
            return cb_enablePowerKey_Z;
        }

        /// <summary>
        /// Forwards Java's enablePowerKey flag to the managed implementation.
        /// </summary>
        static void n_EnablePowerKey_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnablePowerKey(p0);
        }
#pragma warning restore 0169

        IntPtr id_enablePowerKey_Z;
        /// <summary>
        /// Power key, enable/disable shutdown. After Disabled, it only can be monitored without shut down; After
        /// Enabled, it can achieve shutdown for 3 seconds by long press.
        /// </summary>
        /// <param name="p0">P0.</param>
        /// @since 1.5
        /// <since version="1.5"/>
        public unsafe void EnablePowerKey(bool p0)
        {
            if (id_enablePowerKey_Z == IntPtr.Zero)
                id_enablePowerKey_Z = JNIEnv.GetMethodID(class_ref, "enablePowerKey", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // A single boolean argument and a void call, so no cleanup is needed afterwards.
            JNIEnv.CallVoidMethod(Handle, id_enablePowerKey_Z, __args);
        }

        static Delegate cb_enableStatusBar_Z;
#pragma warning disable 0169
        static Delegate GetEnableStatusBar_ZHandler()
        {
            if (cb_enableStatusBar_Z == null)
                cb_enableStatusBar_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_EnableStatusBar_Z);
            return cb_enableStatusBar_Z;
        }

        /// <summary>
        /// Forwards Java's enableStatusBar flag to the managed implementation.
        /// </summary>
        static void n_EnableStatusBar_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableStatusBar(p0);
        }
#pragma warning restore 0169

        IntPtr id_enableStatusBar_Z;
        /// <summary>
        /// Enable/Disable status bar.
        /// </summary>
        /// <param name="p0">P0.</param>
        /// @since 1.5
        /// <since version="1.5"/>
        public unsafe void EnableStatusBar(bool p0)
        {
            if (id_enableStatusBar_Z == IntPtr.Zero)
                id_enableStatusBar_Z = JNIEnv.GetMethodID(class_ref, "enableStatusBar", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Takes the same one-boolean void path as EnablePowerKey, with its own method ID.
            JNIEnv.CallVoidMethod(Handle, id_enableStatusBar_Z, __args);
        }

        static Delegate cb_getAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>)n_GetAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_getAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the three Java strings in order into managed strings and returns the managed int
        /// result to Java unchanged.
        /// </summary>
        static int n_GetAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetAppLogs(p0, p1, p2);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_getAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Get the logs.
        /// </summary>
        /// <returns>
        /// < 0 indicates failure
        /// </returns>
        /// <param name="p0">The identifier.  Developers make distinctive ID</param>
        /// <param name="p1">The input filter expression, which is android logcat filter expression.</param>
        /// <param name="p2">The output file path.  No directory specified, it will be automatically created
        /// logmeta.bin and logdata.bin files in app directory</param>
        /// @since 1.6
        /// @func_sys.appLog <summary>analysis phone logs to troubleshoot</summary>
        /// <since version="1.6"/>
        public unsafe int GetAppLogs(string p0, string p1, string p2)
        {
            if (id_getAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getAppLogs", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I");
            // Three local references are created. For example, a call with an ID, a filter and a
            // path fills slots 0, 1 and 2 in that order, matching the three String parameters in
            // the signature.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(native_p2);
            // The int result is captured before the three local references are released.
            int __ret = JNIEnv.CallIntMethod(Handle, id_getAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
            // All three strings are freed, each exactly once, after the call completes.
            JNIEnv.DeleteLocalRef(native_p2);
            return __ret;
        }

        static Delegate cb_getRandom_I;
#pragma warning disable 0169
        static Delegate GetGetRandom_IHandler()
        {
            if (cb_getRandom_I == null)
                cb_getRandom_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetRandom_I);
            return cb_getRandom_I;
        }

        /// <summary>
        /// NewArray builds a new Java byte array from the managed result and returns its local
        /// reference to Java.
        /// </summary>
        static IntPtr n_GetRandom_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetRandom(p0));
        }
#pragma warning restore 0169

        IntPtr id_getRandom_I;
        /// <summary>
        /// Getting random.
        /// </summary>
        /// <returns>
        /// The random.
        /// </returns>
        /// <param name="p0">P0.</param>
        /// @since 1.0
        public unsafe byte[] GetRandom(int p0)
        {
            if (id_getRandom_I == IntPtr.Zero)
                id_getRandom_I = JNIEnv.GetMethodID(class_ref, "getRandom", "(I)[B");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // GetArray reads the returned Java byte[] into a managed byte[]. TransferLocalRef
            // releases the temporary Java reference, and the cast is needed because GetArray
            // returns a general Array.
            return (byte[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getRandom_I, __args), JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static Delegate cb_getTermInfoExt;
#pragma warning disable 0169
        static Delegate GetGetTermInfoExtHandler()
        {
            if (cb_getTermInfoExt == null)
                cb_getTermInfoExt = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTermInfoExt);
            return cb_getTermInfoExt;
        }

        static IntPtr n_GetTermInfoExt(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed byte array into a new Java array for the caller.
            return JNIEnv.NewArray(__this.GetTermInfoExt());
        }
#pragma warning restore 0169

        IntPtr id_getTermInfoExt;
        /// <summary>
        /// Get extended terminal info.
        /// </summary>
        /// <returns>
        /// extended terminal info.
        /// </returns>
        /// @since 1.5
        /// @func_sys.getTermInfoExt <summary>Get extended terminal info</summary>
        /// @system_api
        /// <since version="1.5"/>
        public byte[] GetTermInfoExt()
        {
            if (id_getTermInfoExt == IntPtr.Zero)
                id_getTermInfoExt = JNIEnv.GetMethodID(class_ref, "getTermInfoExt", "()[B");
            // Uses the same byte-array conversion as GetRandom, but the call takes no arguments.
            return (byte[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getTermInfoExt), JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static Delegate cb_installApp_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInstallApp_Ljava_lang_String_Handler()
        {
            if (cb_installApp_Ljava_lang_String_ == null)
                cb_installApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_InstallApp_Ljava_lang_String_);
            return cb_installApp_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards the package name to the managed InstallApp and returns its int code to Java
        /// unchanged.
        /// </summary>
        static int n_InstallApp_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.InstallApp(p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_installApp_Ljava_lang_String_;
        /// <summary>
        /// Install application.
        /// </summary>
        /// <returns>
        /// < 0 indicates failure, = 0 silent installation, > 0 to return to the OS to install
        /// </returns>
        /// <param name="p0">Application package name.</param>
        /// @since 1.5
        /// @func_sys_fun_2 <summary>Install application</summary>
        /// @system_api
        /// <since version="1.5"/>
        public unsafe int InstallApp(string p0)
        {
            if (id_installApp_Ljava_lang_String_ == IntPtr.Zero)
                id_installApp_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "installApp", "(Ljava/lang/String;)I");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            // The int code is returned as the Java method produced it. Its meaning is left to the
            // caller.
            int __ret = JNIEnv.CallIntMethod(Handle, id_installApp_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }

        static Delegate cb_isNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_;
#pragma warning disable 0169
        static Delegate GetIsNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_Handler()
        {
            if (cb_isNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_ == null)
                cb_isNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_);
            return cb_isNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_;
        }

        /// <summary>
        /// Wraps the ENavigationKey argument without taking ownership and returns the managed
        /// boolean.
        /// </summary>
        static bool n_IsNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pax.Dal.Entity.ENavigationKey p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ENavigationKey>(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsNavigationKeyEnabled(p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_isNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_;
        /// <summary>
        /// navigation key, whether it is enabled?
        /// </summary>
        /// <returns>
        /// @true enabled
        /// </returns>
        /// <param name="p0">P0.</param>
        /// @since 1.5
        /// <since version="1.5"/>
        public unsafe bool IsNavigationKeyEnabled(global::Com.Pax.Dal.Entity.ENavigationKey p0)
        {
            if (id_isNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_ == IntPtr.Zero)
                id_isNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_ = JNIEnv.GetMethodID(class_ref, "isNavigationKeyEnabled", "(Lcom/pax/dal/entity/ENavigationKey;)Z");
            JValue* __args = stackalloc JValue[1];
            // A null key is passed to Java as null. Otherwise the existing handle is passed, so no
            // reference needs freeing after the call.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            bool __ret = JNIEnv.CallBooleanMethod(Handle, id_isNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_, __args);
            return __ret;
        }

        static Delegate cb_readTUSN;
#pragma warning disable 0169
        static Delegate GetReadTUSNHandler()
        {
            if (cb_readTUSN == null)
                cb_readTUSN = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ReadTUSN);
            return cb_readTUSN;
        }

        /// <summary>
        /// Forwards readTUSN and returns the managed string as a new local Java string.
        /// </summary>
        static IntPtr n_ReadTUSN(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ReadTUSN());
        }
#pragma warning restore 0169

        IntPtr id_readTUSN;
        /// <summary>
        /// Read terminal TUSN.
        /// </summary>
        /// <returns>
        /// The TUSN.
        /// </returns>
        /// @since 1.4
        /// @system_api
        /// <since version="1.4"/>
        public string ReadTUSN()
        {
            if (id_readTUSN == IntPtr.Zero)
                id_readTUSN = JNIEnv.GetMethodID(class_ref, "readTUSN", "()Ljava/lang/String;");
            // The String result is converted to a managed string, and the temporary reference is
            // released through TransferLocalRef.
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_readTUSN), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_reboot;
#pragma warning disable 0169
        static Delegate GetRebootHandler()
        {
            if (cb_reboot == null)
                cb_reboot = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Reboot);
            return cb_reboot;
        }

        /// <summary>
        /// Forwards a Java reboot call to the managed implementation. There are no arguments and no
        /// result.
        /// </summary>
        static void n_Reboot(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reboot();
        }
#pragma warning restore 0169

        IntPtr id_reboot;
        /// <summary>
        /// Restart.
        /// </summary>
        /// @since 1.0
        public void Reboot()
        {
            if (id_reboot == IntPtr.Zero)
                id_reboot = JNIEnv.GetMethodID(class_ref, "reboot", "()V");
            // "()V" call with no arguments. Managed code receives nothing back from it.
            JNIEnv.CallVoidMethod(Handle, id_reboot);
        }

        static Delegate cb_resetStatusBar;
#pragma warning disable 0169
        static Delegate GetResetStatusBarHandler()
        {
            if (cb_resetStatusBar == null)
                cb_resetStatusBar = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ResetStatusBar);
            return cb_resetStatusBar;
        }

        /// <summary>
        /// Forwards Java's resetStatusBar to the managed implementation.
        /// </summary>
        static void n_ResetStatusBar(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetStatusBar();
        }
#pragma warning restore 0169

        IntPtr id_resetStatusBar;
        /// <summary>
        /// To reset the status bar, call it when the app exits. Description: call this function to exit the
        /// status bar will be ready to set the state to setStatusBar (boolean) setting before the state, that is,
        /// developers in their own application exits, should call this function to return the device to the desired
        /// state
        /// </summary>
        /// @since 1.5
        /// <since version="1.5"/>
        public void ResetStatusBar()
        {
            if (id_resetStatusBar == IntPtr.Zero)
                id_resetStatusBar = JNIEnv.GetMethodID(class_ref, "resetStatusBar", "()V");
            // Makes a plain void call with no arguments or references to manage.
            JNIEnv.CallVoidMethod(Handle, id_resetStatusBar);
        }

        static Delegate cb_setSettingsNeedPassword_Z;
#pragma warning disable 0169
        static Delegate GetSetSettingsNeedPassword_ZHandler()
        {
            if (cb_setSettingsNeedPassword_Z == null)
                cb_setSettingsNeedPassword_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetSettingsNeedPassword_Z);
            return cb_setSettingsNeedPassword_Z;
        }

        /// <summary>
        /// Forwards the boolean flag from Java to the managed SetSettingsNeedPassword.
        /// </summary>
        static void n_SetSettingsNeedPassword_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSettingsNeedPassword(p0);
        }
#pragma warning restore 0169

        IntPtr id_setSettingsNeedPassword_Z;
        /// <summary>
        /// Phone settings password protection.
        /// </summary>
        /// <param name="p0">P0.</param>
        /// @since 1.0
        public unsafe void SetSettingsNeedPassword(bool p0)
        {
            if (id_setSettingsNeedPassword_Z == IntPtr.Zero)
                id_setSettingsNeedPassword_Z = JNIEnv.GetMethodID(class_ref, "setSettingsNeedPassword", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // One boolean argument is packed by value, so no cleanup follows the call.
            JNIEnv.CallVoidMethod(Handle, id_setSettingsNeedPassword_Z, __args);
        }

        static Delegate cb_showNavigationBar_Z;
#pragma warning disable 0169
        static Delegate GetShowNavigationBar_ZHandler()
        {
            if (cb_showNavigationBar_Z == null)
                cb_showNavigationBar_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_ShowNavigationBar_Z);
            return cb_showNavigationBar_Z;
        }

        /// <summary>
        /// Forwards Java's showNavigationBar flag to the managed implementation.
        /// </summary>
        static void n_ShowNavigationBar_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowNavigationBar(p0);
        }
#pragma warning restore 0169

        IntPtr id_showNavigationBar_Z;
        /// <summary>
        /// Show/Hide navigation bar.
        /// </summary>
        /// <param name="p0">P0.</param>
        /// @since 1.5
        /// <since version="1.5"/>
        public unsafe void ShowNavigationBar(bool p0)
        {
            if (id_showNavigationBar_Z == IntPtr.Zero)
                id_showNavigationBar_Z = JNIEnv.GetMethodID(class_ref, "showNavigationBar", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // "(Z)V" call. The flag is passed by value in slot 0.
            JNIEnv.CallVoidMethod(Handle, id_showNavigationBar_Z, __args);
        }

        static Delegate cb_showStatusBar_Z;
#pragma warning disable 0169
        static Delegate GetShowStatusBar_ZHandler()
        {
            if (cb_showStatusBar_Z == null)
                cb_showStatusBar_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_ShowStatusBar_Z);
            return cb_showStatusBar_Z;
        }

        /// <summary>
        /// Forwards Java's showStatusBar flag to the managed implementation.
        /// </summary>
        static void n_ShowStatusBar_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowStatusBar(p0);
        }
#pragma warning restore 0169

        IntPtr id_showStatusBar_Z;
        /// <summary>
        /// Display status bar.
        /// </summary>
        /// <param name="p0">P0.</param>
        /// @since 1.5
        /// <since version="1.5"/>
        public unsafe void ShowStatusBar(bool p0)
        {
            if (id_showStatusBar_Z == IntPtr.Zero)
                id_showStatusBar_Z = JNIEnv.GetMethodID(class_ref, "showStatusBar", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Same shape as ShowNavigationBar, but resolved to a different Java method.
            JNIEnv.CallVoidMethod(Handle, id_showStatusBar_Z, __args);
        }

        static Delegate cb_shutdown;
#pragma warning disable 0169
        static Delegate GetShutdownHandler()
        {
            if (cb_shutdown == null)
                cb_shutdown = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Shutdown);
            return cb_shutdown;
        }

        /// <summary>
        /// Forwards Java's shutdown call to the managed implementation.
        /// </summary>
        static void n_Shutdown(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Shutdown();
        }
#pragma warning restore 0169

        IntPtr id_shutdown;
        /// <summary>
        /// Shut down.
        /// </summary>
        /// @since 1.0
        public void Shutdown()
        {
            if (id_shutdown == IntPtr.Zero)
                id_shutdown = JNIEnv.GetMethodID(class_ref, "shutdown", "()V");
            // Void call with no arguments, following the same path as Reboot.
            JNIEnv.CallVoidMethod(Handle, id_shutdown);
        }

        static Delegate cb_switchSimCard_I;
#pragma warning disable 0169
        static Delegate GetSwitchSimCard_IHandler()
        {
            if (cb_switchSimCard_I == null)
                cb_switchSimCard_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>)n_SwitchSimCard_I);
            return cb_switchSimCard_I;
        }

        /// <summary>
        /// Forwards the int argument from Java and returns the managed boolean.
        /// </summary>
        static bool n_SwitchSimCard_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwitchSimCard(p0);
        }
#pragma warning restore 0169

        IntPtr id_switchSimCard_I;
        /// <summary>
        /// Switch SIM.
        /// </summary>
        /// <returns>
        /// True on success.
        /// </returns>
        /// <param name="p0">P0.</param>
        /// @since 1.0
        public unsafe bool SwitchSimCard(int p0)
        {
            if (id_switchSimCard_I == IntPtr.Zero)
                id_switchSimCard_I = JNIEnv.GetMethodID(class_ref, "switchSimCard", "(I)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            bool __ret = JNIEnv.CallBooleanMethod(Handle, id_switchSimCard_I, __args);
            return __ret;
        }

        static Delegate cb_switchTouchMode_Lcom_pax_dal_entity_ETouchMode_;
#pragma warning disable 0169
        static Delegate GetSwitchTouchMode_Lcom_pax_dal_entity_ETouchMode_Handler()
        {
            if (cb_switchTouchMode_Lcom_pax_dal_entity_ETouchMode_ == null)
                cb_switchTouchMode_Lcom_pax_dal_entity_ETouchMode_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SwitchTouchMode_Lcom_pax_dal_entity_ETouchMode_);
            return cb_switchTouchMode_Lcom_pax_dal_entity_ETouchMode_;
        }

        /// <summary>
        /// Wraps the ETouchMode handle without taking ownership and forwards it.
        /// </summary>
        static void n_SwitchTouchMode_Lcom_pax_dal_entity_ETouchMode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pax.Dal.Entity.ETouchMode p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETouchMode>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SwitchTouchMode(p0);
        }
#pragma warning restore 0169

        IntPtr id_switchTouchMode_Lcom_pax_dal_entity_ETouchMode_;
        /// <summary>
        /// Select normal/high precision touch mode.
        /// </summary>
        /// <param name="p0">P0.</param>
        /// @since 1.0
        public unsafe void SwitchTouchMode(global::Com.Pax.Dal.Entity.ETouchMode p0)
        {
            if (id_switchTouchMode_Lcom_pax_dal_entity_ETouchMode_ == IntPtr.Zero)
                id_switchTouchMode_Lcom_pax_dal_entity_ETouchMode_ = JNIEnv.GetMethodID(class_ref, "switchTouchMode", "(Lcom/pax/dal/entity/ETouchMode;)V");
            JValue* __args = stackalloc JValue[1];
            // A null mode becomes Java null. Otherwise the existing handle is used, so no
            // reference is created or freed.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_switchTouchMode_Lcom_pax_dal_entity_ETouchMode_, __args);
        }

        static Delegate cb_uninstallApp_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetUninstallApp_Ljava_lang_String_Handler()
        {
            if (cb_uninstallApp_Ljava_lang_String_ == null)
                cb_uninstallApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_UninstallApp_Ljava_lang_String_);
            return cb_uninstallApp_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards the package name from Java and returns the managed int code unchanged.
        /// </summary>
        static int n_UninstallApp_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.UninstallApp(p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_uninstallApp_Ljava_lang_String_;
        /// <summary>
        /// Uninstall the application
        /// </summary>
        /// <returns>
        /// < 0 it fails, = 0 succeeded, > 0 non-silent uninstall, return value to system
        /// </returns>
        /// <param name="p0">Application package name.</param>
        /// @since 1.5
        /// @func_sys_fun_3 <summary>uninstall the application</summary>
        /// @system_api
        /// <since version="1.5"/>
        public unsafe int UninstallApp(string p0)
        {
            if (id_uninstallApp_Ljava_lang_String_ == IntPtr.Zero)
                id_uninstallApp_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "uninstallApp", "(Ljava/lang/String;)I");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            // The int code is captured before the package-name string is freed.
            int __ret = JNIEnv.CallIntMethod(Handle, id_uninstallApp_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }

        static Delegate cb_updateFirmware_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetUpdateFirmware_Ljava_lang_String_Handler()
        {
            if (cb_updateFirmware_Ljava_lang_String_ == null)
                cb_updateFirmware_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_UpdateFirmware_Ljava_lang_String_);
            return cb_updateFirmware_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards the file path from Java to the managed UpdateFirmware and returns its int code.
        /// </summary>
        static int n_UpdateFirmware_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.UpdateFirmware(p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_updateFirmware_Ljava_lang_String_;
        /// <summary>
        /// Upgrade firmware.
        /// </summary>
        /// <returns>
        /// Less than 0 means failure, 0 means a successful upgrade.
        /// </returns>
        /// <param name="p0">File path.</param>
        /// @since 1.0
        /// @func_sys.updateFirmware <summary>firmware upgrades</summary>
        /// <since version="1.0"/>
        public unsafe int UpdateFirmware(string p0)
        {
            if (id_updateFirmware_Ljava_lang_String_ == IntPtr.Zero)
                id_updateFirmware_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "updateFirmware", "(Ljava/lang/String;)I");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            // The path string stays alive for the whole call and is deleted only after
            // CallIntMethod returns.
            int __ret = JNIEnv.CallIntMethod(Handle, id_updateFirmware_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }

        static Delegate cb_writeCSN_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetWriteCSN_Ljava_lang_String_Handler()
        {
            if (cb_writeCSN_Ljava_lang_String_ == null)
                cb_writeCSN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_WriteCSN_Ljava_lang_String_);
            return cb_writeCSN_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards the Java string argument to the managed WriteCSN. There is no result.
        /// </summary>
        static void n_WriteCSN_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.ISys __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.ISys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.WriteCSN(p0);
        }
#pragma warning restore 0169

        IntPtr id_writeCSN_Ljava_lang_String_;
        /// <summary>
        /// Write pad CSN.
        /// </summary>
        /// <param name="p0">P0.</param>
        /// @since 1.4
        /// @system_api
        /// <since version="1.4"/>
        public unsafe void WriteCSN(string p0)
        {
            if (id_writeCSN_Ljava_lang_String_ == IntPtr.Zero)
                id_writeCSN_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "writeCSN", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            // Void call with one String argument. The local reference is released right after the
            // call.
            JNIEnv.CallVoidMethod(Handle, id_writeCSN_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }
    }
}
