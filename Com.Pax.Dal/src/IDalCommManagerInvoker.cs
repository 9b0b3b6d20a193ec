/*
 * Lets managed code call a Java object implementing the IDalCommManager Java interface through
 * JNI, and lets Java call into a managed implementation of the same interface. The constructor
 * checks the handle against the interface and keeps a global reference to the object's runtime
 * class. Each instance member looks up its Java method ID against that class on first use and
 * caches it. It then packs the arguments into a stack array of JValue, makes the call and wraps
 * any object result. Each static n_ method runs the other way, turning raw handles into managed
 * objects before calling the interface member.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Com.Pax.Dal.Entity;

namespace Com.Pax.Dal {
    /// <summary>
    /// Binds this type to the Java interface name so Java objects of that interface can be wrapped
    /// by it; DoNotGenerateAcw stops a Java-side callable wrapper class from being produced for
    /// this invoker.
    /// </summary>
    [Register ("com/pax/dal/IDalCommManager", DoNotGenerateAcw=true)]
    internal class IDalCommManagerInvoker : Java.Lang.Object, IDalCommManager {
        /// <summary>
        /// Peer-member table for the Java interface, shared by every invoker because it is static;
        /// here it supplies the interface's class reference and the managed peer type.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/IDalCommManager", typeof (IDalCommManagerInvoker));
        /// <summary>
        /// Class handle of the interface itself, not of the object's concrete class; Validate uses
        /// it for the instance-of test.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        /// <summary>
        /// Reports class_ref, the runtime class of the wrapped object captured in the constructor,
        /// rather than the interface class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        /// <summary>
        /// Global reference to the wrapped object's runtime Java class; every GetMethodID lookup
        /// below resolves against it, and Dispose deletes it.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// Returns the managed peer for handle typed as IDalCommManager; transfer states whether
        /// the returned wrapper takes over the caller's reference.
        /// </summary>
        public static IDalCommManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IDalCommManager> (handle, transfer);
        }
        /// <summary>
        /// Runs as the base-constructor argument, so a handle to an object of the wrong Java type
        /// is rejected before a peer exists; for a handle to a java.lang.String, the exception
        /// message names java.lang.String as the type that could not be converted.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IDalCommManager"));
            return handle;
        }
        /// <summary>
        /// The zero check skips deletion when no class reference is held, and resetting the field
        /// to zero means a second Dispose deletes nothing; the base call then handles the object's
        /// own handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        /// <summary>
        /// Validate runs first, then the base constructor stores the handle, which the body reads
        /// through Handle to find the object's class.
        /// </summary>
        public IDalCommManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference valid only for the current JNI frame;
            // promoting it to a global reference keeps it usable for later calls, and the local
            // one is freed at once so it does not take a slot in the local-reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
        /// <summary>
        /// Delegate for Java-to-managed calls of getModemStatus, held in a static field so one
        /// instance serves all invokers.
        /// </summary>
        static Delegate? cb_getModemStatus;
#pragma warning disable 0169
        /// <summary>
        /// Builds the wrapped delegate around n_GetModemStatus on the first request and returns
        /// that same delegate on every later request.
        /// </summary>
        static Delegate GetGetModemStatusHandler ()
        {
            if (cb_getModemStatus == null)
                cb_getModemStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetModemStatus);
            return cb_getModemStatus;
        }

        /// <summary>
        /// Runs when Java calls getModemStatus on an object backed by managed code; native__this is
        /// borrowed, so DoNotTransfer leaves its reference with the caller, and the sbyte goes back
        /// to Java as a jbyte.
        /// </summary>
        static sbyte n_GetModemStatus (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ModemStatus;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getModemStatus, zero until the first read; it is an instance field, so
        /// each new invoker looks it up once.
        /// </summary>
        IntPtr id_getModemStatus;
        public sbyte ModemStatus {
            get {
                // The signature "()B" means no arguments and a Java byte result; Java bytes are
                // signed, so a Java value of -1 arrives as -1, not 255.
                if (id_getModemStatus == IntPtr.Zero)
                    id_getModemStatus = JNIEnv.GetMethodID (class_ref, "getModemStatus", "()B");
                return JNIEnv.CallByteMethod (Handle, id_getModemStatus);
            }
        }

        /// <summary>
        /// Static cached delegate for getUartPortList, created on first request in the same way as
        /// the one for getModemStatus.
        /// </summary>
        static Delegate? cb_getUartPortList;
#pragma warning disable 0169
        static Delegate GetGetUartPortListHandler ()
        {
            if (cb_getUartPortList == null)
                cb_getUartPortList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUartPortList);
            return cb_getUartPortList;
        }

        /// <summary>
        /// ToLocalJniHandle turns the managed list into a Java list and returns a local reference,
        /// which becomes the Java method's return value.
        /// </summary>
        static IntPtr n_GetUartPortList (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<EUartPort>.ToLocalJniHandle (__this.UartPortList);
        }
#pragma warning restore 0169

        IntPtr id_getUartPortList;
        public global::System.Collections.Generic.IList<EUartPort>? UartPortList {
            get {
                // The signature "()Ljava/util/List;" means no arguments and a java.util.List
                // result; the element type is not part of the signature, so EUartPort comes only
                // from the managed declaration.
                if (id_getUartPortList == IntPtr.Zero)
                    id_getUartPortList = JNIEnv.GetMethodID (class_ref, "getUartPortList", "()Ljava/util/List;");
                // CallObjectMethod returns a local reference to the Java list; TransferLocalRef
                // gives ownership of that reference to the JavaList wrapper instead of leaving it
                // in this method.
                return global::Android.Runtime.JavaList<EUartPort>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getUartPortList), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static cached delegate for disableMultiPath; it returns bool, so the delegate shape is
        /// Func with a bool result.
        /// </summary>
        static Delegate? cb_disableMultiPath;
#pragma warning disable 0169
        static Delegate GetDisableMultiPathHandler ()
        {
            if (cb_disableMultiPath == null)
                cb_disableMultiPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DisableMultiPath);
            return cb_disableMultiPath;
        }

        /// <summary>
        /// Forwards the Java call to the managed implementation and returns its bool unchanged as
        /// the JNI boolean.
        /// </summary>
        static bool n_DisableMultiPath (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DisableMultiPath ();
        }
#pragma warning restore 0169

        IntPtr id_disableMultiPath;
        public bool DisableMultiPath ()
        {
            // "()Z" means no arguments and a Java boolean result, which CallBooleanMethod reads as
            // a managed bool.
            if (id_disableMultiPath == IntPtr.Zero)
                id_disableMultiPath = JNIEnv.GetMethodID (class_ref, "disableMultiPath", "()Z");
            return JNIEnv.CallBooleanMethod (Handle, id_disableMultiPath);
        }

        /// <summary>
        /// Static cached delegate for the two-argument enableChannelExclusive; its Func shape
        /// carries the environment, the target, the channel-type handle and the int, and returns an
        /// int.
        /// </summary>
        static Delegate? cb_enableChannelExclusive_Lcom_pax_dal_entity_EChannelType_I;
#pragma warning disable 0169
        static Delegate GetEnableChannelExclusive_Lcom_pax_dal_entity_EChannelType_IHandler ()
        {
            if (cb_enableChannelExclusive_Lcom_pax_dal_entity_EChannelType_I == null)
                cb_enableChannelExclusive_Lcom_pax_dal_entity_EChannelType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_EnableChannelExclusive_Lcom_pax_dal_entity_EChannelType_I);
            return cb_enableChannelExclusive_Lcom_pax_dal_entity_EChannelType_I;
        }

        /// <summary>
        /// The EChannelType argument comes in as a borrowed handle and is resolved to its managed
        /// peer before the call; the int p1 needs no conversion.
        /// </summary>
        static int n_EnableChannelExclusive_Lcom_pax_dal_entity_EChannelType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<EChannelType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.EnableChannelExclusive (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_enableChannelExclusive_Lcom_pax_dal_entity_EChannelType_I;
        public unsafe int EnableChannelExclusive (EChannelType? p0, int p1)
        {
            // The signature lists an EChannelType object and an int and returns an int; it must
            // match the Java declaration exactly or the lookup fails.
            if (id_enableChannelExclusive_Lcom_pax_dal_entity_EChannelType_I == IntPtr.Zero)
                id_enableChannelExclusive_Lcom_pax_dal_entity_EChannelType_I = JNIEnv.GetMethodID (class_ref, "enableChannelExclusive", "(Lcom/pax/dal/entity/EChannelType;I)I");
            // Two stack slots in Java parameter order: slot 0 holds the channel type's handle,
            // slot 1 the int. The stack memory is needed only for the duration of the synchronous
            // call.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            int __ret =  JNIEnv.CallIntMethod (Handle, id_enableChannelExclusive_Lcom_pax_dal_entity_EChannelType_I, __args);
            return __ret;
        }

        /// <summary>
        /// Static cached delegate for enableMultiPath, built on first request like the one for
        /// disableMultiPath.
        /// </summary>
        static Delegate? cb_enableMultiPath;
#pragma warning disable 0169
        static Delegate GetEnableMultiPathHandler ()
        {
            if (cb_enableMultiPath == null)
                cb_enableMultiPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EnableMultiPath);
            return cb_enableMultiPath;
        }

        /// <summary>
        /// Same shape as n_DisableMultiPath: no arguments in, the bool result returned as is.
        /// </summary>
        static bool n_EnableMultiPath (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.EnableMultiPath ();
        }
#pragma warning restore 0169

        IntPtr id_enableMultiPath;
        public bool EnableMultiPath ()
        {
            // "()Z" again: no arguments, boolean result.
            if (id_enableMultiPath == IntPtr.Zero)
                id_enableMultiPath = JNIEnv.GetMethodID (class_ref, "enableMultiPath", "()Z");
            return JNIEnv.CallBooleanMethod (Handle, id_enableMultiPath);
        }

        /// <summary>
        /// Static cached delegate for getChannel; both the argument and the result cross as object
        /// handles, so the Func shape uses IntPtr for each.
        /// </summary>
        static Delegate? cb_getChannel_Lcom_pax_dal_entity_EChannelType_;
#pragma warning disable 0169
        static Delegate GetGetChannel_Lcom_pax_dal_entity_EChannelType_Handler ()
        {
            if (cb_getChannel_Lcom_pax_dal_entity_EChannelType_ == null)
                cb_getChannel_Lcom_pax_dal_entity_EChannelType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetChannel_Lcom_pax_dal_entity_EChannelType_);
            return cb_getChannel_Lcom_pax_dal_entity_EChannelType_;
        }

        /// <summary>
        /// Resolves the borrowed channel-type handle to a managed peer, calls GetChannel, and
        /// converts the managed channel into a local reference for Java to receive.
        /// </summary>
        static IntPtr n_GetChannel_Lcom_pax_dal_entity_EChannelType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<EChannelType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetChannel (p0));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_getChannel_Lcom_pax_dal_entity_EChannelType_;
        public unsafe IChannel? GetChannel (EChannelType? p0)
        {
            // The signature takes one EChannelType object and returns an IChannel object.
            if (id_getChannel_Lcom_pax_dal_entity_EChannelType_ == IntPtr.Zero)
                id_getChannel_Lcom_pax_dal_entity_EChannelType_ = JNIEnv.GetMethodID (class_ref, "getChannel", "(Lcom/pax/dal/entity/EChannelType;)Lcom/pax/dal/IChannel;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The returned channel arrives as a local reference; TransferLocalRef hands its
            // ownership to the IChannel wrapper that GetObject produces.
            IChannel? __ret = Java.Lang.Object.GetObject<IChannel> (JNIEnv.CallObjectMethod (Handle, id_getChannel_Lcom_pax_dal_entity_EChannelType_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Static cached delegate for getModemComm, built on first request.
        /// </summary>
        static Delegate? cb_getModemComm_Lcom_pax_dal_entity_ModemParam_;
#pragma warning disable 0169
        static Delegate GetGetModemComm_Lcom_pax_dal_entity_ModemParam_Handler ()
        {
            if (cb_getModemComm_Lcom_pax_dal_entity_ModemParam_ == null)
                cb_getModemComm_Lcom_pax_dal_entity_ModemParam_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetModemComm_Lcom_pax_dal_entity_ModemParam_);
            return cb_getModemComm_Lcom_pax_dal_entity_ModemParam_;
        }

        /// <summary>
        /// The ModemParam handle is borrowed, so it is resolved with DoNotTransfer; the resulting
        /// IComm is passed back to Java as a local reference.
        /// </summary>
        static IntPtr n_GetModemComm_Lcom_pax_dal_entity_ModemParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<ModemParam> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetModemComm (p0));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_getModemComm_Lcom_pax_dal_entity_ModemParam_;
        public unsafe IComm? GetModemComm (ModemParam? p0)
        {
            // The signature takes a ModemParam object and returns an IComm object.
            if (id_getModemComm_Lcom_pax_dal_entity_ModemParam_ == IntPtr.Zero)
                id_getModemComm_Lcom_pax_dal_entity_ModemParam_ = JNIEnv.GetMethodID (class_ref, "getModemComm", "(Lcom/pax/dal/entity/ModemParam;)Lcom/pax/dal/IComm;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // TransferLocalRef gives the IComm wrapper ownership of the local reference that
            // CallObjectMethod returned.
            IComm? __ret = Java.Lang.Object.GetObject<IComm> (JNIEnv.CallObjectMethod (Handle, id_getModemComm_Lcom_pax_dal_entity_ModemParam_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Static cached delegate for getUartComm; the UART counterpart of the getModemComm
        /// delegate.
        /// </summary>
        static Delegate? cb_getUartComm_Lcom_pax_dal_entity_UartParam_;
#pragma warning disable 0169
        static Delegate GetGetUartComm_Lcom_pax_dal_entity_UartParam_Handler ()
        {
            if (cb_getUartComm_Lcom_pax_dal_entity_UartParam_ == null)
                cb_getUartComm_Lcom_pax_dal_entity_UartParam_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUartComm_Lcom_pax_dal_entity_UartParam_);
            return cb_getUartComm_Lcom_pax_dal_entity_UartParam_;
        }

        /// <summary>
        /// Mirrors n_GetModemComm, differing only in that the argument is resolved as UartParam.
        /// </summary>
        static IntPtr n_GetUartComm_Lcom_pax_dal_entity_UartParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<UartParam> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUartComm (p0));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_getUartComm_Lcom_pax_dal_entity_UartParam_;
        public unsafe IComm? GetUartComm (UartParam? p0)
        {
            // The signature takes a UartParam object and returns an IComm, so modem and UART
            // connections share one result type.
            if (id_getUartComm_Lcom_pax_dal_entity_UartParam_ == IntPtr.Zero)
                id_getUartComm_Lcom_pax_dal_entity_UartParam_ = JNIEnv.GetMethodID (class_ref, "getUartComm", "(Lcom/pax/dal/entity/UartParam;)Lcom/pax/dal/IComm;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The returned object's local reference passes to the IComm wrapper through
            // TransferLocalRef.
            IComm? __ret = Java.Lang.Object.GetObject<IComm> (JNIEnv.CallObjectMethod (Handle, id_getUartComm_Lcom_pax_dal_entity_UartParam_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Static cached delegate for setLanParam; the Java method returns void, so the delegate is
        /// an Action rather than a Func.
        /// </summary>
        static Delegate? cb_setLanParam_Lcom_pax_dal_entity_LanParam_;
#pragma warning disable 0169
        static Delegate GetSetLanParam_Lcom_pax_dal_entity_LanParam_Handler ()
        {
            if (cb_setLanParam_Lcom_pax_dal_entity_LanParam_ == null)
                cb_setLanParam_Lcom_pax_dal_entity_LanParam_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLanParam_Lcom_pax_dal_entity_LanParam_);
            return cb_setLanParam_Lcom_pax_dal_entity_LanParam_;
        }

        /// <summary>
        /// Resolves the borrowed LanParam handle and forwards it; nothing is returned to Java.
        /// </summary>
        static void n_SetLanParam_Lcom_pax_dal_entity_LanParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<LanParam> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetLanParam (p0);
        }
#pragma warning restore 0169

        IntPtr id_setLanParam_Lcom_pax_dal_entity_LanParam_;
        public unsafe void SetLanParam (LanParam? p0)
        {
            // The signature takes a LanParam object and returns void.
            if (id_setLanParam_Lcom_pax_dal_entity_LanParam_ == IntPtr.Zero)
                id_setLanParam_Lcom_pax_dal_entity_LanParam_ = JNIEnv.GetMethodID (class_ref, "setLanParam", "(Lcom/pax/dal/entity/LanParam;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // CallVoidMethod matches the void return; no result needs to be read.
            JNIEnv.CallVoidMethod (Handle, id_setLanParam_Lcom_pax_dal_entity_LanParam_, __args);
        }

        /// <summary>
        /// Static cached Action delegate for setMobileParam, same shape as the one for setLanParam.
        /// </summary>
        static Delegate? cb_setMobileParam_Lcom_pax_dal_entity_MobileParam_;
#pragma warning disable 0169
        static Delegate GetSetMobileParam_Lcom_pax_dal_entity_MobileParam_Handler ()
        {
            if (cb_setMobileParam_Lcom_pax_dal_entity_MobileParam_ == null)
                cb_setMobileParam_Lcom_pax_dal_entity_MobileParam_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMobileParam_Lcom_pax_dal_entity_MobileParam_);
            return cb_setMobileParam_Lcom_pax_dal_entity_MobileParam_;
        }

        /// <summary>
        /// Resolves the borrowed MobileParam handle and forwards it to the managed implementation.
        /// </summary>
        static void n_SetMobileParam_Lcom_pax_dal_entity_MobileParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<MobileParam> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetMobileParam (p0);
        }
#pragma warning restore 0169

        IntPtr id_setMobileParam_Lcom_pax_dal_entity_MobileParam_;
        public unsafe void SetMobileParam (MobileParam? p0)
        {
            // The signature takes a MobileParam object and returns void.
            if (id_setMobileParam_Lcom_pax_dal_entity_MobileParam_ == IntPtr.Zero)
                id_setMobileParam_Lcom_pax_dal_entity_MobileParam_ = JNIEnv.GetMethodID (class_ref, "setMobileParam", "(Lcom/pax/dal/entity/MobileParam;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setMobileParam_Lcom_pax_dal_entity_MobileParam_, __args);
        }

        /// <summary>
        /// Static cached delegate for setRoute; it takes a string handle and an ERoute handle and
        /// returns bool.
        /// </summary>
        static Delegate? cb_setRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_;
#pragma warning disable 0169
        static Delegate GetSetRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_Handler ()
        {
            if (cb_setRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_ == null)
                cb_setRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_);
            return cb_setRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_;
        }

        /// <summary>
        /// The route string arrives as a Java string handle and is read into a managed string by
        /// GetString; the ERoute handle is resolved as a peer object.
        /// </summary>
        static bool n_SetRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = Java.Lang.Object.GetObject<ERoute> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.SetRoute (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_setRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_;
        public unsafe bool SetRoute (string? p0, ERoute? p1)
        {
            // The signature takes a java.lang.String and an ERoute object and returns a boolean.
            if (id_setRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_ == IntPtr.Zero)
                id_setRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_ = JNIEnv.GetMethodID (class_ref, "setRoute", "(Ljava/lang/String;Lcom/pax/dal/entity/ERoute;)Z");
            // A managed string has no Java handle of its own, so NewString builds a Java string as
            // a local reference that the JValue slot can carry.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            bool __ret = JNIEnv.CallBooleanMethod (Handle, id_setRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_, __args);
            // Deletes the temporary Java string after the call; the result is already held in
            // __ret, so nothing still needs the reference.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static cached Action delegate for setWifiSleepPolicy, since the Java method returns
        /// void.
        /// </summary>
        static Delegate? cb_setWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_;
#pragma warning disable 0169
        static Delegate GetSetWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_Handler ()
        {
            if (cb_setWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_ == null)
                cb_setWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_);
            return cb_setWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_;
        }

        /// <summary>
        /// Resolves the borrowed EWifiSleepPolicy handle to its managed peer and forwards it.
        /// </summary>
        static void n_SetWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<EWifiSleepPolicy> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetWifiSleepPolicy (p0);
        }
#pragma warning restore 0169

        IntPtr id_setWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_;
        public unsafe void SetWifiSleepPolicy (EWifiSleepPolicy? p0)
        {
            // The signature takes one EWifiSleepPolicy object and returns void.
            if (id_setWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_ == IntPtr.Zero)
                id_setWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_ = JNIEnv.GetMethodID (class_ref, "setWifiSleepPolicy", "(Lcom/pax/dal/entity/EWifiSleepPolicy;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_, __args);
        }

        /// <summary>
        /// Static cached delegate for switchAPN; its Func shape has the environment, the target,
        /// four string handles and an int, and returns an int.
        /// </summary>
        static Delegate? cb_switchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetSwitchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            if (cb_switchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_switchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_SwitchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
            return cb_switchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// Reads each of the four string handles into a managed string in parameter order; p4 is
        /// already an int and passes straight through.
        /// </summary>
        static int n_SwitchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
        {
            var __this = Java.Lang.Object.GetObject<IDalCommManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
            var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SwitchAPN (p0, p1, p2, p3, p4);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_switchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
        public unsafe int SwitchAPN (string? p0, string? p1, string? p2, string? p3, int p4)
        {
            // The signature lists four java.lang.String parameters followed by an int and returns
            // an int.
            if (id_switchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
                id_switchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "switchAPN", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I");
            // Each managed string becomes its own Java local reference; with the int that fills
            // five JValue slots, one per parameter in the signature.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (native_p3);
            __args [4] = new JValue (p4);
            // The int result is captured before any temporary string is released.
            int __ret =  JNIEnv.CallIntMethod (Handle, id_switchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args);
            // The four temporary Java strings are deleted in the order they were created, once the
            // call has returned.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p3);
            return __ret;
        }

    }
}
