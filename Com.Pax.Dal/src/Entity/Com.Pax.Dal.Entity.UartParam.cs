/*
 * Wraps the Java class com/pax/dal/entity/UartParam, which pairs a string Attr with an EUartPort
 * Port, both read and written through the Java object's accessors via _members. Attr crosses as a
 * Java string reference that is created and released around each call. Port crosses as a Java
 * object: the setter passes the existing handle of the EUartPort wrapper, and the getter turns the
 * returned reference into a managed wrapper. Static n_ methods, with delegates cached in the cb_
 * fields, route Java calls back into a managed subclass.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='UartParam']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/UartParam", DoNotGenerateAcw=true)]
	public class UartParam : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field caches the delegate its Get...Handler method wraps around an n_ method;
		/// null until first requested.
		/// </summary>
		static Delegate cb_getAttr;
		static Delegate cb_setAttr_Ljava_lang_String_;
		static Delegate cb_getPort;
		static Delegate cb_setPort_Lcom_pax_dal_entity_EUartPort_;
		/// <summary>
		/// JNI class handle of the Java UartParam class from _members, hiding the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides give the Java.Lang.Object base the peer members, Java class handle and
		/// managed type of UartParam.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes it over.
		/// </summary>
		protected UartParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='UartParam']/constructor[@name='UartParam' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UartParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached before this body runs.
			if (Handle != IntPtr.Zero)
				return;

			// The wrapper is bound to the new local reference by SetHandle before
			// FinishCreateInstance completes the Java constructor; this.GetType() lets a subclass
			// use its own Java class.
			var __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetAttrHandler ()
		{
			if (cb_getAttr == null)
				cb_getAttr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttr);
			return cb_getAttr;
		}

		/// <summary>
		/// Entry for Java calling getAttr on a managed subclass: returns a new Java string made
		/// from the virtual Attr.
		/// </summary>
		static IntPtr n_GetAttr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.UartParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.UartParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Attr);
		}

		static Delegate GetSetAttr_Ljava_lang_String_Handler ()
		{
			if (cb_setAttr_Ljava_lang_String_ == null)
				cb_setAttr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAttr_Ljava_lang_String_);
			return cb_setAttr_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for Java calling setAttr: converts the argument without taking the caller's
		/// reference and assigns it.
		/// </summary>
		static void n_SetAttr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attr)
		{
			global::Com.Pax.Dal.Entity.UartParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.UartParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string becomes null here and is passed on despite the non-nullable
			// property type.
			string? attr = JNIEnv.GetString (native_attr, JniHandleOwnership.DoNotTransfer);
			__this.Attr = attr!;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='UartParam']/method[@name='getAttr' and count(parameter)=0]"
		public virtual unsafe string Attr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='UartParam']/method[@name='getAttr' and count(parameter)=0]"
			[Register ("getAttr", "()Ljava/lang/String;", "GetGetAttrHandler")]
			get {
				const string __id = "getAttr.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='UartParam']/method[@name='setAttr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAttr", "(Ljava/lang/String;)V", "GetSetAttr_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAttr.(Ljava/lang/String;)V";
				// The Java string made here is the single argument and is freed in finally, even
				// if the call throws.
				IntPtr native_attr = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_attr);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_attr);
				}
			}
		}

		/// <summary>
		/// Returns the delegate that lets Java reach n_GetPort, creating it only once.
		/// </summary>
		static Delegate GetGetPortHandler ()
		{
			if (cb_getPort == null)
				cb_getPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPort);
			return cb_getPort;
		}

		/// <summary>
		/// Entry for Java calling getPort on a managed subclass: ToLocalJniHandle gives the Java
		/// caller a new local reference to the Java object behind the managed Port.
		/// </summary>
		static IntPtr n_GetPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.UartParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.UartParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Port);
		}

		static Delegate GetSetPort_Lcom_pax_dal_entity_EUartPort_Handler ()
		{
			if (cb_setPort_Lcom_pax_dal_entity_EUartPort_ == null)
				cb_setPort_Lcom_pax_dal_entity_EUartPort_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPort_Lcom_pax_dal_entity_EUartPort_);
			return cb_setPort_Lcom_pax_dal_entity_EUartPort_;
		}

		/// <summary>
		/// Entry for Java calling setPort: wraps the Java EUartPort argument without taking the
		/// caller's reference and assigns it to the virtual Port.
		/// </summary>
		static void n_SetPort_Lcom_pax_dal_entity_EUartPort_ (IntPtr jnienv, IntPtr native__this, IntPtr native_port)
		{
			global::Com.Pax.Dal.Entity.UartParam __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.UartParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var port = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (native_port, JniHandleOwnership.DoNotTransfer);
			__this.Port = port!;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='UartParam']/method[@name='getPort' and count(parameter)=0]"
		public virtual unsafe global::Com.Pax.Dal.Entity.EUartPort Port {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='UartParam']/method[@name='getPort' and count(parameter)=0]"
			[Register ("getPort", "()Lcom/pax/dal/entity/EUartPort;", "GetGetPortHandler")]
			get {
				const string __id = "getPort.()Lcom/pax/dal/entity/EUartPort;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject turns the returned reference into an EUartPort wrapper and
					// TransferLocalRef hands that local reference over to it.
					return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EUartPort> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='UartParam']/method[@name='setPort' and count(parameter)=1 and parameter[1][@type='com.pax.dal.entity.EUartPort']]"
			[Register ("setPort", "(Lcom/pax/dal/entity/EUartPort;)V", "GetSetPort_Lcom_pax_dal_entity_EUartPort_Handler")]
			set {
				const string __id = "setPort.(Lcom/pax/dal/entity/EUartPort;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the wrapper's existing handle instead of making a new reference, so there
				// is nothing to free afterwards; a null value becomes a zero handle, which Java
				// receives as null.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Per-class lookup for the Java class com/pax/dal/entity/UartParam and its accessors, tied
		/// to this managed type; the constructor and both properties reach Java through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/UartParam", typeof (global::Com.Pax.Dal.Entity.UartParam));
	}
}
