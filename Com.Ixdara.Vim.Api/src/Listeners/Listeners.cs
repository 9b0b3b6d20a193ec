/*
 * Bridges three Java listener interfaces and .NET through JNI. Each invoker class wraps a Java
 * object that implements one interface, so managed calls go through a cached method ID and
 * CallVoidMethod to the Java object. Java calls into managed code arrive at the static n_ methods,
 * which look up the managed peers of the raw handles and forward the call to the interface method.
 * Each invoker shares a static _members table and keeps a per-instance global class reference plus
 * lazily cached method IDs; the constructor must set class_ref before any method looks up its ID.
 * Only the input request listener also has an implementor that turns callbacks into EventHandler
 * calls carrying event-args objects.
 */
using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Listeners;
using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Results;
using Com.Ixdara.Vim.Api.Device_requests.Input;

namespace Com.Ixdara.Vim.Api.Listeners
{
    #region InputRequestListener
    /// <summary>
    /// Wraps a Java object that implements InputRequestListener so managed code can call
    /// onInputRequest and onInputRequestAborted on it; DoNotGenerateAcw keeps the Java name mapping
    /// without emitting a Java callable wrapper for this class, since the Java object already
    /// exists.
    /// </summary>
    [Register("com/ixdara/vim/api/listeners/InputRequestListener", DoNotGenerateAcw = true)]
    internal class IInputRequestListenerInvoker : Java.Lang.Object, IInputRequestListener
    {
        /// <summary>
        /// Handle of the Java interface class itself, read through _members; Validate checks
        /// incoming handles against it, while class_ref holds the concrete class of the wrapped
        /// instance.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base class the shared member table for this Java type instead of one resolved
        /// per instance.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the wrapped object's own runtime class, held in class_ref, as the threshold
        /// class the base uses for this peer.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed peer type recorded in _members, which was registered as this invoker
        /// type.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped Java object: created in the
        /// constructor, read by every method ID lookup and released in Dispose. Zero means not yet
        /// set or already released.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Maps a raw JNI handle to a managed IInputRequestListener, reusing a registered peer for
        /// that handle when there is one; transfer decides what happens to the caller's reference.
        /// </summary>
        public static global::Com.Ixdara.Vim.Api.Listeners.IInputRequestListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IInputRequestListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor's argument list, so a handle whose Java object does not
        /// implement InputRequestListener throws InvalidCastException, naming its actual Java
        /// class, before any peer is bound. On success the handle comes back unchanged.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.ixdara.vim.api.listeners.InputRequestListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference before the base disposes the object handle; zeroing
        /// the field stops a second Dispose from deleting the same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
        /// it is promoted to a global one that lives as long as this invoker. The local reference
        /// is then deleted at once so that building many invokers does not fill the local reference
        /// table.
        /// </summary>
        public IInputRequestListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate for the Java-to-managed onInputRequest callback, kept in a static field so one
        /// instance is built and stays reachable while the type is loaded.
        /// </summary>
        static Delegate cb_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_;
#pragma warning disable 0169
        /// <summary>
        /// On first call, wraps n_OnInputRequest with JNINativeWrapper.CreateDelegate, which adds
        /// the runtime's exception handling around it; later calls return the cached delegate. The
        /// four IntPtr parameters are the JNI environment, the Java this, and one per Java
        /// argument.
        /// </summary>
        static Delegate GetOnInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_Handler()
        {
            if (cb_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_ == null)
                cb_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_);
            return cb_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_;
        }

