/*
 * Lets managed code call a Java object that implements com/pax/dal/IPicc, and lets Java call into
 * a managed IPicc implementation. IPiccInvoker first checks the handle against the interface
 * class, then keeps a global reference to the object's actual Java class. Each outgoing method
 * looks up its JNI method ID on that class the first time it runs, packs its arguments into a
 * stack array of JValue, calls through JNIEnv and converts the result. Each static n_ method does
 * the reverse: it wraps the incoming handles, calls the managed IPicc member and returns the
 * result to Java as a local reference. Byte arrays are copied across in both directions, so
 * changes made by the callee reach the caller's array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Pax.Dal.Entity;
using Java.Lang;
using Java.Util;

namespace Com.Pax.Dal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal']/interface[@name='IPicc']"
    [global::Android.Runtime.Register ("com/pax/dal/IPicc", DoNotGenerateAcw=true)]
    internal class IPiccInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.IPicc {
        /// <summary>
        /// Binds the Java type com/pax/dal/IPicc to IPiccInvoker. It is static, so every invoker
        /// shares one instance, and it is the source of both java_class_ref and ThresholdType.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pax/dal/IPicc", typeof (IPiccInvoker));

        /// <summary>
        /// Handle of the interface class itself, not of any implementing class. Validate tests
        /// incoming handles against it.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the per-instance class reference captured in the constructor rather than the
        /// interface class. It reads IntPtr.Zero once Dispose has run.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed type registered in _members, reported to the base type alongside
        /// ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, owned by this instance and
        /// deleted in Dispose. Every id_ field is looked up against it. That is why those fields
        /// are per instance rather than static: two invokers may wrap objects of different classes.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed wrapper for a handle through the runtime's object lookup. transfer
        /// decides whether the caller's reference is taken over or left with the caller.
        /// </summary>
        public static global::Com.Pax.Dal.IPicc GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base(...) argument list, so it executes before the base constructor. A
        /// handle of the wrong type is therefore rejected before any wrapper state exists.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The message names the instance's actual Java class and the expected interface. For
            // example, a handle to an unrelated class yields an InvalidCastException that names
            // both types.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.IPicc"));
            // The handle is returned unchanged, which lets the check sit inline in the constructor
            // chain.
            return handle;
        }

        /// <summary>
        /// Releases the class reference before the base type disposes the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // This zero test, together with the reset below, makes a second Dispose a no-op for
            // class_ref, so the same global reference is not deleted twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The handle is validated first, and then the base takes ownership as transfer says. Only
        /// after that is Handle usable for GetObjectClass.
        /// </summary>
        public IPiccInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference, which is valid only within the current JNI
            // frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // Promoted to a global reference so class_ref stays valid for later calls made from
            // other frames or threads.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Once the global reference exists the local one is no longer needed. Deleting it
            // keeps the local reference table from filling when many invokers are created.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        // n_Close

        static Delegate cb_close;
#pragma warning disable 0169
        /// <summary>
        /// Creates the callback delegate on the first request and keeps it in the static field, so
        /// every later request returns the same delegate object. The Get...Handler methods below
        /// follow the same pattern.
        /// </summary>
        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
            return cb_close;
        }

        /// <summary>
        /// Entry point for Java calling close on a managed implementation. native__this is resolved
        /// to the managed IPicc object and the call is forwarded. DoNotTransfer leaves the
        /// reference owned by the JNI frame that made the call.
        /// </summary>
        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI method ID for close, where IntPtr.Zero means it has not been looked up yet.
        /// Each id_ field below follows the same rule.
        /// </summary>
        IntPtr id_close;
        public unsafe void Close ()
        {
            // The lookup uses class_ref, so it depends on the constructor having run and Dispose
            // not having cleared it. The signature ()V means no arguments and a void result.
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
        }

        // n_CmdExchange_arrayBI

        static Delegate cb_cmdExchange_arrayBI;
#pragma warning disable 0169
        static Delegate GetCmdExchange_arrayBIHandler ()
        {
            if (cb_cmdExchange_arrayBI == null)
                cb_cmdExchange_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_CmdExchange_arrayBI);
            return cb_cmdExchange_arrayBI;
        }

        /// <summary>
        /// Java-to-managed bridge for cmdExchange. native_p0 is copied into a new managed array and
        /// the managed implementation runs. Its result is then copied into a fresh Java array,
        /// whose local reference is returned to Java.
        /// </summary>
        static IntPtr n_CmdExchange_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.CmdExchange (p0, p1));
            // Copies p0 back into the Java array after the call, so any change the managed
            // implementation made to the buffer is visible to the Java caller. This step is
            // skipped when Java passed null.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_cmdExchange_arrayBI;
        /// <summary>
        /// Calls cmdExchange with signature ([BI)[B: a byte array and an int go in, and a byte
        /// array comes out.
        /// </summary>
        public unsafe byte[] CmdExchange (byte[] p0, int p1)
        {
            if (id_cmdExchange_arrayBI == IntPtr.Zero)
                id_cmdExchange_arrayBI = JNIEnv.GetMethodID (class_ref, "cmdExchange", "([BI)[B");
            // Makes a Java copy of p0, so the Java side never touches the managed array itself.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            // The argument block lives on the stack only for this call. It holds one JValue per
            // Java parameter, in declaration order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            // TransferLocalRef hands the returned local reference to GetArray, which turns it into
            // a managed byte[] and takes over freeing the reference.
            var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_cmdExchange_arrayBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
            // The Java method may have changed its array, so the contents are copied back into p0
            // before the local reference is deleted. Both steps run only when p0 was not null.
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __rm;
        }

        // n_Detect_B

        static Delegate cb_detect_B;
#pragma warning disable 0169
        static Delegate GetDetect_BHandler ()
        {
            if (cb_detect_B == null)
                cb_detect_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_Detect_B);
            return cb_detect_B;
        }

        /// <summary>
        /// Java's byte (B) is signed, which is why it arrives as sbyte in the range -128 to 127; a
        /// byte value of 200 arrives as -56. The PiccCardInfo result goes back to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_Detect_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Detect (p0));
        }
#pragma warning restore 0169

        IntPtr id_detect_B;
        /// <summary>
        /// One of two detect overloads. Java tells them apart only by signature, so each overload
        /// has its own cached ID and its own callback.
        /// </summary>
        public unsafe global::Com.Pax.Dal.Entity.PiccCardInfo Detect (sbyte p0)
        {
            if (id_detect_B == IntPtr.Zero)
                id_detect_B = JNIEnv.GetMethodID (class_ref, "detect", "(B)Lcom/pax/dal/entity/PiccCardInfo;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The returned Java object is wrapped as PiccCardInfo, and ownership of its local
            // reference passes to the wrapper lookup.
            var __rm = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccCardInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_detect_B, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        // n_Detect_Lcom_pax_dal_entity_EDetectMode_

        static Delegate cb_detect_Lcom_pax_dal_entity_EDetectMode_;
#pragma warning disable 0169
        static Delegate GetDetect_Lcom_pax_dal_entity_EDetectMode_Handler ()
        {
            if (cb_detect_Lcom_pax_dal_entity_EDetectMode_ == null)
                cb_detect_Lcom_pax_dal_entity_EDetectMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Detect_Lcom_pax_dal_entity_EDetectMode_);
            return cb_detect_Lcom_pax_dal_entity_EDetectMode_;
        }

        /// <summary>
        /// Same as n_Detect_B, except the argument is an EDetectMode object. It is wrapped without
        /// taking ownership of its reference.
        /// </summary>
        static IntPtr n_Detect_Lcom_pax_dal_entity_EDetectMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pax.Dal.Entity.EDetectMode p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDetectMode> (native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.ToLocalJniHandle (__this.Detect (p0));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_detect_Lcom_pax_dal_entity_EDetectMode_;
        public unsafe global::Com.Pax.Dal.Entity.PiccCardInfo Detect (global::Com.Pax.Dal.Entity.EDetectMode p0)
        {
            if (id_detect_Lcom_pax_dal_entity_EDetectMode_ == IntPtr.Zero)
                id_detect_Lcom_pax_dal_entity_EDetectMode_ = JNIEnv.GetMethodID (class_ref, "detect", "(Lcom/pax/dal/entity/EDetectMode;)Lcom/pax/dal/entity/PiccCardInfo;");
            JValue* __args = stackalloc JValue [1];
            // A null p0 is sent as a null Java reference instead of reading Handle from a missing
            // wrapper.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccCardInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_detect_Lcom_pax_dal_entity_EDetectMode_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        // n_InitFelica_BB

        static Delegate cb_initFelica_BB;
#pragma warning disable 0169
        static Delegate GetInitFelica_BBHandler ()
        {
            if (cb_initFelica_BB == null)
                cb_initFelica_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte>) n_InitFelica_BB);
            return cb_initFelica_BB;
        }

        /// <summary>
        /// Both Java bytes arrive as sbyte and are forwarded unchanged, in the same order.
        /// </summary>
        static void n_InitFelica_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InitFelica (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_initFelica_BB;
        /// <summary>
        /// Calls initFelica with signature (BB)V: two bytes go in and nothing is returned. The two
        /// JValues are placed in parameter order.
        /// </summary>
        public unsafe void InitFelica (sbyte p0, sbyte p1)
        {
            if (id_initFelica_BB == IntPtr.Zero)
                id_initFelica_BB = JNIEnv.GetMethodID (class_ref, "initFelica", "(BB)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_initFelica_BB, __args);
        }

        // n_IsoCommand_BarrayB

        static Delegate cb_isoCommand_BarrayB;
#pragma warning disable 0169
        static Delegate GetIsoCommand_BarrayBHandler ()
        {
            if (cb_isoCommand_BarrayB == null)
                cb_isoCommand_BarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_IsoCommand_BarrayB);
            return cb_isoCommand_BarrayB;
        }

        /// <summary>
        /// Mirror of n_CmdExchange_arrayBI with the array in second position. native_p1 is copied
        /// in, used by the managed implementation, then written back to Java.
        /// </summary>
        static IntPtr n_IsoCommand_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.NewArray (__this.IsoCommand (p0, p1));
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_isoCommand_BarrayB;
        public unsafe byte[] IsoCommand (sbyte p0, byte[] p1)
        {
            if (id_isoCommand_BarrayB == IntPtr.Zero)
                id_isoCommand_BarrayB = JNIEnv.GetMethodID (class_ref, "isoCommand", "(B[B)[B");
            // A Java copy of p1 is made up front; it is the only array the Java method can change.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            // The byte argument goes first and the array handle second, matching the (B[B)[B
            // signature.
            var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_isoCommand_BarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
            if (p1 != null) {
                JNIEnv.CopyArray (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
            return __rm;
        }

        // n_IsoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_

        static Delegate cb_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_;
#pragma warning disable 0169
        static Delegate GetIsoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_Handler ()
        {
            if (cb_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_ == null)
                cb_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_IsoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_);
            return cb_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_;
        }

        /// <summary>
        /// Wraps the ApduSendInfo argument over Java's own reference instead of copying its data,
        /// so the managed callee works on the same Java object. The ApduRespInfo result is returned
        /// as a local handle.
        /// </summary>
        static IntPtr n_IsoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pax.Dal.Entity.ApduSendInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduSendInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.ToLocalJniHandle (__this.IsoCommandByApdu (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_;
        /// <summary>
        /// isoCommandByApdu exchanges objects rather than arrays, so unlike IsoCommand it has no
        /// copy-back step.
        /// </summary>
        public unsafe global::Com.Pax.Dal.Entity.ApduRespInfo IsoCommandByApdu (sbyte p0, global::Com.Pax.Dal.Entity.ApduSendInfo p1)
        {
            if (id_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_ == IntPtr.Zero)
                id_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_ = JNIEnv.GetMethodID (class_ref, "isoCommandByApdu", "(BLcom/pax/dal/entity/ApduSendInfo;)Lcom/pax/dal/entity/ApduRespInfo;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __rm = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduRespInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_isoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        // n_M1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB

        static Delegate cb_m1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB;
#pragma warning disable 0169
        static Delegate GetM1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayBHandler ()
        {
            if (cb_m1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB == null)
                cb_m1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, IntPtr>) n_M1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB);
            return cb_m1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB;
        }

        /// <summary>
        /// Converts the two arrays p2 and p3 separately. Each is copied back only if it was
        /// non-null, so a null in one does not stop the other from being written back.
        /// </summary>
        static void n_M1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pax.Dal.Entity.EM1KeyType p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EM1KeyType> (native_p0, JniHandleOwnership.DoNotTransfer);
            byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.M1Auth (p0, p1, p2, p3);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_p3);
        }
#pragma warning restore 0169

        IntPtr id_m1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB;
        /// <summary>
        /// Calls m1Auth with signature (Lcom/pax/dal/entity/EM1KeyType;B[B[B)V: a key-type object,
        /// a byte and two byte arrays go in, and nothing is returned.
        /// </summary>
        public unsafe void M1Auth (global::Com.Pax.Dal.Entity.EM1KeyType p0, sbyte p1, byte[] p2, byte[] p3)
        {
            if (id_m1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB == IntPtr.Zero)
                id_m1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB = JNIEnv.GetMethodID (class_ref, "m1Auth", "(Lcom/pax/dal/entity/EM1KeyType;B[B[B)V");
            // Both Java arrays are created before the call and exist while it runs. Afterwards
            // each is copied back and released on its own.
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            IntPtr native_p3 = JNIEnv.NewArray (p3);
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (native_p3);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_m1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayB, __args);
            if (p2 != null) {
                JNIEnv.CopyArray (native_p2, p2);
                JNIEnv.DeleteLocalRef (native_p2);
            }
            if (p3 != null) {
                JNIEnv.CopyArray (native_p3, p3);
                JNIEnv.DeleteLocalRef (native_p3);
            }
        }

        // n_M1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB

        static Delegate cb_m1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB;
#pragma warning disable 0169
        static Delegate GetM1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBBHandler ()
        {
            if (cb_m1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB == null)
                cb_m1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, IntPtr, sbyte>) n_M1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB);
            return cb_m1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB;
        }

        /// <summary>
        /// Only p2 is an array here. p1 and p3 are plain bytes passed by value, so only p2 needs
        /// writing back to Java.
        /// </summary>
        static void n_M1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, IntPtr native_p2, sbyte p3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EM1OperateType> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.M1Operate (p0, p1, p2, p3);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
        }
#pragma warning restore 0169

        IntPtr id_m1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB;
        /// <summary>
        /// Calls m1Operate with signature (Lcom/pax/dal/entity/EM1OperateType;B[BB)V. The array
        /// sits third, between the two byte arguments.
        /// </summary>
        public unsafe void M1Operate (global::Com.Pax.Dal.Entity.EM1OperateType p0, sbyte p1, byte[] p2, sbyte p3)
        {
            if (id_m1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB == IntPtr.Zero)
                id_m1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB = JNIEnv.GetMethodID (class_ref, "m1Operate", "(Lcom/pax/dal/entity/EM1OperateType;B[BB)V");
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_m1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBB, __args);
            // Copies back whatever the Java side left in the array, then frees its local
            // reference. This runs only when p2 was supplied.
            if (p2 != null) {
                JNIEnv.CopyArray (native_p2, p2);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        // n_M1Read_B

        static Delegate cb_m1Read_B;
#pragma warning disable 0169
        static Delegate GetM1Read_BHandler ()
        {
            if (cb_m1Read_B == null)
                cb_m1Read_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_M1Read_B);
            return cb_m1Read_B;
        }

        /// <summary>
        /// Returns a new Java array built from the managed result. There is no argument array to
        /// write back.
        /// </summary>
        static IntPtr n_M1Read_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.M1Read (p0));
        }
#pragma warning restore 0169

        IntPtr id_m1Read_B;
        /// <summary>
        /// Calls m1Read with signature (B)[B: one byte goes in and a byte array comes out,
        /// converted to managed memory as in CmdExchange.
        /// </summary>
        public unsafe byte[] M1Read (sbyte p0)
        {
            if (id_m1Read_B == IntPtr.Zero)
                id_m1Read_B = JNIEnv.GetMethodID (class_ref, "m1Read", "(B)[B");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_m1Read_B, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
            return __rm;
        }

        // n_M1Write_BarrayB

        static Delegate cb_m1Write_BarrayB;
#pragma warning disable 0169
        static Delegate GetM1Write_BarrayBHandler ()
        {
            if (cb_m1Write_BarrayB == null)
                cb_m1Write_BarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr>) n_M1Write_BarrayB);
            return cb_m1Write_BarrayB;
        }

        /// <summary>
        /// The array argument is written back after M1Write returns, even though the method
        /// produces no result.
        /// </summary>
        static void n_M1Write_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.M1Write (p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        IntPtr id_m1Write_BarrayB;
        /// <summary>
        /// Calls m1Write with signature (B[B)V: a byte and a byte array go in, and nothing is
        /// returned.
        /// </summary>
        public unsafe void M1Write (sbyte p0, byte[] p1)
        {
            if (id_m1Write_BarrayB == IntPtr.Zero)
                id_m1Write_BarrayB = JNIEnv.GetMethodID (class_ref, "m1Write", "(B[B)V");
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_m1Write_BarrayB, __args);
            // Copy-back and release happen only for a non-null p1. Any change the Java side made
            // to the array becomes visible in the caller's array.
            if (p1 != null) {
                JNIEnv.CopyArray (native_p1, p1);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // n_Open

        static Delegate cb_open;
#pragma warning disable 0169
        static Delegate GetOpenHandler ()
        {
            if (cb_open == null)
                cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
            return cb_open;
        }

        /// <summary>
        /// Forwards Java's open call to the managed implementation with no arguments to convert.
        /// </summary>
        static void n_Open (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Open ();
        }
#pragma warning restore 0169

        IntPtr id_open;
        /// <summary>
        /// open takes no arguments, so CallVoidMethod is called without an argument block.
        /// </summary>
        public unsafe void Open ()
        {
            if (id_open == IntPtr.Zero)
                id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_open);
        }

        // n_ReadParam

        static Delegate cb_readParam;
#pragma warning disable 0169
        static Delegate GetReadParamHandler ()
        {
            if (cb_readParam == null)
                cb_readParam = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadParam);
            return cb_readParam;
        }

        /// <summary>
        /// Wraps the PiccPara returned by the managed implementation as a local reference, which
        /// Java receives as the method's result.
        /// </summary>
        static IntPtr n_ReadParam (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.ToLocalJniHandle (__this.ReadParam ());
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_readParam;
        /// <summary>
        /// Calls readParam with signature ()Lcom/pax/dal/entity/PiccPara;: no arguments go in and
        /// one object comes out.
        /// </summary>
        public unsafe global::Com.Pax.Dal.Entity.PiccPara ReadParam ()
        {
            if (id_readParam == IntPtr.Zero)
                id_readParam = JNIEnv.GetMethodID (class_ref, "readParam", "()Lcom/pax/dal/entity/PiccPara;");
            var __rm = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readParam), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        // n_Remove_Lcom_pax_dal_entity_EPiccRemoveMode_B

        static Delegate cb_remove_Lcom_pax_dal_entity_EPiccRemoveMode_B;
#pragma warning disable 0169
        static Delegate GetRemove_Lcom_pax_dal_entity_EPiccRemoveMode_BHandler ()
        {
            if (cb_remove_Lcom_pax_dal_entity_EPiccRemoveMode_B == null)
                cb_remove_Lcom_pax_dal_entity_EPiccRemoveMode_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte>) n_Remove_Lcom_pax_dal_entity_EPiccRemoveMode_B);
            return cb_remove_Lcom_pax_dal_entity_EPiccRemoveMode_B;
        }

        /// <summary>
        /// The EPiccRemoveMode argument is wrapped without taking ownership. The byte is forwarded
        /// as is.
        /// </summary>
        static void n_Remove_Lcom_pax_dal_entity_EPiccRemoveMode_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pax.Dal.Entity.EPiccRemoveMode p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPiccRemoveMode> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Remove (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_remove_Lcom_pax_dal_entity_EPiccRemoveMode_B;
        /// <summary>
        /// Calls remove with signature (Lcom/pax/dal/entity/EPiccRemoveMode;B)V: a mode object and
        /// a byte go in.
        /// </summary>
        public unsafe void Remove (global::Com.Pax.Dal.Entity.EPiccRemoveMode p0, sbyte p1)
        {
            if (id_remove_Lcom_pax_dal_entity_EPiccRemoveMode_B == IntPtr.Zero)
                id_remove_Lcom_pax_dal_entity_EPiccRemoveMode_B = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/pax/dal/entity/EPiccRemoveMode;B)V");
            JValue* __args = stackalloc JValue [2];
            // A null mode is passed to Java as a null reference.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_remove_Lcom_pax_dal_entity_EPiccRemoveMode_B, __args);
        }

        // n_SetFelicaTimeOut_J

        static Delegate cb_setFelicaTimeOut_J;
#pragma warning disable 0169
        static Delegate GetSetFelicaTimeOut_JHandler ()
        {
            if (cb_setFelicaTimeOut_J == null)
                cb_setFelicaTimeOut_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFelicaTimeOut_J);
            return cb_setFelicaTimeOut_J;
        }

        /// <summary>
        /// Java's long (J) is 64 bits, the same width as C# long, so the value passes through
        /// without conversion.
        /// </summary>
        static void n_SetFelicaTimeOut_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetFelicaTimeOut (p0);
        }
#pragma warning restore 0169

        IntPtr id_setFelicaTimeOut_J;
        /// <summary>
        /// Calls setFelicaTimeOut with signature (J)V, passing the 64-bit value in a single JValue.
        /// </summary>
        public unsafe void SetFelicaTimeOut (long p0)
        {
            if (id_setFelicaTimeOut_J == IntPtr.Zero)
                id_setFelicaTimeOut_J = JNIEnv.GetMethodID (class_ref, "setFelicaTimeOut", "(J)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setFelicaTimeOut_J, __args);
        }

        // n_SetLed_B

        static Delegate cb_setLed_B;
#pragma warning disable 0169
        static Delegate GetSetLed_BHandler ()
        {
            if (cb_setLed_B == null)
                cb_setLed_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetLed_B);
            return cb_setLed_B;
        }

        /// <summary>
        /// Forwards one signed byte from Java to the managed SetLed.
        /// </summary>
        static void n_SetLed_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLed (p0);
        }
#pragma warning restore 0169

        IntPtr id_setLed_B;
        /// <summary>
        /// Calls setLed with signature (B)V. Values above 127 must be given in their negative sbyte
        /// form.
        /// </summary>
        public unsafe void SetLed (sbyte p0)
        {
            if (id_setLed_B == IntPtr.Zero)
                id_setLed_B = JNIEnv.GetMethodID (class_ref, "setLed", "(B)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setLed_B, __args);
        }

        // n_SetParam_Lcom_pax_dal_entity_PiccPara_

        static Delegate cb_setParam_Lcom_pax_dal_entity_PiccPara_;
#pragma warning disable 0169
        static Delegate GetSetParam_Lcom_pax_dal_entity_PiccPara_Handler ()
        {
            if (cb_setParam_Lcom_pax_dal_entity_PiccPara_ == null)
                cb_setParam_Lcom_pax_dal_entity_PiccPara_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParam_Lcom_pax_dal_entity_PiccPara_);
            return cb_setParam_Lcom_pax_dal_entity_PiccPara_;
        }

        /// <summary>
        /// Wraps the incoming PiccPara over Java's reference, so the managed implementation
        /// receives the same Java object, not a copy.
        /// </summary>
        static void n_SetParam_Lcom_pax_dal_entity_PiccPara_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.Dal.IPicc __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IPicc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pax.Dal.Entity.PiccPara p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetParam (p0);
        }
#pragma warning restore 0169

        IntPtr id_setParam_Lcom_pax_dal_entity_PiccPara_;
        /// <summary>
        /// Calls setParam with signature (Lcom/pax/dal/entity/PiccPara;)V: one parameter object
        /// goes in and nothing is returned.
        /// </summary>
        public unsafe void SetParam (global::Com.Pax.Dal.Entity.PiccPara p0)
        {
            if (id_setParam_Lcom_pax_dal_entity_PiccPara_ == IntPtr.Zero)
                id_setParam_Lcom_pax_dal_entity_PiccPara_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Lcom/pax/dal/entity/PiccPara;)V");
            JValue* __args = stackalloc JValue [1];
            // A null p0 is sent as a null Java reference. Otherwise the wrapper's Handle is
            // passed, so Java receives the object the wrapper refers to.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setParam_Lcom_pax_dal_entity_PiccPara_, __args);
        }
    }
}
