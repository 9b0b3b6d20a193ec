/*
 * Lets managed code call a Java object that implements the VimApi interface, and lets Java call
 * back into a managed IVimApi implementation, both through JNI. Calls from managed code go through
 * instance methods such as Abort or Login: each looks up the Java method ID on first use and
 * caches it against class_ref, packs its arguments into a stack-allocated JValue array (a null
 * argument becomes a zero handle), and calls CallVoidMethod on the wrapped object. Calls from Java
 * go through static n_ callbacks, which turn the raw handles back into managed peers and forward
 * to the IVimApi method of the same name; each callback gets a handler getter that builds its
 * delegate once and caches it. The constructor first checks that the handle is a VimApi instance,
 * then holds the object's runtime class as a global reference. Dispose releases that reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixdara.Vim.Api 
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api']/interface[@name='VimApi']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/VimApi", DoNotGenerateAcw=true)]
	internal class IVimApiInvoker : global::Java.Lang.Object, global::Com.Ixdara.Vim.Api.IVimApi {

		/// <summary>
		/// Shared by every instance and keyed by the Java type name; it supplies the interface
		/// class reference used by Validate and the managed peer type reported by ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/ixdara/vim/api/VimApi", typeof (IVimApiInvoker));

		/// <summary>
		/// Refers to the VimApi interface class itself, not to the object's runtime class. The
		/// reference belongs to _members, so Dispose does not delete it.
		/// </summary>
		static IntPtr java_class_ref {
			// Reads the raw handle from the peer type in _members each time it is called; nothing
			// is cached here.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared _members makes the base Java.Lang.Object resolve its member lookups
		/// against the VimApi interface type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Same object for every instance, as set in the static initializer.
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this instance's runtime class, not the interface class. It is zero
		/// after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// class_ref is set in the constructor, so it is only valid after construction has
			// finished.
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass to tell the base class which managed type these members belong
		/// to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			// Comes from the type passed to the JniPeerMembers constructor, here IVimApiInvoker.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw JNI handle into an IVimApi by passing it to Java.Lang.Object.GetObject. The
		/// transfer value says whether the resulting wrapper takes over the reference or leaves it
		/// with the caller.
		/// </summary>
		public static global::Com.Ixdara.Vim.Api.IVimApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// The generic argument is the interface, so callers get an IVimApi and need no cast.
			return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) initializer of the constructor, so a handle of the wrong type
		/// is rejected before the base constructor ever receives it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Tests the handle against the interface class from java_class_ref. For example, a
			// handle to an object whose class does not implement VimApi fails here, and the
			// exception message names that object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ixdara.vim.api.VimApi"));
			// Returns the handle it was given, which lets the constructor pass the call straight
			// to base(...).
			return handle;
		}

		/// <summary>
		/// Releases the class reference this instance owns before the base class disposes the
		/// wrapped object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check lets a second Dispose call skip DeleteGlobalRef, so the same global
			// reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field marks the reference as released. ThresholdClass then reports zero.
			this.class_ref = IntPtr.Zero;
			// Called last, so the base class disposes only after the class reference has been
			// released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// A global reference to the wrapped object's runtime class, owned by this instance. Every
		/// cached method ID below is looked up against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Order matters here: Validate checks the handle, the base constructor takes it under the
		/// given ownership, and only then is Handle available for the class lookup in the body.
		/// </summary>
		public IVimApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Turning it into a global reference keeps the class usable for method lookups made in
			// later calls from any frame.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// frees a slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed abort callback. It stays null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_abort_Lcom_ixdara_vim_api_parameters_AbortParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns the same one afterwards. The three
		/// IntPtr parameters are the JNI environment, the Java object and the single
		/// AbortParameters argument.
		/// </summary>
		static Delegate GetAbort_Lcom_ixdara_vim_api_parameters_AbortParameters_Handler ()
		{
			// Only a null field triggers creation, so repeated calls reuse one delegate.
			// JNINativeWrapper.CreateDelegate wraps the static method n_Abort.
			if (cb_abort_Lcom_ixdara_vim_api_parameters_AbortParameters_ == null)
				cb_abort_Lcom_ixdara_vim_api_parameters_AbortParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Abort_Lcom_ixdara_vim_api_parameters_AbortParameters_);
			// Later calls return this cached instance.
			return cb_abort_Lcom_ixdara_vim_api_parameters_AbortParameters_;
		}

		/// <summary>
		/// Entry point when Java calls abort: it maps the raw handles to managed objects and
		/// forwards the call to the managed implementation.
		/// </summary>
		static void n_Abort_Lcom_ixdara_vim_api_parameters_AbortParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so the
			// wrapper does not delete a reference it does not own.
			global::Com.Ixdara.Vim.Api.IVimApi __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is looked up the same way and its ownership also stays with the caller.
			global::Com.Ixdara.Vim.Api.Parameters.AbortParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.AbortParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to whichever managed type implements IVimApi for that Java object.
			__this.Abort (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID for abort is cached per instance; zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_abort_Lcom_ixdara_vim_api_parameters_AbortParameters_;
		/// <summary>
		/// Calls abort on the wrapped Java object with one parameters object and no result.
		/// </summary>
		public unsafe void Abort (global::Com.Ixdara.Vim.Api.Parameters.AbortParameters p0)
		{
			// Looks up the method by name and JNI signature: one AbortParameters object and a void
			// return, shown by the trailing V. The name and signature must match the Java
			// interface exactly, or the lookup fails.
			if (id_abort_Lcom_ixdara_vim_api_parameters_AbortParameters_ == IntPtr.Zero)
				id_abort_Lcom_ixdara_vim_api_parameters_AbortParameters_ = JNIEnv.GetMethodID (class_ref, "abort", "(Lcom/ixdara/vim/api/parameters/AbortParameters;)V");
			// The array lives on the stack until the method returns. Its length of one matches the
			// single parameter in the signature.
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed to Java as a zero handle, meaning Java null. Otherwise the
			// argument's handle is passed as is, without being copied.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallVoidMethod is used because the signature returns void. The arguments are passed
			// in signature order.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_abort_Lcom_ixdara_vim_api_parameters_AbortParameters_, __args);
		}

		/// <summary>
		/// Holds the delegate for the getCardInfo callback. It stays null until the handler getter
		/// first runs.
		/// </summary>
		static Delegate cb_getCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and then reuses it. The four IntPtr parameters are the JNI
		/// environment, the Java object, the CardInfoParameters argument and the listener argument.
		/// </summary>
		static Delegate GetGetCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_Handler ()
		{
			if (cb_getCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_ == null)
				cb_getCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_);
			return cb_getCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_;
		}

		/// <summary>
		/// Entry point when Java calls getCardInfo: it turns both argument handles into managed
		/// objects before forwarding the call.
		/// </summary>
		static void n_GetCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.IVimApi __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Parameters.CardInfoParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.CardInfoParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener is resolved as the managed ICardInfoResultListener interface, and its
			// reference stays owned by the caller.
			global::Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListener p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The parameters and listener are forwarded in the same order as in the Java
			// signature.
			__this.GetCardInfo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCardInfo, looked up on first use against class_ref.
		/// </summary>
		IntPtr id_getCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_;
		/// <summary>
		/// Passes a parameters object and a result listener to getCardInfo on the wrapped object
		/// and returns nothing. Any result would reach the caller through the listener, not through
		/// a return value.
		/// </summary>
		public unsafe void GetCardInfo (global::Com.Ixdara.Vim.Api.Parameters.CardInfoParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListener p1)
		{
			// The signature lists CardInfoParameters and then CardInfoResultListener; the argument
			// slots below must follow that order.
			if (id_getCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_ == IntPtr.Zero)
				id_getCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_ = JNIEnv.GetMethodID (class_ref, "getCardInfo", "(Lcom/ixdara/vim/api/parameters/CardInfoParameters;Lcom/ixdara/vim/api/listeners/CardInfoResultListener;)V");
			// Two slots are allocated, one for each parameter in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The listener must be backed by a Java object, because the cast to Java.Lang.Object
			// is what supplies its handle. A null listener is passed to Java as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls getCardInfo on the wrapped object using the cached method ID.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_, __args);
		}

		/// <summary>
		/// Holds the delegate for the login callback. It stays null until the handler getter first
		/// runs.
		/// </summary>
		static Delegate cb_login_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the login delegate on the first call and returns the same one afterwards.
		/// </summary>
		static Delegate GetLogin_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_Handler ()
		{
			if (cb_login_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_ == null)
				cb_login_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_);
			return cb_login_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_;
		}

		/// <summary>
		/// Entry point when Java calls login: it maps the login parameters and listener handles to
		/// managed objects.
		/// </summary>
		static void n_Login_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.IVimApi __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Parameters.LoginParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LoginParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Listeners.ILoginResultListener p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ILoginResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both arguments to the IVimApi implementation's Login method.
			__this.Login (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for login, cached per instance.
		/// </summary>
		IntPtr id_login_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_;
		/// <summary>
		/// Calls login on the wrapped object with a parameters object and a result listener.
		/// </summary>
		public unsafe void Login (global::Com.Ixdara.Vim.Api.Parameters.LoginParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ILoginResultListener p1)
		{
			// The JNI signature takes LoginParameters and LoginResultListener and returns void.
			if (id_login_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_ == IntPtr.Zero)
				id_login_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_ = JNIEnv.GetMethodID (class_ref, "login", "(Lcom/ixdara/vim/api/parameters/LoginParameters;Lcom/ixdara/vim/api/listeners/LoginResultListener;)V");
			// Two stack slots, matching the two parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The listener goes into the second slot so that it lines up with the second type in
			// the signature.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls login on the wrapped object's handle using the cached ID.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_login_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_, __args);
		}

		/// <summary>
		/// Holds the delegate for the logout callback. It stays null until the handler getter first
		/// runs.
		/// </summary>
		static Delegate cb_logout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the logout delegate once; its four IntPtr parameters are the environment, the
		/// object and the two arguments.
		/// </summary>
		static Delegate GetLogout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_Handler ()
		{
			if (cb_logout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_ == null)
				cb_logout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Logout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_);
			return cb_logout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_;
		}

		/// <summary>
		/// Entry point when Java calls logout: the incoming references are not taken over.
		/// </summary>
		static void n_Logout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.IVimApi __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Parameters.LogoutParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.LogoutParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards the call to Logout on the managed implementation.
			__this.Logout (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logout, cached against this instance's class_ref.
		/// </summary>
		IntPtr id_logout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_;
		/// <summary>
		/// Calls logout on the wrapped object with a parameters object and a listener; the call
		/// returns nothing.
		/// </summary>
		public unsafe void Logout (global::Com.Ixdara.Vim.Api.Parameters.LogoutParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener p1)
		{
			// Looked up by the name logout and a signature taking LogoutParameters and
			// LogoutResultListener.
			if (id_logout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_ == IntPtr.Zero)
				id_logout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_ = JNIEnv.GetMethodID (class_ref, "logout", "(Lcom/ixdara/vim/api/parameters/LogoutParameters;Lcom/ixdara/vim/api/listeners/LogoutResultListener;)V");
			// One JValue slot for each of the two parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null listener is passed to Java as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls logout on the wrapped object's handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_logout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_, __args);
		}

		/// <summary>
		/// Holds the delegate for the resetContext callback. It stays null until the handler getter
		/// first runs.
		/// </summary>
		static Delegate cb_resetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the resetContext delegate on the first call and caches it for later calls.
		/// </summary>
		static Delegate GetResetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_Handler ()
		{
			if (cb_resetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_ == null)
				cb_resetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ResetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_);
			return cb_resetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_;
		}

		/// <summary>
		/// Entry point when Java calls resetContext: it maps both arguments with DoNotTransfer.
		/// </summary>
		static void n_ResetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.IVimApi __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Parameters.ResetContextParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.ResetContextParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to ResetContext on the managed implementation.
			__this.ResetContext (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for resetContext, looked up on first use.
		/// </summary>
		IntPtr id_resetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_;
		/// <summary>
		/// Calls resetContext on the wrapped object with a parameters object and a result listener.
		/// </summary>
		public unsafe void ResetContext (global::Com.Ixdara.Vim.Api.Parameters.ResetContextParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener p1)
		{
			// The signature takes ResetContextParameters and then ResetContextResultListener, with
			// a void return.
			if (id_resetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_ == IntPtr.Zero)
				id_resetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_ = JNIEnv.GetMethodID (class_ref, "resetContext", "(Lcom/ixdara/vim/api/parameters/ResetContextParameters;Lcom/ixdara/vim/api/listeners/ResetContextResultListener;)V");
			// Two slots are allocated, in the order of the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls resetContext through the cached method ID.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_resetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_, __args);
		}

		/// <summary>
		/// Holds the delegate for the startAdmin callback. It stays null until the handler getter
		/// first runs.
		/// </summary>
		static Delegate cb_startAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the startAdmin delegate once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetStartAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_Handler ()
		{
			if (cb_startAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_ == null)
				cb_startAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_);
			return cb_startAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_;
		}

		/// <summary>
		/// Entry point when Java calls startAdmin: it maps the AdminParameters and
		/// AdminResultListener handles to managed objects.
		/// </summary>
		static void n_StartAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.IVimApi __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Parameters.AdminParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.AdminParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Listeners.IAdminResultListener p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IAdminResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to StartAdmin on the managed implementation.
			__this.StartAdmin (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startAdmin, cached per instance.
		/// </summary>
		IntPtr id_startAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_;
		/// <summary>
		/// Calls startAdmin on the wrapped object with a parameters object and a listener.
		/// </summary>
		public unsafe void StartAdmin (global::Com.Ixdara.Vim.Api.Parameters.AdminParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IAdminResultListener p1)
		{
			// Looked up with a signature taking AdminParameters and AdminResultListener, with a
			// void return.
			if (id_startAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_ == IntPtr.Zero)
				id_startAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_ = JNIEnv.GetMethodID (class_ref, "startAdmin", "(Lcom/ixdara/vim/api/parameters/AdminParameters;Lcom/ixdara/vim/api/listeners/AdminResultListener;)V");
			// Two stack slots, one for each parameter.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls startAdmin on the wrapped object through the cached ID.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_, __args);
		}

		/// <summary>
		/// Holds the delegate for the startInput callback. It stays null until the handler getter
		/// first runs.
		/// </summary>
		static Delegate cb_startInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the startInput delegate on the first call and reuses it afterwards.
		/// </summary>
		static Delegate GetStartInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_Handler ()
		{
			if (cb_startInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_ == null)
				cb_startInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_);
			return cb_startInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_;
		}

		/// <summary>
		/// Entry point when Java calls startInput: both argument references stay owned by the
		/// caller.
		/// </summary>
		static void n_StartInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.IVimApi __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Parameters.InputParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.InputParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Listeners.IInputResultListener p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IInputResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to StartInput on the managed implementation.
			__this.StartInput (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startInput, cached after the first lookup.
		/// </summary>
		IntPtr id_startInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_;
		/// <summary>
		/// Calls startInput on the wrapped object with a parameters object and a result listener.
		/// </summary>
		public unsafe void StartInput (global::Com.Ixdara.Vim.Api.Parameters.InputParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IInputResultListener p1)
		{
			// The signature takes InputParameters and InputResultListener and returns void.
			if (id_startInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_ == IntPtr.Zero)
				id_startInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_ = JNIEnv.GetMethodID (class_ref, "startInput", "(Lcom/ixdara/vim/api/parameters/InputParameters;Lcom/ixdara/vim/api/listeners/InputResultListener;)V");
			// Two slots, matching the parameter count.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls startInput on the wrapped object's handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_, __args);
		}

		/// <summary>
		/// Holds the delegate for the startReconciliation callback. It stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_startReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the startReconciliation delegate once and caches it.
		/// </summary>
		static Delegate GetStartReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_Handler ()
		{
			if (cb_startReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_ == null)
				cb_startReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_);
			return cb_startReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_;
		}

		/// <summary>
		/// Entry point when Java calls startReconciliation: it maps the parameters and listener
		/// handles to managed objects.
		/// </summary>
		static void n_StartReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.IVimApi __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Parameters.ReconciliationParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.ReconciliationParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListener p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to StartReconciliation on the managed implementation.
			__this.StartReconciliation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startReconciliation, looked up on first use against class_ref.
		/// </summary>
		IntPtr id_startReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_;
		/// <summary>
		/// Calls startReconciliation on the wrapped object with a parameters object and a listener.
		/// </summary>
		public unsafe void StartReconciliation (global::Com.Ixdara.Vim.Api.Parameters.ReconciliationParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListener p1)
		{
			// The signature takes ReconciliationParameters and ReconciliationResultListener, with
			// a void return.
			if (id_startReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_ == IntPtr.Zero)
				id_startReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_ = JNIEnv.GetMethodID (class_ref, "startReconciliation", "(Lcom/ixdara/vim/api/parameters/ReconciliationParameters;Lcom/ixdara/vim/api/listeners/ReconciliationResultListener;)V");
			// Two stack slots in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls startReconciliation through the cached method ID.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_, __args);
		}

		/// <summary>
		/// Holds the delegate for the startTransaction callback. It stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_startTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the startTransaction delegate on the first call and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetStartTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_Handler ()
		{
			if (cb_startTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_ == null)
				cb_startTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_);
			return cb_startTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_;
		}

		/// <summary>
		/// Entry point when Java calls startTransaction: it maps both arguments with DoNotTransfer.
		/// </summary>
		static void n_StartTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.IVimApi __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Parameters.TransactionParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Listeners.ITransactionResultListener p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ITransactionResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to StartTransaction on the managed implementation.
			__this.StartTransaction (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startTransaction, cached per instance.
		/// </summary>
		IntPtr id_startTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_;
		/// <summary>
		/// Calls startTransaction on the wrapped object with a parameters object and a result
		/// listener.
		/// </summary>
		public unsafe void StartTransaction (global::Com.Ixdara.Vim.Api.Parameters.TransactionParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ITransactionResultListener p1)
		{
			// The signature takes TransactionParameters and TransactionResultListener and returns
			// void.
			if (id_startTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_ == IntPtr.Zero)
				id_startTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_ = JNIEnv.GetMethodID (class_ref, "startTransaction", "(Lcom/ixdara/vim/api/parameters/TransactionParameters;Lcom/ixdara/vim/api/listeners/TransactionResultListener;)V");
			// Two slots, one for each parameter.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls startTransaction on the wrapped object's handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_, __args);
		}

		/// <summary>
		/// Holds the delegate for the transactionStatus callback. It stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_transactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the transactionStatus delegate once and then reuses it.
		/// </summary>
		static Delegate GetTransactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_Handler ()
		{
			if (cb_transactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_ == null)
				cb_transactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_);
			return cb_transactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_;
		}

		/// <summary>
		/// Entry point when Java calls transactionStatus: it maps both handles to managed objects
		/// without taking ownership of them.
		/// </summary>
		static void n_TransactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ixdara.Vim.Api.IVimApi __this = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.IVimApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListener p1 = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to TransactionStatus on the managed implementation.
			__this.TransactionStatus (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for transactionStatus, cached after the first lookup.
		/// </summary>
		IntPtr id_transactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_;
		/// <summary>
		/// Calls transactionStatus on the wrapped object with a parameters object and a result
		/// listener.
		/// </summary>
		public unsafe void TransactionStatus (global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListener p1)
		{
			// The signature takes TransactionStatusParameters and TransactionStatusResultListener,
			// with a void return.
			if (id_transactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_ == IntPtr.Zero)
				id_transactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_ = JNIEnv.GetMethodID (class_ref, "transactionStatus", "(Lcom/ixdara/vim/api/parameters/TransactionStatusParameters;Lcom/ixdara/vim/api/listeners/TransactionStatusResultListener;)V");
			// Two stack slots, matching the two parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls transactionStatus on the wrapped object through the cached method ID.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_transactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_, __args);
		}
	}
}