        /// <summary>
        /// Entry point when Java calls onInputRequest on a managed-backed object: each raw handle
        /// is turned into its managed peer, then the call is forwarded to the interface method.
        /// </summary>
        private static void n_OnInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer because these handles are references owned by the calling JNI frame;
            // the managed wrappers must not delete them.
            IInputRequestListener __this = global::Java.Lang.Object.GetObject<IInputRequestListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            InputRequestData p0 = global::Java.Lang.Object.GetObject<InputRequestData>(native_p0, JniHandleOwnership.DoNotTransfer);
            // A zero handle yields null, which is passed on to OnInputRequest as is.
            IInputReceiver p1 = global::Java.Lang.Object.GetObject<IInputReceiver>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnInputRequest(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the onInputRequest method ID; zero until the first call.
        /// </summary>
        IntPtr id_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_;
        /// <summary>
        /// Calls onInputRequest on the wrapped Java object. The ID is looked up once on class_ref
        /// with a JNI signature that takes an InputRequestData and an InputReceiver and returns
        /// void, the trailing V.
        /// </summary>
        public unsafe void OnInputRequest(global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestData p0, global::Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiver p1)
        {
            if (id_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_ == IntPtr.Zero)
                id_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_ = JNIEnv.GetMethodID(class_ref, "onInputRequest", "(Lcom/ixdara/vim/api/device_requests/input/InputRequestData;Lcom/ixdara/vim/api/device_requests/input/InputReceiver;)V");
            // One JValue slot per Java parameter, in declaration order, in a stack buffer that
            // only needs to outlive the CallVoidMethod call.
            JValue* __args = stackalloc JValue[2];
            // A null argument becomes a zero handle, which Java receives as null.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // IInputReceiver is an interface, so a non-null argument must also derive from
            // Java.Lang.Object, or this cast throws InvalidCastException.
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            // Handle is the wrapped Java object; JNI dispatches the call virtually on it, so its
            // own class's implementation runs.
            JNIEnv.CallVoidMethod(Handle,
                    id_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_, __args);

        }

        /// <summary>
        /// Cached delegate for the onInputRequestAborted callback, built at most once per null
        /// check, like the one above.
        /// </summary>
        static Delegate cb_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_;
#pragma warning disable 0169
        /// <summary>
        /// Three IntPtr parameters here: environment, Java this, and the single aborted-data
        /// argument.
        /// </summary>
        static Delegate GetOnInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_Handler()
        {
            if (cb_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_ == null)
                cb_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_);
            return cb_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_;
        }

        /// <summary>
        /// Resolves this and the aborted data from frame-owned handles without taking ownership,
        /// then forwards to OnInputRequestAborted.
        /// </summary>
        private static void n_OnInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IInputRequestListener __this = global::Java.Lang.Object.GetObject<IInputRequestListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            InputRequestAbortedData p0 = global::Java.Lang.Object.GetObject<InputRequestAbortedData>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnInputRequestAborted(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cache for onInputRequestAborted, filled on first use.
        /// </summary>
        IntPtr id_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_;
        /// <summary>
        /// Same call path as OnInputRequest with one argument; the signature takes an
        /// InputRequestAbortedData and returns void.
        /// </summary>
        public unsafe void OnInputRequestAborted(global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestAbortedData p0)
        {
            if (id_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_ == IntPtr.Zero)
                id_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_ = JNIEnv.GetMethodID(class_ref, "onInputRequestAborted", "(Lcom/ixdara/vim/api/device_requests/input/InputRequestAbortedData;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle,
                    id_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_, __args);
        }

        /// <summary>
        /// Static peer table keyed by the Java interface name; as a static readonly field it is set
        /// before java_class_ref or any member reads it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/ixdara/vim/api/listeners/InputRequestListener", typeof(IInputRequestListenerInvoker));
    }

    /// <summary>
    /// Carries the two arguments of an onInputRequest callback to handlers: P0 is the request data,
    /// P1 the receiver passed with it, both read-only and possibly null.
    /// </summary>
    public class InputRequestEventArgs : EventArgs
    {
        public InputRequestEventArgs(global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestData p0, global::Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiver p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }
        global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestData p0;

        public global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestData P0
        {
            get { return p0; }
        }

        global::Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiver p1;

        public global::Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiver P1
        {
            get { return p1; }
        }
    }

