/*
 * Lets a Java TimeoutListener and .NET code call each other through JNI. ITimeoutListenerInvoker
 * wraps an existing Java object that implements the interface: its constructor checks the handle
 * and keeps a global reference to the object's class, and OnTimeout looks up the Java method on
 * first use and calls it. The static n_ method runs the other way, turning a native call into a
 * call on the managed peer. ITimeoutListenerImplementor creates a Java-visible object whose
 * OnTimeout raises a .NET EventHandler with the stored sender and a TimeoutEventArgs carrying the
 * reason.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TimeoutListener']"
	[Register ("com/ixdara/vim/api/listeners/TimeoutListener", DoNotGenerateAcw=true)]
	internal class ITimeoutListenerInvoker : global::Java.Lang.Object, global::Com.Ixdara.Vim.Api.Listeners.ITimeoutListener {
		
		/// <summary>
		/// Describes the Java interface by its JNI name; java_class_ref and ThresholdType both read
		/// from this one static instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/ixdara/vim/api/listeners/TimeoutListener", typeof (ITimeoutListenerInvoker));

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

		IntPtr class_ref;

		public static new global::Com.Ixdara.Vim.Api.Listeners.ITimeoutListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ITimeoutListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object is not a
		/// TimeoutListener throws InvalidCastException, naming both classes, before the wrapper
		/// keeps the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixdara.vim.api.listeners.TimeoutListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete means a second Dispose finds IntPtr.Zero and skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITimeoutListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one for later OnTimeout calls and the local
			// copy is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		static Delegate GetOnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_Handler ()
		{
			if (cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == null)
				cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_);
			return cb_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		}

		/// <summary>
		/// Both handles belong to the calling JNI frame, so they are wrapped with DoNotTransfer and
		/// the managed objects do not take ownership of them.
		/// </summary>
		static void n_OnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixdara.Vim.Api.Listeners.ITimeoutListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ITimeoutListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.TimeoutReason> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTimeout (p0);
		}

		IntPtr id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TimeoutListener']/method[@name='onTimeout' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TimeoutReason']]"
		public unsafe void OnTimeout (global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0)
		{
			// The method ID is resolved once per wrapper from the object's own class and then
			// reused; the signature means one TimeoutReason argument and a void return.
			if (id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ == IntPtr.Zero)
				id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_ = JNIEnv.GetMethodID (class_ref, "onTimeout", "(Lcom/ixdara/vim/api/common/TimeoutReason;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_, __args);
		}
	}
	
	
	[global::Android.Runtime.Register ("mono/com/ixdara/vim/api/listeners/TimeoutListenerImplementor")]
	internal sealed class ITimeoutListenerImplementor
		: global::Java.Lang.Object, global::Com.Ixdara.Vim.Api.Listeners.ITimeoutListener {
		
		object sender;

		public ITimeoutListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ixdara/vim/api/listeners/TimeoutListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java object is created in two steps: the base takes over the local reference
			// from the start step, and the finish step runs the no-argument constructor on the
			// resulting Handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<TimeoutEventArgs> Handler;

		public void OnTimeout (global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0)
		{
			// Reading Handler into a local means the null check and the call see the same
			// delegate; with no handler the timeout is dropped.
			global::System.EventHandler<TimeoutEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new TimeoutEventArgs (p0));
		}

		internal static bool __IsEmpty (ITimeoutListenerImplementor value)
		{
			// Reads value.Handler directly, so value must not be null.
			return value.Handler == null;
		}
	}

	public class TimeoutEventArgs : global::System.EventArgs {

		public TimeoutEventArgs (global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0)
		{
			this.p0 = p0;
		}

		global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0;
		public global::Com.Ixdara.Vim.Api.Common.TimeoutReason P0 {
			get { return p0; }
		}
	}

}
