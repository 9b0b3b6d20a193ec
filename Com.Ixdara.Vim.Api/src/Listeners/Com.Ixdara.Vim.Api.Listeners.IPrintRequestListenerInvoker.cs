/*
 * Lets managed code call onPrintRequest on a Java object that implements PrintRequestListener, and
 * routes Java calls of that method to a managed IPrintRequestListener. Construction validates the
 * handle's type and keeps a global reference to its class until Dispose. The method ID is looked
 * up once per instance and cached. Both arguments are passed as handles, with zero standing for
 * null.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='PrintRequestListener']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/listeners/PrintRequestListener", DoNotGenerateAcw=true)]
	internal class IPrintRequestListenerInvoker : global::Java.Lang.Object, global::Com.Ixdara.Vim.Api.Listeners.IPrintRequestListener {

		/// <summary>
		/// Resolves to the PrintRequestListener interface type from _members; Validate checks
		/// incoming handles against it, while class_ref holds the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this wrapper: set in the constructor, used for method
		/// lookup, deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Ixdara.Vim.Api.Listeners.IPrintRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IPrintRequestListener> (handle, transfer);
		}

		/// <summary>
		/// Called before the base constructor stores the handle, so an object of the wrong Java
		/// type throws InvalidCastException naming its real class instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "com.ixdara.vim.api.listeners.PrintRequestListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a second Dispose from freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrintRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame, so it is copied to
			// a global reference and then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, lazily built delegate wrapping n_OnPrintRequest; its action takes four pointers:
		/// the environment, the receiver and the two arguments.
		/// </summary>
		static Delegate cb_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_;
		static Delegate GetOnPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_Handler ()
		{
			if (cb_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_ == null)
				cb_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_);
			return cb_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_;
		}

		/// <summary>
		/// Receives onPrintRequest from Java. It resolves the request data and the receiver peers
		/// with DoNotTransfer, so the caller keeps the JNI references, then invokes OnPrintRequest
		/// on the managed object behind native__this.
		/// </summary>
		static void n_OnPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.Listeners.IPrintRequestListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IPrintRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintRequest (p0, p1);
		}

		/// <summary>
		/// Per-instance method ID cache; zero until the first OnPrintRequest call.
		/// </summary>
		IntPtr id_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_;
		public unsafe void OnPrintRequest (global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData p0, global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver p1)
		{
			// The signature lists PrintRequestData then PrintReceiver and returns void; the
			// argument order in __args must follow it.
			if (id_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_ == IntPtr.Zero)
				id_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_ = JNIEnv.GetMethodID (class_ref, "onPrintRequest", "(Lcom/ixdara/vim/api/device_requests/print/PrintRequestData;Lcom/ixdara/vim/api/device_requests/print/PrintReceiver;)V");
			// Two stack slots, one per argument, valid only for this call; a null argument becomes
			// a null Java reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_, __args);
		}

		/// <summary>
		/// Links the JNI interface name to this invoker type; the name must equal the one in the
		/// Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixdara/vim/api/listeners/PrintRequestListener", typeof (IPrintRequestListenerInvoker));
	}
}
