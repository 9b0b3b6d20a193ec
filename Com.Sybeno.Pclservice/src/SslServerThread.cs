/*
 * Maps the Java thread class SslServerThread into managed code, giving access to its two stream
 * fields and its SocketRunning value. The stream properties read and write the Java fields m_is
 * and m_os directly, with no Java method in between. SocketRunning goes through getSocketRunning
 * and setSocketRunning and has a handler pair, so Java calls can reach a managed override. The
 * constructor creates the Java thread object from a Context, an SslObject and two ints.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sybeno.Pclservice
{
	[global::Android.Runtime.Register ("com/sybeno/pclservice/SslServerThread", DoNotGenerateAcw=true)]
	public class SslServerThread : global::Java.Lang.Thread {
		/// <summary>
		/// Reads the Java field on every access. The returned wrapper is built from a fresh local
		/// reference, which it takes over.
		/// </summary>
		[global::Android.Runtime.Register ("m_is")]
		public global::Java.IO.DataInputStream MIs {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.IO.DataInputStream> (_members.InstanceFields.GetObjectValue ("m_is.Ljava/io/DataInputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to value is made only to pass it to SetValue. Once the field
				// has stored the value, the finally block deletes that local reference, which the
				// field no longer needs.
				var local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("m_is.Ljava/io/DataInputStream;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[global::Android.Runtime.Register ("m_os")]
		public global::Java.IO.DataOutputStream MOs {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.IO.DataOutputStream> (_members.InstanceFields.GetObjectValue ("m_os.Ljava/io/DataOutputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("m_os.Ljava/io/DataOutputStream;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for n_GetSocketRunning. It is created on the first request for the
		/// handler.
		/// </summary>
		static Delegate cb_getSocketRunning;
#pragma warning disable 0169
		static Delegate GetGetSocketRunningHandler ()
		{
			if (cb_getSocketRunning == null)
				cb_getSocketRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSocketRunning);
			return cb_getSocketRunning;
		}

		static IntPtr n_GetSocketRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sybeno.Pclservice.SslServerThread __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.SslServerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Boolean is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SocketRunning);
		}
#pragma warning restore 0169

		static Delegate cb_setSocketRunning_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetSocketRunning_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setSocketRunning_Ljava_lang_Boolean_ == null)
				cb_setSocketRunning_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocketRunning_Ljava_lang_Boolean_);
			return cb_setSocketRunning_Ljava_lang_Boolean_;
		}

		static void n_SetSocketRunning_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sybeno.Pclservice.SslServerThread __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.SslServerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SocketRunning = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/class[@name='SslServerThread']/method[@name='getSocketRunning' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean SocketRunning {
			// SocketRunning is a java.lang.Boolean object, not a bool. The getter yields null when
			// the Java method returns a null reference.
			[Register ("getSocketRunning", "()Ljava/lang/Boolean;", "GetGetSocketRunningHandler")]
			get {
				const string __id = "getSocketRunning.()Ljava/lang/Boolean;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSocketRunning", "(Ljava/lang/Boolean;)V", "GetSetSocketRunning_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setSocketRunning.(Ljava/lang/Boolean;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Peer table for com/sybeno/pclservice/SslServerThread. The SocketRunning keys and the
		/// m_is and m_os field keys resolve against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sybeno/pclservice/SslServerThread", typeof (SslServerThread));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SslServerThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sybeno.pclservice']/class[@name='SslServerThread']/constructor[@name='SslServerThread' and count(parameter)=4 and parameter[1][@type='Context'] and parameter[2][@type='SslObject'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/sybeno/pclutilities/SslObject;II)V", "")]
		public unsafe SslServerThread (global::Android.Content.Context p0, global::Com.Sybeno.Pclutilities.SslObject p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is a top-level class, so the signature is a fixed constant with no
			// outer-instance parameter.
			const string __id = "(Landroid/content/Context;Lcom/sybeno/pclutilities/SslObject;II)V";
			// An existing handle means the Java object is already there, so construction is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);

			// Creates the Java object for the runtime type of this, binds the handle to this
			// wrapper, then finishes construction with the same four arguments, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
