/*
 * Lets managed code drive a Java object that implements the VimListener interface through
 * IVimListener, for its two events, terminal ready and Vim error. It also lets Java call back into
 * a managed implementation of the same two methods. Construction validates the handle against the
 * interface and pins the object's concrete class with a global reference. Each outgoing call
 * resolves its own method ID against that class on first use and invokes it through JNI. Each
 * incoming path has a static delegate, created once when first requested, that points at an n_
 * method; that method turns the raw handles into managed peers and calls the matching interface
 * method.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Ixdara.Vim.Api.Events;
using Java.Interop;
using Java.Lang;
namespace Com.Ixdara.Vim.Api.Listeners {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/listeners/VimListener", DoNotGenerateAcw=true)]
	internal class IVimListenerInvoker : Java.Lang.Object, IVimListener {
		/// <summary>
		/// Shared by both outgoing calls for their method-ID lookups, and zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimListener']"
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

		public static new IVimListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVimListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check is made against the interface class, so an object of any Java class that
			// implements VimListener passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixdara.vim.api.listeners.VimListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released before the base disposes the object handle, and it
			// is reset so that a second Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVimListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is the validated reference the base constructor just stored; its local class
			// reference is swapped for a global one that outlives this native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns that same instance on every later
		/// one.
		/// </summary>
		static Delegate GetOnTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_Handler ()
		{
			if (cb_onTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_ == null)
				cb_onTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_);
			return cb_onTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_;
		}

		static void n_OnTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver and event handles stay owned by the Java caller, so both use
			// DoNotTransfer.
			IVimListener __this = global::Java.Lang.Object.GetObject<IVimListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TerminalReadyEvent p0 = global::Java.Lang.Object.GetObject<TerminalReadyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTerminalReady (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_;
		public unsafe void OnTerminalReady (TerminalReadyEvent p0)
		{
			// The lookup uses the method name plus a JNI signature that takes one
			// TerminalReadyEvent and returns void, and the result is cached on this instance.
			if (id_onTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_ == IntPtr.Zero)
				id_onTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_ = JNIEnv.GetMethodID (class_ref, "onTerminalReady", "(Lcom/ixdara/vim/api/events/TerminalReadyEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_, __args);
		}

		static Delegate cb_onVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_;
#pragma warning disable 0169
		static Delegate GetOnVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_Handler ()
		{
			if (cb_onVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_ == null)
				cb_onVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_);
			return cb_onVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_;
		}

		/// <summary>
		/// Same path as n_OnTerminalReady, but the argument handle is wrapped as a VimErrorEvent
		/// and passed to OnVimError.
		/// </summary>
		static void n_OnVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVimListener __this = global::Java.Lang.Object.GetObject<IVimListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			VimErrorEvent p0 = global::Java.Lang.Object.GetObject<VimErrorEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVimError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_;
		public unsafe void OnVimError (VimErrorEvent p0)
		{
			if (id_onVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_ == IntPtr.Zero)
				id_onVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_ = JNIEnv.GetMethodID (class_ref, "onVimError", "(Lcom/ixdara/vim/api/events/VimErrorEvent;)V");
			// A one-slot argument array on the stack carries the event's Java reference to
			// CallVoidMethod.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_, __args);
		}

		/// <summary>
		/// Keyed by the interface's JNI name; java_class_ref and ThresholdType both read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixdara/vim/api/listeners/VimListener", typeof (IVimListenerInvoker));
	}
}
