/*
 * Lets managed code call the onSuccess, onFailure and onTimeout methods of a Java object that
 * implements LogoutResultListener, and lets calls to those methods arriving from Java reach a
 * managed ILogoutResultListener. The constructor first checks the handle's Java type, then keeps a
 * global reference to the object's runtime class, which later method lookups use and Dispose
 * releases. Each outgoing call looks up its JNI method ID on first use and caches it. It then puts
 * the argument's handle, or zero for null, into a one-slot argument array and invokes the void
 * method. Each incoming static callback resolves managed peers for the receiver and argument
 * without taking ownership of their references, then forwards to the matching interface method.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='LogoutResultListener']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/listeners/LogoutResultListener", DoNotGenerateAcw=true)]
	internal class ILogoutResultListenerInvoker : global::Java.Lang.Object, global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener {

		/// <summary>
		/// Resolves to the LogoutResultListener interface type held by _members, not to the
		/// object's concrete class; Validate tests incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object that the constructor captured,
		/// not the interface type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference created in the constructor, used by every GetMethodID lookup below, and
		/// deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the existing or a new managed wrapper
		/// already typed as ILogoutResultListener; transfer states who owns the handle afterwards.
		/// </summary>
		public static new global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose Java object does not implement
		/// LogoutResultListener throws InvalidCastException naming its actual class before the
		/// wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "com.ixdara.vim.api.listeners.LogoutResultListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before base disposal; zeroing it means a repeated Dispose
		/// skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILogoutResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference for the wrapper's lifetime and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by all instances: the delegate wrapping n_OnFailure is built on the
		/// first request and reused afterwards.
		/// </summary>
		static Delegate cb_onFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_;
		static Delegate GetOnFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_Handler ()
		{
			if (cb_onFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_ == null)
				cb_onFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_);
			return cb_onFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_;
		}

		/// <summary>
		/// Receives onFailure calls from Java. Both peers are looked up with DoNotTransfer, so the
		/// JNI references stay owned by the caller, and the call goes to whatever managed object
		/// backs native__this.
		/// </summary>
		static void n_OnFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Results.LogoutFailureResult p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LogoutFailureResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}

		/// <summary>
		/// Per-instance cache of the onFailure method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_;
		public unsafe void OnFailure (global::Com.Ixdara.Vim.Api.Results.LogoutFailureResult p0)
		{
			// The lookup uses the signature of a method taking one LogoutFailureResult and
			// returning void; the name or signature must match the Java interface or GetMethodID
			// fails.
			if (id_onFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_ == IntPtr.Zero)
				id_onFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/ixdara/vim/api/results/LogoutFailureResult;)V");
			// Argument slot lives on the stack for this call only; a null p0 is passed to Java as
			// a null reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_, __args);
		}

		/// <summary>
		/// Same lazy, shared delegate cache as for onFailure, here wrapping n_OnSuccess.
		/// </summary>
		static Delegate cb_onSuccess_Lcom_ixdara_vim_api_results_LogoutResult_;
		static Delegate GetOnSuccess_Lcom_ixdara_vim_api_results_LogoutResult_Handler ()
		{
			if (cb_onSuccess_Lcom_ixdara_vim_api_results_LogoutResult_ == null)
				cb_onSuccess_Lcom_ixdara_vim_api_results_LogoutResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_ixdara_vim_api_results_LogoutResult_);
			return cb_onSuccess_Lcom_ixdara_vim_api_results_LogoutResult_;
		}

		/// <summary>
		/// Incoming onSuccess: resolves peers without taking ownership and forwards to OnSuccess.
		/// </summary>
		static void n_OnSuccess_Lcom_ixdara_vim_api_results_LogoutResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Results.LogoutResult p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Results.LogoutResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}

		IntPtr id_onSuccess_Lcom_ixdara_vim_api_results_LogoutResult_;
		public unsafe void OnSuccess (global::Com.Ixdara.Vim.Api.Results.LogoutResult p0)
		{
			// Cached on first call, like the onFailure ID, using a signature that takes one
			// LogoutResult.
			if (id_onSuccess_Lcom_ixdara_vim_api_results_LogoutResult_ == IntPtr.Zero)
				id_onSuccess_Lcom_ixdara_vim_api_results_LogoutResult_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/ixdara/vim/api/results/LogoutResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lcom_ixdara_vim_api_results_LogoutResult_, __args);
		}

		/// <summary>
		/// Lazy, shared delegate cache for n_OnTimeout.
		/// </summary>
		static Delegate cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		static Delegate GetOnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_Handler ()
		{
			if (cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == null)
				cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_);
			return cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		}

		/// <summary>
		/// Incoming onTimeout: the TimeoutReason peer is resolved without taking ownership before
		/// forwarding.
		/// </summary>
		static void n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TimeoutReason> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTimeout (p0);
		}

		IntPtr id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		public unsafe void OnTimeout (global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0)
		{
			// The signature takes a TimeoutReason from the common package, unlike the other two
			// methods, whose arguments come from the results package.
			if (id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == IntPtr.Zero)
				id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNIEnv.GetMethodID (class_ref, "onTimeout", "(Lcom/ixdara/vim/api/common/TimeoutReason;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_, __args);
		}

		/// <summary>
		/// Pairs the JNI interface name with this type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it, so the name must match the Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixdara/vim/api/listeners/LogoutResultListener", typeof (ILogoutResultListenerInvoker));
	}
}