    /// <summary>
    /// Carries the single argument of an onInputRequestAborted callback, read-only and possibly
    /// null.
    /// </summary>
    public class InputRequestAbortedEventArgs : EventArgs
    {
        public InputRequestAbortedEventArgs(global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestAbortedData p0)
        {
            this.p0 = p0;
        }
        global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestAbortedData p0;

        public global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestAbortedData P0
        {
            get { return p0; }
        }
    }

    /// <summary>
    /// Managed implementation of InputRequestListener bound to a Java class registered under the
    /// mono package name; Java callers hold the Java object, and its two callbacks reach this class
    /// and are raised as EventHandler calls.
    /// </summary>
    [global::Android.Runtime.Register("mono/com/ixdara/vim/api/listeners/InputRequestListenerImplementor")]
    internal sealed class IInputRequestListenerImplementor : global::Java.Lang.Object, global::Com.Ixdara.Vim.Api.Listeners.IInputRequestListener
    {

        /// <summary>
        /// Creation is split: StartCreateInstance allocates the Java object and returns a local
        /// reference, which TransferLocalRef hands to the base to adopt; FinishCreateInstance then
        /// runs the Java no-argument constructor, signature ()V, on the bound handle.
        /// </summary>
        public IInputRequestListenerImplementor(object sender) : base(
            global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/ixdara/vim/api/listeners/InputRequestListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
            this.sender = sender;
        }
        /// <summary>
        /// Passed as the sender of every handler call; set once at construction and may be null.
        /// </summary>
        object sender;

        /// <summary>
        /// Public delegate fields rather than events, so callers combine or remove handlers
        /// directly; a null field means that callback is dropped without effect.
        /// </summary>
        public EventHandler<InputRequestEventArgs> OnInputRequestHandler;
        public EventHandler<InputRequestAbortedEventArgs> OnInputRequestAbortedHandler;

        /// <summary>
        /// Copies the field to a local before the null check, so a thread clearing it between check
        /// and call cannot cause a NullReferenceException; each call builds a new
        /// InputRequestEventArgs.
        /// </summary>
        public void OnInputRequest(global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestData p0, global::Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiver p1)
        {
            EventHandler<InputRequestEventArgs> __h = OnInputRequestHandler;
            if (__h != null)
                __h(sender, new InputRequestEventArgs(p0, p1));
        }

        /// <summary>
        /// Same copy-then-check pattern for the aborted callback, wrapping its one argument in a
        /// new InputRequestAbortedEventArgs.
        /// </summary>
        public void OnInputRequestAborted(global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestAbortedData p0)
        {
            EventHandler<InputRequestAbortedEventArgs> __h = OnInputRequestAbortedHandler;
            if (__h != null)
                __h(sender, new InputRequestAbortedEventArgs(p0));
        }

        /// <summary>
        /// True only when both handler fields are null, for instance after every handler was
        /// removed; value itself must not be null, since it is dereferenced.
        /// </summary>
        internal static bool __IsEmpty(IInputRequestListenerImplementor value)
        {
            return value.OnInputRequestHandler == null && value.OnInputRequestAbortedHandler == null;
        }
    }
    #endregion

    #region InputResultListener
    /// <summary>
    /// Same wrapping scheme for Java objects that implement InputResultListener, whose callbacks
    /// take an InputFailureResult, an InputResult or a TimeoutReason.
    /// </summary>
    [Register("com/ixdara/vim/api/listeners/InputResultListener", DoNotGenerateAcw = true)]
    internal class IInputResultListenerInvoker : Java.Lang.Object, IInputResultListener
    {
        /// <summary>
        /// Interface class handle, used only by Validate for the instance check.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's class, set in the constructor and released in
        /// Dispose; all three method ID lookups read it.
        /// </summary>
        IntPtr class_ref;

        public static global::Com.Ixdara.Vim.Api.Listeners.IInputResultListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IInputResultListener>(handle, transfer);
        }

