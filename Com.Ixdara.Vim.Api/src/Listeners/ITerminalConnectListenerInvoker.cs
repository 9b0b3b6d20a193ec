/*
 * Wraps a Java object that implements the TerminalConnectListener interface so managed code can
 * call it as an ITerminalConnectListener, and holds the callback that lets Java reach a managed
 * implementation. The constructor rejects any handle whose object does not implement the
 * interface, then keeps a global reference to that object's concrete class. OnTerminalConnect
 * looks up its method ID on that class and calls the Java method through JNI, and Dispose releases
 * the class reference. In the other direction, the cached delegate points at n_OnTerminalConnect,
 * which finds the managed peers for the Java receiver and the event and calls their
 * OnTerminalConnect.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Ixdara.Vim.Api.Events;
using Java.Interop;
using Java.Lang;
namespace Com.Ixdara.Vim.Api.Listeners {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/listeners/TerminalConnectListener", DoNotGenerateAcw=true)]
	internal class ITerminalConnectListenerInvoker : Java.Lang.Object, ITerminalConnectListener {
		/// <summary>
		/// Global reference to the wrapped object's concrete class, not to the interface, released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TerminalConnectListener']"
		static IntPtr java_class_ref {
			// Handle of the interface class itself, used only by Validate for the instance check.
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

		public static new ITerminalConnectListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITerminalConnectListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that does not implement the
		/// interface throws InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixdara.vim.api.listeners.TerminalConnectListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITerminalConnectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference lasts only for the current native frame, so it is promoted
			// to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_;
#pragma warning disable 0169
		static Delegate GetOnTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_Handler ()
		{
			if (cb_onTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_ == null)
				cb_onTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_);
			return cb_onTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_;
		}

		static void n_OnTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles still belong to the Java caller, so DoNotTransfer leaves their release
			// to Java.
			ITerminalConnectListener __this = global::Java.Lang.Object.GetObject<ITerminalConnectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TerminalConnectEvent p0 = global::Java.Lang.Object.GetObject<TerminalConnectEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTerminalConnect (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_;
		public unsafe void OnTerminalConnect (TerminalConnectEvent p0)
		{
			// The method ID is resolved once per instance against class_ref and then cached; zero
			// means it has not been looked up yet.
			if (id_onTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_ == IntPtr.Zero)
				id_onTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_ = JNIEnv.GetMethodID (class_ref, "onTerminalConnect", "(Lcom/ixdara/vim/api/events/TerminalConnectEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_, __args);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixdara/vim/api/listeners/TerminalConnectListener", typeof (ITerminalConnectListenerInvoker));
	}
}
