/*
 * Lets managed code hold and call a Java object that implements ResetContextResultListener, and
 * lets Java call managed implementations of that interface. Outgoing calls go through the public
 * methods, which look up a method ID on the object's own class on first use and call it through
 * JNI. Incoming calls arrive at the static n_ methods, whose delegates the Get..._Handler methods
 * build once and cache. The constructor validates the handle and keeps a global reference to the
 * object's class in class_ref, which every outgoing call needs and Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners
{
	/// <summary>
	/// DoNotGenerateAcw stops a Java wrapper class being emitted, since this type only wraps
	/// objects that already exist in Java.
	/// </summary>
	[Register ("com/ixdara/vim/api/listeners/ResetContextResultListener", DoNotGenerateAcw=true)]
	internal class IResetContextResultListenerInvoker : global::Java.Lang.Object, global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener {
		/// <summary>
		/// Keyed on the interface name. java_class_ref reads the interface class from it for
		/// Validate, and outgoing calls use the per-object class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/ixdara/vim/api/listeners/ResetContextResultListener", typeof (IResetContextResultListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, not the interface class from _members, so it reads
		/// IntPtr.Zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. Every method ID below is
		/// looked up on it, so it has to be set before any outgoing call, and the constructor sets
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object already bound to the handle, or wraps the handle, typed as
		/// this listener interface; transfer decides who owns the reference afterwards.
		/// </summary>
		public static new global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object does not implement the
		/// interface is rejected before any wrapper state exists; the exception message names the
		/// object's actual class and the interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixdara.vim.api.listeners.ResetContextResultListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes the field before the base dispose, so a second
		/// Dispose sees IntPtr.Zero and skips the delete instead of freeing the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// base(Validate(handle), transfer) runs first, so Handle is valid by the time the body
		/// asks JNI for the object's class.
		/// </summary>
		public IResetContextResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame.
			// It is promoted to a global reference so that class_ref outlives this call, and the
			// local one is then freed so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed onFailure calls. Because it is static, one delegate
		/// serves every instance.
		/// </summary>
		static Delegate cb_onFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_;
		/// <summary>
		/// Builds the delegate on the first request and returns the same one afterwards.
		/// CreateDelegate wraps n_OnFailure with the runtime's exception handling for the JNI
		/// boundary. The runtime finds this method through the connector name in a Register
		/// attribute.
		/// </summary>
		static Delegate GetOnFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_Handler ()
		{
			if (cb_onFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_ == null)
				cb_onFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_);
			return cb_onFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_;
		}

		/// <summary>
		/// Entry point for a Java call to onFailure on a managed implementation. It resolves the
		/// managed this and the argument from their handles with DoNotTransfer, because JNI owns
		/// those local references, then dispatches through the interface.
		/// </summary>
		static void n_OnFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Results.ResetContextFailureResult p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.ResetContextFailureResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}

		/// <summary>
		/// Per-instance cache of the Java method ID. IntPtr.Zero means it has not been looked up
		/// yet, so GetMethodID runs only on the first call.
		/// </summary>
		IntPtr id_onFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_;
		/// <summary>
		/// Calls onFailure on the wrapped Java object. The single argument goes into a
		/// stack-allocated JValue array that lasts only for this call, and the descriptor must
		/// match the Java method exactly or the lookup fails.
		/// </summary>
		public unsafe void OnFailure (global::Com.Ixdara.Vim.Api.Results.ResetContextFailureResult p0)
		{
			if (id_onFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_ == IntPtr.Zero)
				id_onFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/ixdara/vim/api/results/ResetContextFailureResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_, __args);
		}

		static Delegate cb_onSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_;
		static Delegate GetOnSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_Handler ()
		{
			if (cb_onSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_ == null)
				cb_onSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_);
			return cb_onSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_;
		}

		/// <summary>
		/// Mirror of the onFailure entry point for a ResetContextResult argument: both handles are
		/// resolved without taking ownership.
		/// </summary>
		static void n_OnSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Results.ResetContextResult p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.ResetContextResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}

		IntPtr id_onSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_;
		/// <summary>
		/// Follows the same lookup-then-call path as OnFailure and differs only in the method name
		/// and descriptor; those two strings must change together.
		/// </summary>
		public unsafe void OnSuccess (global::Com.Ixdara.Vim.Api.Results.ResetContextResult p0)
		{
			if (id_onSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_ == IntPtr.Zero)
				id_onSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/ixdara/vim/api/results/ResetContextResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_, __args);
		}

		/// <summary>
		/// The display, input, print and timeout callbacks come from the interfaces this listener
		/// extends, and the invoker forwards each one so that the wrapper satisfies the whole
		/// interface.
		/// </summary>
		static Delegate cb_onDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_;
		static Delegate GetOnDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_Handler ()
		{
			if (cb_onDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_ == null)
				cb_onDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_);
			return cb_onDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_;
		}

		/// <summary>
		/// Called from Java with a DisplayRequestData handle; the argument is wrapped, then passed
		/// to the managed OnDisplayRequest.
		/// </summary>
		static void n_OnDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayRequestData p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayRequestData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplayRequest (p0);
		}

		IntPtr id_onDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_;
		/// <summary>
		/// One argument, so a one-slot JValue array; the method ID is cached in its own field,
		/// separate from the other callbacks.
		/// </summary>
		public unsafe void OnDisplayRequest (global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayRequestData p0)
		{
			if (id_onDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_ == IntPtr.Zero)
				id_onDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_ = JNIEnv.GetMethodID (class_ref, "onDisplayRequest", "(Lcom/ixdara/vim/api/device_requests/display/DisplayRequestData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_, __args);
		}

		static Delegate cb_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_;
		/// <summary>
		/// The delegate has four IntPtr parameters, the JNI env, the Java this, then the data and
		/// receiver handles, and its shape must match n_OnInputRequest.
		/// </summary>
		static Delegate GetOnInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_Handler ()
		{
			if (cb_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_ == null)
				cb_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_);
			return cb_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_;
		}

		/// <summary>
		/// Both arguments are resolved separately, and the receiver arrives as an IInputReceiver
		/// wrapper instead of a concrete class.
		/// </summary>
		static void n_OnInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestData p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnInputRequest (p0, p1);
		}

		IntPtr id_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_;
		public unsafe void OnInputRequest (global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestData p0, global::Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiver p1)
		{
			if (id_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_ == IntPtr.Zero)
				id_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_ = JNIEnv.GetMethodID (class_ref, "onInputRequest", "(Lcom/ixdara/vim/api/device_requests/input/InputRequestData;Lcom/ixdara/vim/api/device_requests/input/InputReceiver;)V");
			// Two slots in descriptor order, request data first and receiver second; swapping them
			// would pass objects of the wrong Java type.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_, __args);
		}

		static Delegate cb_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_;
		static Delegate GetOnInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_Handler ()
		{
			if (cb_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_ == null)
				cb_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_);
			return cb_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_;
		}

		/// <summary>
		/// Entry point for onInputRequestAborted; only the aborted data is passed, with no
		/// receiver.
		/// </summary>
		static void n_OnInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestAbortedData p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestAbortedData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInputRequestAborted (p0);
		}

		IntPtr id_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_;
		/// <summary>
		/// Looks up the method ID once per instance on class_ref, then calls with a single
		/// argument.
		/// </summary>
		public unsafe void OnInputRequestAborted (global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestAbortedData p0)
		{
			if (id_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_ == IntPtr.Zero)
				id_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_ = JNIEnv.GetMethodID (class_ref, "onInputRequestAborted", "(Lcom/ixdara/vim/api/device_requests/input/InputRequestAbortedData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_, __args);
		}

		static Delegate cb_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_;
		static Delegate GetOnPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_Handler ()
		{
			if (cb_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_ == null)
				cb_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_);
			return cb_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_;
		}

		/// <summary>
		/// Has the same two-argument layout as the input request entry point, with print data and a
		/// print receiver.
		/// </summary>
		static void n_OnPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintRequest (p0, p1);
		}

		IntPtr id_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_;
		/// <summary>
		/// The descriptor lists PrintRequestData before PrintReceiver, and the JValue slots below
		/// follow that order.
		/// </summary>
		public unsafe void OnPrintRequest (global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData p0, global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver p1)
		{
			if (id_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_ == IntPtr.Zero)
				id_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_ = JNIEnv.GetMethodID (class_ref, "onPrintRequest", "(Lcom/ixdara/vim/api/device_requests/print/PrintRequestData;Lcom/ixdara/vim/api/device_requests/print/PrintReceiver;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_, __args);
		}

		static Delegate cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		static Delegate GetOnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_Handler ()
		{
			if (cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == null)
				cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_);
			return cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		}

		/// <summary>
		/// The TimeoutReason enum constant arrives as an object handle like any other argument and
		/// is wrapped as the managed enum type.
		/// </summary>
		static void n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TimeoutReason> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTimeout (p0);
		}

		IntPtr id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		/// <summary>
		/// Calls onTimeout with one enum argument. Like every outgoing call here, it depends on
		/// class_ref still being set.
		/// </summary>
		public unsafe void OnTimeout (global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0)
		{
			if (id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == IntPtr.Zero)
				id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNIEnv.GetMethodID (class_ref, "onTimeout", "(Lcom/ixdara/vim/api/common/TimeoutReason;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_, __args);
		}
	}

}