        /// <summary>
        /// Rejects a handle whose object does not implement InputResultListener before the base
        /// binds it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.ixdara.vim.api.listeners.InputResultListener"));
            return handle;
        }

        /// <summary>
        /// Deleting and zeroing class_ref first keeps a repeated Dispose from releasing it twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Promotes the object's class to a global reference and drops the frame-bound local one
        /// straight away.
        /// </summary>
        public IInputResultListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate for the Java onFailure callback, created on first request and cached.
        /// </summary>
        static Delegate cb_onFailure_Lcom_ixdara_vim_api_results_InputFailureResult_;
#pragma warning disable 0169
        static Delegate GetOnFailure_Lcom_ixdara_vim_api_results_InputFailureResult_Handler()
        {
            if (cb_onFailure_Lcom_ixdara_vim_api_results_InputFailureResult_ == null)
                cb_onFailure_Lcom_ixdara_vim_api_results_InputFailureResult_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFailure_Lcom_ixdara_vim_api_results_InputFailureResult_);
            return cb_onFailure_Lcom_ixdara_vim_api_results_InputFailureResult_;
        }

        /// <summary>
        /// Resolves this and the failure result without taking ownership of the frame's handles,
        /// then calls OnFailure.
        /// </summary>
        private static void n_OnFailure_Lcom_ixdara_vim_api_results_InputFailureResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IInputResultListener __this = global::Java.Lang.Object.GetObject<IInputResultListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            InputFailureResult p0 = global::Java.Lang.Object.GetObject<InputFailureResult>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure(p0);
        }
#pragma warning restore 0169

        IntPtr id_onFailure_Lcom_ixdara_vim_api_results_InputFailureResult_;
        /// <summary>
        /// Calls onFailure on the Java object, looking the ID up once with a signature taking an
        /// InputFailureResult; null goes across as a zero handle.
        /// </summary>
        public unsafe void OnFailure(global::Com.Ixdara.Vim.Api.Results.InputFailureResult p0)
        {
            if (id_onFailure_Lcom_ixdara_vim_api_results_InputFailureResult_ == IntPtr.Zero)
                id_onFailure_Lcom_ixdara_vim_api_results_InputFailureResult_ = JNIEnv.GetMethodID(class_ref, "onFailure", "(Lcom/ixdara/vim/api/results/InputFailureResult;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle,
                    id_onFailure_Lcom_ixdara_vim_api_results_InputFailureResult_, __args);
        }


        /// <summary>
        /// Delegate for the Java onSuccess callback, cached like the others.
        /// </summary>
        static Delegate cb_onSuccess_Lcom_ixdara_vim_api_results_InputResult_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Lcom_ixdara_vim_api_results_InputResult_Handler()
        {
            if (cb_onSuccess_Lcom_ixdara_vim_api_results_InputResult_ == null)
                cb_onSuccess_Lcom_ixdara_vim_api_results_InputResult_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnSuccess_Lcom_ixdara_vim_api_results_InputResult_);
            return cb_onSuccess_Lcom_ixdara_vim_api_results_InputResult_;
        }

        /// <summary>
        /// Resolves the InputResult peer and forwards it to OnSuccess.
        /// </summary>
        private static void n_OnSuccess_Lcom_ixdara_vim_api_results_InputResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IInputResultListener __this = global::Java.Lang.Object.GetObject<IInputResultListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            InputResult p0 = global::Java.Lang.Object.GetObject<InputResult>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess(p0);
        }
