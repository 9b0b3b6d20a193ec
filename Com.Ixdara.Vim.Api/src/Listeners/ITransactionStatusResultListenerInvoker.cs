/*
 * Wraps a Java object that implements the transaction-status listener interface so managed code
 * can call its onSuccess, onFailure and onTimeout methods through JNI. It also supplies static
 * entry points that carry calls made from Java into a managed implementation of the same
 * interface. The constructor first checks the handle's type, then keeps the object's runtime class
 * as a global reference. Each outgoing call looks up its method ID on that class once, caches the
 * ID on the instance, and invokes it with a single object argument. Dispose releases the class
 * reference, so outgoing calls belong before it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Results;
using Java.Interop;
using Java.Lang;
namespace Com.Ixdara.Vim.Api.Listeners {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/listeners/TransactionStatusResultListener", DoNotGenerateAcw=true)]
	internal class ITransactionStatusResultListenerInvoker : Java.Lang.Object, ITransactionStatusResultListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// released in Dispose; every method ID lookup in this instance goes through it, and
		/// IntPtr.Zero means it has been released.
		/// </summary>
		IntPtr class_ref;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TransactionStatusResultListener']"
		static IntPtr java_class_ref {
			// Resolves the Java interface type through _members; Validate tests incoming handles
			// against it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the wrapped object's own class rather than the interface
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for handle, with transfer deciding whether ownership of that
		/// JNI reference passes to the peer.
		/// </summary>
		public static new ITransactionStatusResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITransactionStatusResultListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// interface fails with InvalidCastException naming its actual class before any peer state
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixdara.vim.api.listeners.TransactionStatusResultListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking and then zeroing class_ref lets Dispose run more than once without deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransactionStatusResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the one delegate for the Java-to-managed onFailure path once it has been built.
		/// </summary>
		static Delegate cb_onFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_Handler ()
		{
			// Built on first request and kept in the static field, so later requests get the same
			// delegate and it stays reachable while Java may call it.
			if (cb_onFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_ == null)
				cb_onFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_);
			return cb_onFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_;
		}

		/// <summary>
		/// Entry point for a Java call to onFailure: maps the Java this and argument to managed
		/// objects without taking ownership of either JNI reference, then dispatches to the managed
		/// implementation.
		/// </summary>
		static void n_OnFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITransactionStatusResultListener __this = global::Java.Lang.Object.GetObject<ITransactionStatusResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TransactionStatusFailureResult p0 = global::Java.Lang.Object.GetObject<TransactionStatusFailureResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_;
		public unsafe void OnFailure (TransactionStatusFailureResult p0)
		{
			// IntPtr.Zero marks an ID not looked up yet; the signature selects onFailure taking
			// one TransactionStatusFailureResult and returning void.
			if (id_onFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_ == IntPtr.Zero)
				id_onFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/ixdara/vim/api/results/TransactionStatusFailureResult;)V");
			// A single stack slot holds the argument; it only has to live for the duration of
			// CallVoidMethod.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_, __args);
		}

		static Delegate cb_onSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_Handler ()
		{
			if (cb_onSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_ == null)
				cb_onSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_);
			return cb_onSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_;
		}

		/// <summary>
		/// Same inbound path as onFailure, converting the argument to TransactionStatusResult
		/// before calling OnSuccess.
		/// </summary>
		static void n_OnSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITransactionStatusResultListener __this = global::Java.Lang.Object.GetObject<ITransactionStatusResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TransactionStatusResult p0 = global::Java.Lang.Object.GetObject<TransactionStatusResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_;
		public unsafe void OnSuccess (TransactionStatusResult p0)
		{
			// Cached separately from the other IDs because each Java method has its own ID on
			// class_ref.
			if (id_onSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_ == IntPtr.Zero)
				id_onSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/ixdara/vim/api/results/TransactionStatusResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_, __args);
		}

		static Delegate cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
#pragma warning disable 0169
		static Delegate GetOnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_Handler ()
		{
			if (cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == null)
				cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_);
			return cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		}

		/// <summary>
		/// Inbound onTimeout: the Java argument becomes a managed TimeoutReason before OnTimeout is
		/// called.
		/// </summary>
		static void n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITransactionStatusResultListener __this = global::Java.Lang.Object.GetObject<ITransactionStatusResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TimeoutReason p0 = global::Java.Lang.Object.GetObject<TimeoutReason> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTimeout (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		public unsafe void OnTimeout (TimeoutReason p0)
		{
			if (id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == IntPtr.Zero)
				id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNIEnv.GetMethodID (class_ref, "onTimeout", "(Lcom/ixdara/vim/api/common/TimeoutReason;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixdara/vim/api/listeners/TransactionStatusResultListener", typeof (ITransactionStatusResultListenerInvoker));
	}
}
