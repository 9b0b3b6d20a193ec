/*
 * Lets managed code call the five event methods of a Java object that implements the
 * VimApiListener interface. It also provides the static entry points that route those same calls
 * from Java into any managed implementation. The constructor checks that the handle really
 * implements the interface, then holds the object's runtime class as a global reference until
 * Dispose. For each outgoing call, the method ID is looked up on that class the first time it is
 * needed and cached in a per-instance field. The event object is then passed as the only argument
 * of a void JNI call. Inbound calls go through a lazily built, cached delegate per method. That
 * delegate maps the Java receiver and argument to managed objects without taking ownership, then
 * calls the interface method.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Ixdara.Vim.Api.Events;
using Java.Interop;
using Java.Lang;
namespace Com.Ixdara.Vim.Api.Listeners {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/listeners/VimApiListener", DoNotGenerateAcw=true)]
	internal class IVimApiListenerInvoker : Java.Lang.Object, IVimApiListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is set once in the
		/// constructor, cleared to IntPtr.Zero in Dispose, and used for every method ID lookup, so
		/// no event method should be called after Dispose.
		/// </summary>
		IntPtr class_ref;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimApiListener']"
		static IntPtr java_class_ref {
			// Reads the Java interface type from _members, which Validate uses for its instance-of
			// check.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base find this type's peer metadata in _members.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's concrete class, not the interface, to the base type.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IVimApiListener; transfer
		/// decides whether this peer takes over the handle's JNI reference.
		/// </summary>
		public static new IVimApiListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVimApiListener> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor argument list so the type check happens before the
		/// base stores the handle. For example, a handle to an object of class X that does not
		/// implement the interface throws InvalidCastException saying it cannot convert X to
		/// com.ixdara.vim.api.listeners.VimApiListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixdara.vim.api.listeners.VimApiListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a non-zero reference and then zeroing it makes a second Dispose
			// harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVimApiListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would become invalid once the current JNI frame ends, so a
			// global reference is kept instead and the local one released immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One static delegate per event method, shared by every instance, built on first request.
		/// </summary>
		static Delegate cb_onBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_;
#pragma warning disable 0169
		static Delegate GetOnBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_Handler ()
		{
			// Creating the delegate once and storing it in a static field keeps it alive for as
			// long as the type is loaded, so Java never calls into a collected delegate.
			if (cb_onBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_ == null)
				cb_onBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_);
			return cb_onBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_;
		}

		/// <summary>
		/// Inbound path for onBarcodeScanEvent. Both handles are read with DoNotTransfer, so the
		/// JNI references remain owned by the caller, and the call is dispatched to whichever
		/// managed object backs native__this.
		/// </summary>
		static void n_OnBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVimApiListener __this = global::Java.Lang.Object.GetObject<IVimApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			BarcodeScanEvent p0 = global::Java.Lang.Object.GetObject<BarcodeScanEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBarcodeScanEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_;
		public unsafe void OnBarcodeScanEvent (BarcodeScanEvent p0)
		{
			// The ID is resolved against the object's runtime class and cached per instance;
			// IntPtr.Zero means it has not been looked up yet.
			if (id_onBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_ == IntPtr.Zero)
				id_onBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_ = JNIEnv.GetMethodID (class_ref, "onBarcodeScanEvent", "(Lcom/ixdara/vim/api/events/BarcodeScanEvent;)V");
			// The Java method takes exactly one object, so one stack-allocated JValue is enough;
			// it is discarded when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls onBarcodeScanEvent on the wrapped Java object; the Java method returns
			// nothing, so neither does this one.
			JNIEnv.CallVoidMethod  (Handle, id_onBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_, __args);
		}

		static Delegate cb_onCardEvent_Lcom_ixdara_vim_api_events_CardEvent_;
#pragma warning disable 0169
		static Delegate GetOnCardEvent_Lcom_ixdara_vim_api_events_CardEvent_Handler ()
		{
			if (cb_onCardEvent_Lcom_ixdara_vim_api_events_CardEvent_ == null)
				cb_onCardEvent_Lcom_ixdara_vim_api_events_CardEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCardEvent_Lcom_ixdara_vim_api_events_CardEvent_);
			return cb_onCardEvent_Lcom_ixdara_vim_api_events_CardEvent_;
		}

		/// <summary>
		/// Inbound onCardEvent: converts the Java argument to a managed CardEvent, then calls the
		/// managed implementation.
		/// </summary>
		static void n_OnCardEvent_Lcom_ixdara_vim_api_events_CardEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVimApiListener __this = global::Java.Lang.Object.GetObject<IVimApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CardEvent p0 = global::Java.Lang.Object.GetObject<CardEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCardEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCardEvent_Lcom_ixdara_vim_api_events_CardEvent_;
		public unsafe void OnCardEvent (CardEvent p0)
		{
			// Looked up once per instance using the onCardEvent signature, which takes one
			// CardEvent and returns void.
			if (id_onCardEvent_Lcom_ixdara_vim_api_events_CardEvent_ == IntPtr.Zero)
				id_onCardEvent_Lcom_ixdara_vim_api_events_CardEvent_ = JNIEnv.GetMethodID (class_ref, "onCardEvent", "(Lcom/ixdara/vim/api/events/CardEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCardEvent_Lcom_ixdara_vim_api_events_CardEvent_, __args);
		}

		static Delegate cb_onCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_;
#pragma warning disable 0169
		static Delegate GetOnCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_Handler ()
		{
			if (cb_onCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_ == null)
				cb_onCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_);
			return cb_onCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_;
		}

		/// <summary>
		/// Inbound onCommunicationErrorEvent: the argument becomes a managed
		/// CommunicationErrorEvent before dispatch.
		/// </summary>
		static void n_OnCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVimApiListener __this = global::Java.Lang.Object.GetObject<IVimApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CommunicationErrorEvent p0 = global::Java.Lang.Object.GetObject<CommunicationErrorEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCommunicationErrorEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_;
		public unsafe void OnCommunicationErrorEvent (CommunicationErrorEvent p0)
		{
			// Each event method keeps its own cached ID, because JNI method IDs differ per method
			// name and signature.
			if (id_onCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_ == IntPtr.Zero)
				id_onCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_ = JNIEnv.GetMethodID (class_ref, "onCommunicationErrorEvent", "(Lcom/ixdara/vim/api/events/CommunicationErrorEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_, __args);
		}

		static Delegate cb_onConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_;
#pragma warning disable 0169
		static Delegate GetOnConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_Handler ()
		{
			if (cb_onConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_ == null)
				cb_onConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_);
			return cb_onConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_;
		}

		/// <summary>
		/// Inbound onConnectionChangedEvent: maps the Java event to ConnectionChangedEvent, then
		/// calls the managed listener.
		/// </summary>
		static void n_OnConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVimApiListener __this = global::Java.Lang.Object.GetObject<IVimApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ConnectionChangedEvent p0 = global::Java.Lang.Object.GetObject<ConnectionChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionChangedEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_;
		public unsafe void OnConnectionChangedEvent (ConnectionChangedEvent p0)
		{
			if (id_onConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_ == IntPtr.Zero)
				id_onConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onConnectionChangedEvent", "(Lcom/ixdara/vim/api/events/ConnectionChangedEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_, __args);
		}

		static Delegate cb_onTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_;
#pragma warning disable 0169
		static Delegate GetOnTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_Handler ()
		{
			if (cb_onTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_ == null)
				cb_onTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_);
			return cb_onTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_;
		}

		/// <summary>
		/// The Java method name onTerminalMaintenanceEvent pairs here with a MaintenanceEvent
		/// argument, so the converted type follows the signature rather than the method name.
		/// </summary>
		static void n_OnTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVimApiListener __this = global::Java.Lang.Object.GetObject<IVimApiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MaintenanceEvent p0 = global::Java.Lang.Object.GetObject<MaintenanceEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTerminalMaintenanceEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_;
		public unsafe void OnTerminalMaintenanceEvent (MaintenanceEvent p0)
		{
			// The signature string must match the Java declaration exactly, including the
			// MaintenanceEvent parameter type; otherwise GetMethodID finds no method.
			if (id_onTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_ == IntPtr.Zero)
				id_onTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_ = JNIEnv.GetMethodID (class_ref, "onTerminalMaintenanceEvent", "(Lcom/ixdara/vim/api/events/MaintenanceEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker; every static lookup in the class goes
		/// through this instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixdara/vim/api/listeners/VimApiListener", typeof (IVimApiListenerInvoker));
	}
}