#pragma warning restore 0169

        IntPtr id_onSuccess_Lcom_ixdara_vim_api_results_InputResult_;
        /// <summary>
        /// Calls onSuccess with an InputResult argument, caching its ID on first use.
        /// </summary>
        public unsafe void OnSuccess(global::Com.Ixdara.Vim.Api.Results.InputResult p0)
        {
            if (id_onSuccess_Lcom_ixdara_vim_api_results_InputResult_ == IntPtr.Zero)
                id_onSuccess_Lcom_ixdara_vim_api_results_InputResult_ = JNIEnv.GetMethodID(class_ref, "onSuccess", "(Lcom/ixdara/vim/api/results/InputResult;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle,
                    id_onSuccess_Lcom_ixdara_vim_api_results_InputResult_, __args);
        }


        /// <summary>
        /// Delegate for the Java onTimeout callback, cached on first request.
        /// </summary>
        static Delegate cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
#pragma warning disable 0169
        static Delegate GetOnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_Handler()
        {
            if (cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == null)
                cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_);
            return cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
        }

        /// <summary>
        /// Unlike the other callbacks, the peer is cast to ITimeoutListener before OnTimeout runs,
        /// so the call goes through that interface; a peer without it would throw
        /// InvalidCastException.
        /// </summary>
        private static void n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IInputResultListener __this = global::Java.Lang.Object.GetObject<IInputResultListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            TimeoutReason p0 = global::Java.Lang.Object.GetObject<TimeoutReason>(native_p0, JniHandleOwnership.DoNotTransfer);
            ((ITimeoutListener)__this).OnTimeout(p0);
        }
#pragma warning restore 0169

        IntPtr id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
        /// <summary>
        /// Calls onTimeout with a TimeoutReason argument; the ID is resolved on the object's own
        /// class and cached per instance.
        /// </summary>
        public unsafe void OnTimeout(global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0)
        {
            if (id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == IntPtr.Zero)
                id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNIEnv.GetMethodID(class_ref, "onTimeout", "(Lcom/ixdara/vim/api/common/TimeoutReason;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle,
                    id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_, __args);
        }

        /// <summary>
        /// Peer table keyed by the InputResultListener name, read by java_class_ref, JniPeerMembers
        /// and ThresholdType.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/ixdara/vim/api/listeners/InputResultListener", typeof(IInputResultListenerInvoker));
    }
    #endregion

    #region LoginResultListener
    /// <summary>
    /// Same wrapping scheme for Java objects that implement LoginResultListener, with callbacks
    /// taking a LoginFailureResult, a LoginResult or a TimeoutReason.
    /// </summary>
    [Register("com/ixdara/vim/api/listeners/LoginResultListener", DoNotGenerateAcw = true)]
    internal class ILoginResultListenerInvoker : Java.Lang.Object, ILoginResultListener
    {
        /// <summary>
        /// Interface class handle, read only by Validate.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global class reference whose lifetime runs from the constructor to Dispose.
        /// </summary>
        IntPtr class_ref;

        public static global::Com.Ixdara.Vim.Api.Listeners.ILoginResultListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ILoginResultListener>(handle, transfer);
        }

        /// <summary>
        /// A handle of any other Java type throws InvalidCastException naming its class, before the
        /// peer is bound.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.ixdara.vim.api.listeners.LoginResultListener"));
            return handle;
        }

        /// <summary>
        /// Class reference is released before the object handle and zeroed against a second
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Local class reference lives only for this JNI frame, so it is kept as a global one and
        /// the local one is deleted.
        /// </summary>
        public ILoginResultListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate for the Java onFailure callback of the login listener, cached after first
        /// creation.
        /// </summary>
        static Delegate cb_onFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_;
#pragma warning disable 0169
        static Delegate GetOnFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_Handler()
        {
            if (cb_onFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_ == null)
                cb_onFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_);
            return cb_onFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_;
        }

        /// <summary>
        /// Resolves the LoginFailureResult peer without owning its handle and calls OnFailure.
        /// </summary>
        private static void n_OnFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILoginResultListener __this = global::Java.Lang.Object.GetObject<ILoginResultListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            LoginFailureResult p0 = global::Java.Lang.Object.GetObject<LoginFailureResult>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure(p0);
        }
#pragma warning restore 0169

        IntPtr id_onFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_;
        /// <summary>
        /// Calls onFailure with a LoginFailureResult; the signature's result type differs from the
        /// input listener's onFailure, so each invoker keeps its own ID.
        /// </summary>
        public unsafe void OnFailure(global::Com.Ixdara.Vim.Api.Results.LoginFailureResult p0)
        {
            if (id_onFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_ == IntPtr.Zero)
                id_onFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_ = JNIEnv.GetMethodID(class_ref, "onFailure", "(Lcom/ixdara/vim/api/results/LoginFailureResult;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle,
                    id_onFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_, __args);
        }


        /// <summary>
        /// Delegate for the login onSuccess callback, created once.
        /// </summary>
        static Delegate cb_onSuccess_Lcom_ixdara_vim_api_results_LoginResult_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Lcom_ixdara_vim_api_results_LoginResult_Handler()
        {
            if (cb_onSuccess_Lcom_ixdara_vim_api_results_LoginResult_ == null)
                cb_onSuccess_Lcom_ixdara_vim_api_results_LoginResult_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnSuccess_Lcom_ixdara_vim_api_results_LoginResult_);
            return cb_onSuccess_Lcom_ixdara_vim_api_results_LoginResult_;
        }

        /// <summary>
        /// Forwards a Java onSuccess call carrying a LoginResult to the managed peer.
        /// </summary>
        private static void n_OnSuccess_Lcom_ixdara_vim_api_results_LoginResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILoginResultListener __this = global::Java.Lang.Object.GetObject<ILoginResultListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            LoginResult p0 = global::Java.Lang.Object.GetObject<LoginResult>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess(p0);
        }
#pragma warning restore 0169

        IntPtr id_onSuccess_Lcom_ixdara_vim_api_results_LoginResult_;
        /// <summary>
        /// Calls onSuccess with a LoginResult, caching its ID on the first call.
        /// </summary>
        public unsafe void OnSuccess(global::Com.Ixdara.Vim.Api.Results.LoginResult p0)
        {
            if (id_onSuccess_Lcom_ixdara_vim_api_results_LoginResult_ == IntPtr.Zero)
                id_onSuccess_Lcom_ixdara_vim_api_results_LoginResult_ = JNIEnv.GetMethodID(class_ref, "onSuccess", "(Lcom/ixdara/vim/api/results/LoginResult;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle,
                    id_onSuccess_Lcom_ixdara_vim_api_results_LoginResult_, __args);
        }


        /// <summary>
        /// Delegate for the login listener's onTimeout callback.
        /// </summary>
        static Delegate cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
#pragma warning disable 0169
        static Delegate GetOnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_Handler()
        {
            if (cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == null)
                cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_);
            return cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
        }

        /// <summary>
        /// Dispatches through ITimeoutListener, as in the input result invoker; the cast throws
        /// InvalidCastException if the peer lacks that interface.
        /// </summary>
        private static void n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILoginResultListener __this = global::Java.Lang.Object.GetObject<ILoginResultListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            TimeoutReason p0 = global::Java.Lang.Object.GetObject<TimeoutReason>(native_p0, JniHandleOwnership.DoNotTransfer);
            ((ITimeoutListener)__this).OnTimeout(p0);
        }
#pragma warning restore 0169

        IntPtr id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
        /// <summary>
        /// Calls onTimeout with a TimeoutReason; a null reason reaches Java as null.
        /// </summary>
        public unsafe void OnTimeout(global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0)
        {
            if (id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == IntPtr.Zero)
                id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNIEnv.GetMethodID(class_ref, "onTimeout", "(Lcom/ixdara/vim/api/common/TimeoutReason;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle,
                    id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_, __args);
        }

        /// <summary>
        /// Peer table keyed by the LoginResultListener name, set before any member of this invoker
        /// reads it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/ixdara/vim/api/listeners/LoginResultListener", typeof(ILoginResultListenerInvoker));
    }
    #endregion

}
