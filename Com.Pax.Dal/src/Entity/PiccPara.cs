/*
 * Wraps a Java object of the registered PiccPara class as a set of typed .NET properties. Each
 * property forwards a read or write across JNI to the matching Java getter or setter through the
 * shared _members table. No value is cached on the managed side, so every read returns the Java
 * object's current state. The static n_ methods and their Get...Handler connectors carry calls the
 * other way: when Java calls a getter or setter on an instance whose managed subclass overrides
 * it, the runtime invokes the cached delegate, which finds the managed peer and forwards to the
 * override. Strings and the reserved byte array are copied between managed and Java form on every
 * crossing, and the temporary local references are released after use.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/PiccPara", DoNotGenerateAcw=true)]
	public class PiccPara : global::Java.Lang.Object {
		static Delegate cb_getA_card_RxThreshold_val;
		static Delegate cb_setA_card_RxThreshold_val_B;
		static Delegate cb_getA_card_RxThreshold_w;
		static Delegate cb_setA_card_RxThreshold_w_B;
		static Delegate cb_getA_card_antenna_gain_val;
		static Delegate cb_setA_card_antenna_gain_val_B;
		static Delegate cb_getA_card_antenna_gain_w;
		static Delegate cb_setA_card_antenna_gain_w_B;
		static Delegate cb_getA_conduct_val;
		static Delegate cb_setA_conduct_val_B;
		static Delegate cb_getA_conduct_w;
		static Delegate cb_setA_conduct_w_B;
		static Delegate cb_getA_modulate_val;
		static Delegate cb_setA_modulate_val_B;
		static Delegate cb_getA_modulate_w;
		static Delegate cb_setA_modulate_w_B;
		static Delegate cb_getB_card_antenna_gain_val;
		static Delegate cb_setB_card_antenna_gain_val_B;
		static Delegate cb_getB_card_antenna_gain_w;
		static Delegate cb_setB_card_antenna_gain_w_B;
		static Delegate cb_getB_modulate_val;
		static Delegate cb_setB_modulate_val_B;
		static Delegate cb_getB_modulate_w;
		static Delegate cb_setB_modulate_w_B;
		static Delegate cb_getCard_RxThreshold_val;
		static Delegate cb_setCard_RxThreshold_val_B;
		static Delegate cb_getCard_RxThreshold_w;
		static Delegate cb_setCard_RxThreshold_w_B;
		static Delegate cb_getCard_buffer_val;
		static Delegate cb_setCard_buffer_val_I;
		static Delegate cb_getCard_buffer_w;
		static Delegate cb_setCard_buffer_w_B;
		static Delegate cb_getCard_type_check_val;
		static Delegate cb_setCard_type_check_val_B;
		static Delegate cb_getCard_type_check_w;
		static Delegate cb_setCard_type_check_w_B;
		/// <summary>
		/// DrvDate and DrvVer are the string members. Their callbacks exchange JNI string handles
		/// as IntPtr instead of primitive values.
		/// </summary>
		static Delegate cb_getDrvDate;
		static Delegate cb_setDrvDate_Ljava_lang_String_;
		static Delegate cb_getDrvVer;
		static Delegate cb_setDrvVer_Ljava_lang_String_;
		static Delegate cb_getF_card_RxThreshold_val;
		static Delegate cb_setF_card_RxThreshold_val_B;
		static Delegate cb_getF_card_RxThreshold_w;
		static Delegate cb_setF_card_RxThreshold_w_B;
		static Delegate cb_getF_card_antenna_gain_val;
		static Delegate cb_setF_card_antenna_gain_val_B;
		static Delegate cb_getF_card_antenna_gain_w;
		static Delegate cb_setF_card_antenna_gain_w_B;
		static Delegate cb_getF_conduct_val;
		static Delegate cb_setF_conduct_val_B;
		static Delegate cb_getF_conduct_w;
		static Delegate cb_setF_conduct_w_B;
		static Delegate cb_getF_modulate_val;
		static Delegate cb_setF_modulate_val_B;
		static Delegate cb_getF_modulate_w;
		static Delegate cb_setF_modulate_w_B;
		static Delegate cb_getM_conduct_val;
		static Delegate cb_setM_conduct_val_B;
		static Delegate cb_getM_conduct_w;
		static Delegate cb_setM_conduct_w_B;
		static Delegate cb_getPicc_cmd_exchange_set_val;
		static Delegate cb_setPicc_cmd_exchange_set_val_B;
		static Delegate cb_getPicc_cmd_exchange_set_w;
		static Delegate cb_setPicc_cmd_exchange_set_w_B;
		static Delegate cb_getProtocol_layer_fwt_set_val;
		static Delegate cb_setProtocol_layer_fwt_set_val_I;
		static Delegate cb_getProtocol_layer_fwt_set_w;
		static Delegate cb_setProtocol_layer_fwt_set_w_B;
		static Delegate cb_getUser_control_key_val;
		static Delegate cb_setUser_control_key_val_B;
		static Delegate cb_getUser_control_w;
		static Delegate cb_setUser_control_w_B;
		static Delegate cb_getWait_retry_limit_val;
		static Delegate cb_setWait_retry_limit_val_I;
		static Delegate cb_getWait_retry_limit_w;
		static Delegate cb_setWait_retry_limit_w_B;
		/// <summary>
		/// Reserved is the only array member. Its getter cache has no suffix because getReserved
		/// takes no argument, while the setter's arrayB tag marks a byte[] parameter.
		/// </summary>
		static Delegate cb_getReserved;
		static Delegate cb_setReserved_arrayB;
		/// <summary>
		/// Internal accessor for the JNI handle of the Java class that _members resolved.
		/// ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table this type uses for its own calls,
		/// so base-class lookups and this class's invocations resolve against one registration.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type reported to the base class as the boundary of this
		/// binding. Both come from _members, so they always describe the same pair of Java class
		/// and .NET type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when a Java
		/// reference of this class appears in managed code, and transfer states whether the wrapper
		/// takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected PiccPara (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/constructor[@name='PiccPara' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PiccPara () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor already attached a peer, as happens when
			// the Java side created the object first and is activating this managed instance. The
			// constructor returns here so that no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object but does not run its constructor yet. Passing GetType()
			// lets a managed subclass receive an instance of its own Java type rather than the
			// base class.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new reference to this wrapper before the Java constructor runs, so any
			// callback the constructor makes into an overridden member can find the managed peer.
			// TransferLocalRef lets the wrapper take over the local reference and release the
			// original.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor. Its "()V" signature must match the one passed
			// to StartCreateInstance, or the wrong constructor id is looked up.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Connector named in the getter's Register attribute. The runtime calls it when it
		/// registers native methods for a managed subclass that overrides A_card_RxThreshold_val,
		/// and it returns the delegate the JVM will invoke.
		/// </summary>
		static Delegate GetGetA_card_RxThreshold_valHandler ()
		{
			// The delegate is built on first request and the same instance is returned afterwards.
			// Holding it in a static field keeps it reachable for as long as the type is loaded,
			// so native code never calls a collected delegate.
			if (cb_getA_card_RxThreshold_val == null)
				cb_getA_card_RxThreshold_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetA_card_RxThreshold_val);
			// JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed exception
			// raised inside it goes through the runtime's exception handling rather than unwinding
			// through JNI frames.
			return cb_getA_card_RxThreshold_val;
		}

		/// <summary>
		/// Entry point Java reaches for getA_card_RxThreshold_val on an overriding instance. jnienv
		/// is the calling thread's JNI environment and native__this is the handle of the Java
		/// object being called.
		/// </summary>
		static sbyte n_GetA_card_RxThreshold_val (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject maps the handle to its managed peer. DoNotTransfer is used because the
			// reference belongs to the JNI call frame, which releases it when the call returns.
			// The ! suppresses the nullable warning only; the result is not checked.
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property runs the subclass override. Its sbyte result returns to
			// Java as a byte with the same bit pattern.
			return __this.A_card_RxThreshold_val;
		}

		/// <summary>
		/// Connector for the setter side, referenced by name from the setter's Register attribute.
		/// Getter and setter have separate caches, so an override of only one of them registers
		/// only one delegate.
		/// </summary>
		static Delegate GetSetA_card_RxThreshold_val_BHandler ()
		{
			if (cb_setA_card_RxThreshold_val_B == null)
				cb_setA_card_RxThreshold_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetA_card_RxThreshold_val_B);
			return cb_setA_card_RxThreshold_val_B;
		}

		/// <summary>
		/// Called from Java for setA_card_RxThreshold_val on an overriding instance. The Java byte
		/// arrives as sbyte and reaches the setter unchanged, with no range check.
		/// </summary>
		static void n_SetA_card_RxThreshold_val_B (IntPtr jnienv, IntPtr native__this, sbyte a_card_RxThreshold_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property runs the override. If the override calls
			// base, the value travels back to Java through the non-callback setter below.
			__this.A_card_RxThreshold_val = a_card_RxThreshold_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getA_card_RxThreshold_val' and count(parameter)=0]"
		public unsafe virtual sbyte A_card_RxThreshold_val {
			// The three Register arguments are the Java method name, its JNI signature ()B (no
			// arguments, returns byte) and the connector that supplies the callback when the
			// property is overridden.
			[Register ("getA_card_RxThreshold_val", "()B", "GetGetA_card_RxThreshold_valHandler")]
			get {
				// __id joins the method name and signature with a dot. _members uses it as the key
				// to find and cache the Java method id, so it must match the Java method exactly
				// or the lookup fails at run time.
				const string __id = "getA_card_RxThreshold_val.()B";
				// InvokeVirtualSByteMethod makes a virtual Java call, so a Java subclass override
				// of the getter is honored. Java byte is signed, so a stored 0xF0 reads back as
				// -16.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setA_card_RxThreshold_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setA_card_RxThreshold_val", "(B)V", "GetSetA_card_RxThreshold_val_BHandler")]
			set {
				// The ( B)V signature here differs from the getter's: one byte parameter and a
				// void return, which is why the setter uses InvokeVirtualVoidMethod.
				const string __id = "setA_card_RxThreshold_val.(B)V";
				// stackalloc puts the single argument on the stack, so a write allocates nothing
				// on the managed heap. The pointer stays valid because the Java call finishes
				// before the setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// To send a value above 127, cast it first. For example, (sbyte)200 becomes -56,
				// which is the bit pattern 0xC8 that Java receives.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getA_card_RxThreshold_w, built lazily like the others. Each member keeps
		/// its own cache field, so registering one override never builds delegates for the rest.
		/// </summary>
		static Delegate GetGetA_card_RxThreshold_wHandler ()
		{
			if (cb_getA_card_RxThreshold_w == null)
				cb_getA_card_RxThreshold_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetA_card_RxThreshold_w);
			return cb_getA_card_RxThreshold_w;
		}

		static sbyte n_GetA_card_RxThreshold_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A_card_RxThreshold_w;
		}

		static Delegate GetSetA_card_RxThreshold_w_BHandler ()
		{
			if (cb_setA_card_RxThreshold_w_B == null)
				cb_setA_card_RxThreshold_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetA_card_RxThreshold_w_B);
			return cb_setA_card_RxThreshold_w_B;
		}

		/// <summary>
		/// Called from Java for setA_card_RxThreshold_w on an overriding instance. Every value from
		/// -128 to 127 reaches the property setter as is.
		/// </summary>
		static void n_SetA_card_RxThreshold_w_B (IntPtr jnienv, IntPtr native__this, sbyte a_card_RxThreshold_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.A_card_RxThreshold_w = a_card_RxThreshold_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getA_card_RxThreshold_w' and count(parameter)=0]"
		public unsafe virtual sbyte A_card_RxThreshold_w {
			[Register ("getA_card_RxThreshold_w", "()B", "GetGetA_card_RxThreshold_wHandler")]
			get {
				const string __id = "getA_card_RxThreshold_w.()B";
				// A null argument pointer is how a parameterless Java getter is invoked. The ()B
				// in __id declares zero arguments.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setA_card_RxThreshold_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setA_card_RxThreshold_w", "(B)V", "GetSetA_card_RxThreshold_w_BHandler")]
			set {
				const string __id = "setA_card_RxThreshold_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue(sbyte) fills the byte slot of the argument, matching the B in
				// (B)V. A value of -1 arrives in Java as byte -1, which Java code that masks with
				// 0xFF sees as 255.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getA_card_antenna_gain_val. The cast to Func&lt;IntPtr, IntPtr, sbyte&gt;
		/// fixes the native shape the JVM sees: environment and receiver in, byte out.
		/// </summary>
		static Delegate GetGetA_card_antenna_gain_valHandler ()
		{
			if (cb_getA_card_antenna_gain_val == null)
				cb_getA_card_antenna_gain_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetA_card_antenna_gain_val);
			return cb_getA_card_antenna_gain_val;
		}

		static sbyte n_GetA_card_antenna_gain_val (IntPtr jnienv, IntPtr native__this)
		{
			// Each callback looks up the peer from scratch on every call, so it always works on
			// whichever managed object currently wraps the given Java handle.
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A_card_antenna_gain_val;
		}

		static Delegate GetSetA_card_antenna_gain_val_BHandler ()
		{
			if (cb_setA_card_antenna_gain_val_B == null)
				cb_setA_card_antenna_gain_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetA_card_antenna_gain_val_B);
			return cb_setA_card_antenna_gain_val_B;
		}

		static void n_SetA_card_antenna_gain_val_B (IntPtr jnienv, IntPtr native__this, sbyte a_card_antenna_gain_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java argument to the virtual setter without conversion. For example, a
			// Java byte 0x7F arrives as 127.
			__this.A_card_antenna_gain_val = a_card_antenna_gain_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getA_card_antenna_gain_val' and count(parameter)=0]"
		public unsafe virtual sbyte A_card_antenna_gain_val {
			[Register ("getA_card_antenna_gain_val", "()B", "GetGetA_card_antenna_gain_valHandler")]
			get {
				const string __id = "getA_card_antenna_gain_val.()B";
				// The read crosses JNI on every access, so a loop that reads this property
				// repeatedly makes one Java call per read.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setA_card_antenna_gain_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setA_card_antenna_gain_val", "(B)V", "GetSetA_card_antenna_gain_val_BHandler")]
			set {
				const string __id = "setA_card_antenna_gain_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The managed value is passed as is. Writing 0 and then reading returns 0 only if
				// the Java setter and getter store and return the same field.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getA_card_antenna_gain_w. It is only requested when a managed subclass
		/// overrides this getter; plain use of the property never touches it.
		/// </summary>
		static Delegate GetGetA_card_antenna_gain_wHandler ()
		{
			if (cb_getA_card_antenna_gain_w == null)
				cb_getA_card_antenna_gain_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetA_card_antenna_gain_w);
			return cb_getA_card_antenna_gain_w;
		}

		static sbyte n_GetA_card_antenna_gain_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A_card_antenna_gain_w;
		}

		static Delegate GetSetA_card_antenna_gain_w_BHandler ()
		{
			if (cb_setA_card_antenna_gain_w_B == null)
				cb_setA_card_antenna_gain_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetA_card_antenna_gain_w_B);
			return cb_setA_card_antenna_gain_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setA_card_antenna_gain_w. It resolves the peer and delegates to
		/// the virtual setter.
		/// </summary>
		static void n_SetA_card_antenna_gain_w_B (IntPtr jnienv, IntPtr native__this, sbyte a_card_antenna_gain_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.A_card_antenna_gain_w = a_card_antenna_gain_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getA_card_antenna_gain_w' and count(parameter)=0]"
		public unsafe virtual sbyte A_card_antenna_gain_w {
			[Register ("getA_card_antenna_gain_w", "()B", "GetGetA_card_antenna_gain_wHandler")]
			get {
				const string __id = "getA_card_antenna_gain_w.()B";
				// Uses the same sbyte invoker as every other ()B member. Java's byte range of -128
				// to 127 maps exactly onto sbyte, so no value is lost.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setA_card_antenna_gain_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setA_card_antenna_gain_w", "(B)V", "GetSetA_card_antenna_gain_w_BHandler")]
			set {
				const string __id = "setA_card_antenna_gain_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setA_card_antenna_gain_w. A caller holding an unsigned value such
				// as 0x90 (144) must cast it, which gives -112.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getA_conduct_val, cached in cb_getA_conduct_val after its first creation.
		/// </summary>
		static Delegate GetGetA_conduct_valHandler ()
		{
			if (cb_getA_conduct_val == null)
				cb_getA_conduct_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetA_conduct_val);
			return cb_getA_conduct_val;
		}

		static sbyte n_GetA_conduct_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A_conduct_val;
		}

		static Delegate GetSetA_conduct_val_BHandler ()
		{
			if (cb_setA_conduct_val_B == null)
				cb_setA_conduct_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetA_conduct_val_B);
			return cb_setA_conduct_val_B;
		}

		/// <summary>
		/// Receives the byte Java passes to setA_conduct_val and stores it through the property, so
		/// an override can validate or transform it before calling base.
		/// </summary>
		static void n_SetA_conduct_val_B (IntPtr jnienv, IntPtr native__this, sbyte a_conduct_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.A_conduct_val = a_conduct_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getA_conduct_val' and count(parameter)=0]"
		public unsafe virtual sbyte A_conduct_val {
			[Register ("getA_conduct_val", "()B", "GetGetA_conduct_valHandler")]
			get {
				const string __id = "getA_conduct_val.()B";
				// Each A_conduct_val read invokes the Java getter, so a value written by Java code
				// elsewhere is seen immediately.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setA_conduct_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setA_conduct_val", "(B)V", "GetSetA_conduct_val_BHandler")]
			set {
				const string __id = "setA_conduct_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value for setA_conduct_val, in the single argument slot declared by (B)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getA_conduct_w, which pairs with cb_getA_conduct_w.
		/// </summary>
		static Delegate GetGetA_conduct_wHandler ()
		{
			if (cb_getA_conduct_w == null)
				cb_getA_conduct_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetA_conduct_w);
			return cb_getA_conduct_w;
		}

		static sbyte n_GetA_conduct_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A_conduct_w;
		}

		static Delegate GetSetA_conduct_w_BHandler ()
		{
			if (cb_setA_conduct_w_B == null)
				cb_setA_conduct_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetA_conduct_w_B);
			return cb_setA_conduct_w_B;
		}

		/// <summary>
		/// Callback for setA_conduct_w. Because DoNotTransfer is used, the managed side takes no
		/// ownership of native__this.
		/// </summary>
		static void n_SetA_conduct_w_B (IntPtr jnienv, IntPtr native__this, sbyte a_conduct_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.A_conduct_w = a_conduct_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getA_conduct_w' and count(parameter)=0]"
		public unsafe virtual sbyte A_conduct_w {
			[Register ("getA_conduct_w", "()B", "GetGetA_conduct_wHandler")]
			get {
				const string __id = "getA_conduct_w.()B";
				// Reads A_conduct_w from Java as a signed byte. For example, Java 0x80 comes back
				// as -128.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setA_conduct_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setA_conduct_w", "(B)V", "GetSetA_conduct_w_BHandler")]
			set {
				const string __id = "setA_conduct_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the sbyte for setA_conduct_w. The argument array holds exactly one element
				// because the signature lists one parameter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getA_modulate_val. Like every connector, it is static and shared by all
		/// instances of the type.
		/// </summary>
		static Delegate GetGetA_modulate_valHandler ()
		{
			if (cb_getA_modulate_val == null)
				cb_getA_modulate_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetA_modulate_val);
			return cb_getA_modulate_val;
		}

		static sbyte n_GetA_modulate_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A_modulate_val;
		}

		static Delegate GetSetA_modulate_val_BHandler ()
		{
			if (cb_setA_modulate_val_B == null)
				cb_setA_modulate_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetA_modulate_val_B);
			return cb_setA_modulate_val_B;
		}

		/// <summary>
		/// Callback for setA_modulate_val. It routes the Java byte into the managed property so
		/// that a subclass override takes effect.
		/// </summary>
		static void n_SetA_modulate_val_B (IntPtr jnienv, IntPtr native__this, sbyte a_modulate_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.A_modulate_val = a_modulate_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getA_modulate_val' and count(parameter)=0]"
		public unsafe virtual sbyte A_modulate_val {
			[Register ("getA_modulate_val", "()B", "GetGetA_modulate_valHandler")]
			get {
				const string __id = "getA_modulate_val.()B";
				// Java call for getA_modulate_val. The result is returned without any caching.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setA_modulate_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setA_modulate_val", "(B)V", "GetSetA_modulate_val_BHandler")]
			set {
				const string __id = "setA_modulate_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setA_modulate_val. A value such as 64 passes unchanged because it
				// lies in 0 to 127.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getA_modulate_w, created on the first request by the runtime.
		/// </summary>
		static Delegate GetGetA_modulate_wHandler ()
		{
			if (cb_getA_modulate_w == null)
				cb_getA_modulate_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetA_modulate_w);
			return cb_getA_modulate_w;
		}

		static sbyte n_GetA_modulate_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A_modulate_w;
		}

		static Delegate GetSetA_modulate_w_BHandler ()
		{
			if (cb_setA_modulate_w_B == null)
				cb_setA_modulate_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetA_modulate_w_B);
			return cb_setA_modulate_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setA_modulate_w.
		/// </summary>
		static void n_SetA_modulate_w_B (IntPtr jnienv, IntPtr native__this, sbyte a_modulate_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.A_modulate_w = a_modulate_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getA_modulate_w' and count(parameter)=0]"
		public unsafe virtual sbyte A_modulate_w {
			[Register ("getA_modulate_w", "()B", "GetGetA_modulate_wHandler")]
			get {
				const string __id = "getA_modulate_w.()B";
				// Reads A_modulate_w through the virtual Java getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setA_modulate_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setA_modulate_w", "(B)V", "GetSetA_modulate_w_BHandler")]
			set {
				const string __id = "setA_modulate_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setA_modulate_w. For example, (sbyte)255 is -1, bit pattern
				// 0xFF.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getB_card_antenna_gain_val. The B-prefixed members follow exactly the same
		/// calling pattern as the A-prefixed ones.
		/// </summary>
		static Delegate GetGetB_card_antenna_gain_valHandler ()
		{
			if (cb_getB_card_antenna_gain_val == null)
				cb_getB_card_antenna_gain_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetB_card_antenna_gain_val);
			return cb_getB_card_antenna_gain_val;
		}

		static sbyte n_GetB_card_antenna_gain_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B_card_antenna_gain_val;
		}

		static Delegate GetSetB_card_antenna_gain_val_BHandler ()
		{
			if (cb_setB_card_antenna_gain_val_B == null)
				cb_setB_card_antenna_gain_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetB_card_antenna_gain_val_B);
			return cb_setB_card_antenna_gain_val_B;
		}

		/// <summary>
		/// Callback for setB_card_antenna_gain_val. It resolves the peer and assigns through the
		/// virtual property.
		/// </summary>
		static void n_SetB_card_antenna_gain_val_B (IntPtr jnienv, IntPtr native__this, sbyte b_card_antenna_gain_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B_card_antenna_gain_val = b_card_antenna_gain_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getB_card_antenna_gain_val' and count(parameter)=0]"
		public unsafe virtual sbyte B_card_antenna_gain_val {
			[Register ("getB_card_antenna_gain_val", "()B", "GetGetB_card_antenna_gain_valHandler")]
			get {
				const string __id = "getB_card_antenna_gain_val.()B";
				// Reads B_card_antenna_gain_val as sbyte through the ()B getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setB_card_antenna_gain_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setB_card_antenna_gain_val", "(B)V", "GetSetB_card_antenna_gain_val_BHandler")]
			set {
				const string __id = "setB_card_antenna_gain_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setB_card_antenna_gain_val in the single (B)V slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getB_card_antenna_gain_w.
		/// </summary>
		static Delegate GetGetB_card_antenna_gain_wHandler ()
		{
			if (cb_getB_card_antenna_gain_w == null)
				cb_getB_card_antenna_gain_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetB_card_antenna_gain_w);
			return cb_getB_card_antenna_gain_w;
		}

		static sbyte n_GetB_card_antenna_gain_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B_card_antenna_gain_w;
		}

		static Delegate GetSetB_card_antenna_gain_w_BHandler ()
		{
			if (cb_setB_card_antenna_gain_w_B == null)
				cb_setB_card_antenna_gain_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetB_card_antenna_gain_w_B);
			return cb_setB_card_antenna_gain_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setB_card_antenna_gain_w.
		/// </summary>
		static void n_SetB_card_antenna_gain_w_B (IntPtr jnienv, IntPtr native__this, sbyte b_card_antenna_gain_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B_card_antenna_gain_w = b_card_antenna_gain_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getB_card_antenna_gain_w' and count(parameter)=0]"
		public unsafe virtual sbyte B_card_antenna_gain_w {
			[Register ("getB_card_antenna_gain_w", "()B", "GetGetB_card_antenna_gain_wHandler")]
			get {
				const string __id = "getB_card_antenna_gain_w.()B";
				// Reads B_card_antenna_gain_w. Java -2 (0xFE) arrives here as -2.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setB_card_antenna_gain_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setB_card_antenna_gain_w", "(B)V", "GetSetB_card_antenna_gain_w_BHandler")]
			set {
				const string __id = "setB_card_antenna_gain_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setB_card_antenna_gain_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getB_modulate_val.
		/// </summary>
		static Delegate GetGetB_modulate_valHandler ()
		{
			if (cb_getB_modulate_val == null)
				cb_getB_modulate_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetB_modulate_val);
			return cb_getB_modulate_val;
		}

		static sbyte n_GetB_modulate_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B_modulate_val;
		}

		static Delegate GetSetB_modulate_val_BHandler ()
		{
			if (cb_setB_modulate_val_B == null)
				cb_setB_modulate_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetB_modulate_val_B);
			return cb_setB_modulate_val_B;
		}

		/// <summary>
		/// Callback for setB_modulate_val, forwarding the Java byte to the virtual setter.
		/// </summary>
		static void n_SetB_modulate_val_B (IntPtr jnienv, IntPtr native__this, sbyte b_modulate_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B_modulate_val = b_modulate_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getB_modulate_val' and count(parameter)=0]"
		public unsafe virtual sbyte B_modulate_val {
			[Register ("getB_modulate_val", "()B", "GetGetB_modulate_valHandler")]
			get {
				const string __id = "getB_modulate_val.()B";
				// Reads B_modulate_val through the virtual Java getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setB_modulate_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setB_modulate_val", "(B)V", "GetSetB_modulate_val_BHandler")]
			set {
				const string __id = "setB_modulate_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setB_modulate_val. Casting 130 gives -126 (0x82).
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getB_modulate_w.
		/// </summary>
		static Delegate GetGetB_modulate_wHandler ()
		{
			if (cb_getB_modulate_w == null)
				cb_getB_modulate_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetB_modulate_w);
			return cb_getB_modulate_w;
		}

		static sbyte n_GetB_modulate_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.B_modulate_w;
		}

		static Delegate GetSetB_modulate_w_BHandler ()
		{
			if (cb_setB_modulate_w_B == null)
				cb_setB_modulate_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetB_modulate_w_B);
			return cb_setB_modulate_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setB_modulate_w.
		/// </summary>
		static void n_SetB_modulate_w_B (IntPtr jnienv, IntPtr native__this, sbyte b_modulate_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B_modulate_w = b_modulate_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getB_modulate_w' and count(parameter)=0]"
		public unsafe virtual sbyte B_modulate_w {
			[Register ("getB_modulate_w", "()B", "GetGetB_modulate_wHandler")]
			get {
				const string __id = "getB_modulate_w.()B";
				// Reads B_modulate_w as a signed byte.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setB_modulate_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setB_modulate_w", "(B)V", "GetSetB_modulate_w_BHandler")]
			set {
				const string __id = "setB_modulate_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setB_modulate_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getCard_RxThreshold_val. Note that this member has no letter prefix,
		/// unlike the A_, B_ and F_ groups, but it follows the same pattern.
		/// </summary>
		static Delegate GetGetCard_RxThreshold_valHandler ()
		{
			if (cb_getCard_RxThreshold_val == null)
				cb_getCard_RxThreshold_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCard_RxThreshold_val);
			return cb_getCard_RxThreshold_val;
		}

		static sbyte n_GetCard_RxThreshold_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Card_RxThreshold_val;
		}

		static Delegate GetSetCard_RxThreshold_val_BHandler ()
		{
			if (cb_setCard_RxThreshold_val_B == null)
				cb_setCard_RxThreshold_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCard_RxThreshold_val_B);
			return cb_setCard_RxThreshold_val_B;
		}

		/// <summary>
		/// Callback for setCard_RxThreshold_val.
		/// </summary>
		static void n_SetCard_RxThreshold_val_B (IntPtr jnienv, IntPtr native__this, sbyte card_RxThreshold_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Card_RxThreshold_val = card_RxThreshold_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getCard_RxThreshold_val' and count(parameter)=0]"
		public unsafe virtual sbyte Card_RxThreshold_val {
			[Register ("getCard_RxThreshold_val", "()B", "GetGetCard_RxThreshold_valHandler")]
			get {
				const string __id = "getCard_RxThreshold_val.()B";
				// Reads Card_RxThreshold_val through the ()B getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setCard_RxThreshold_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setCard_RxThreshold_val", "(B)V", "GetSetCard_RxThreshold_val_BHandler")]
			set {
				const string __id = "setCard_RxThreshold_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setCard_RxThreshold_val.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getCard_RxThreshold_w.
		/// </summary>
		static Delegate GetGetCard_RxThreshold_wHandler ()
		{
			if (cb_getCard_RxThreshold_w == null)
				cb_getCard_RxThreshold_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCard_RxThreshold_w);
			return cb_getCard_RxThreshold_w;
		}

		static sbyte n_GetCard_RxThreshold_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Card_RxThreshold_w;
		}

		static Delegate GetSetCard_RxThreshold_w_BHandler ()
		{
			if (cb_setCard_RxThreshold_w_B == null)
				cb_setCard_RxThreshold_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCard_RxThreshold_w_B);
			return cb_setCard_RxThreshold_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setCard_RxThreshold_w.
		/// </summary>
		static void n_SetCard_RxThreshold_w_B (IntPtr jnienv, IntPtr native__this, sbyte card_RxThreshold_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Card_RxThreshold_w = card_RxThreshold_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getCard_RxThreshold_w' and count(parameter)=0]"
		public unsafe virtual sbyte Card_RxThreshold_w {
			[Register ("getCard_RxThreshold_w", "()B", "GetGetCard_RxThreshold_wHandler")]
			get {
				const string __id = "getCard_RxThreshold_w.()B";
				// Reads Card_RxThreshold_w as sbyte.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setCard_RxThreshold_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setCard_RxThreshold_w", "(B)V", "GetSetCard_RxThreshold_w_BHandler")]
			set {
				const string __id = "setCard_RxThreshold_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setCard_RxThreshold_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for an int member. The delegate returns int to match Java's I, so it must not
		/// be switched to the sbyte form its neighbours use.
		/// </summary>
		static Delegate GetGetCard_buffer_valHandler ()
		{
			if (cb_getCard_buffer_val == null)
				cb_getCard_buffer_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCard_buffer_val);
			return cb_getCard_buffer_val;
		}

		/// <summary>
		/// Returns the override's int to Java unchanged. Java int and C# int are both signed
		/// 32-bit.
		/// </summary>
		static int n_GetCard_buffer_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Card_buffer_val;
		}

		static Delegate GetSetCard_buffer_val_IHandler ()
		{
			if (cb_setCard_buffer_val_I == null)
				cb_setCard_buffer_val_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCard_buffer_val_I);
			return cb_setCard_buffer_val_I;
		}

		/// <summary>
		/// Receives the Java int for setCard_buffer_val. Negative values such as -1 arrive as -1
		/// and are not range-checked here.
		/// </summary>
		static void n_SetCard_buffer_val_I (IntPtr jnienv, IntPtr native__this, int card_buffer_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Card_buffer_val = card_buffer_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getCard_buffer_val' and count(parameter)=0]"
		public unsafe virtual int Card_buffer_val {
			[Register ("getCard_buffer_val", "()I", "GetGetCard_buffer_valHandler")]
			get {
				const string __id = "getCard_buffer_val.()I";
				// InvokeVirtualInt32Method is the int counterpart of the sbyte invoker. The
				// invoker must match the return type declared in the signature.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setCard_buffer_val' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCard_buffer_val", "(I)V", "GetSetCard_buffer_val_IHandler")]
			set {
				const string __id = "setCard_buffer_val.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The JniArgumentValue(int) overload fills the int slot, matching (I)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Card_buffer_w is sbyte even though Card_buffer_val is int. Each member's JNI type is set
		/// independently, so changing one does not change its pair.
		/// </summary>
		static Delegate GetGetCard_buffer_wHandler ()
		{
			if (cb_getCard_buffer_w == null)
				cb_getCard_buffer_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCard_buffer_w);
			return cb_getCard_buffer_w;
		}

		static sbyte n_GetCard_buffer_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Card_buffer_w;
		}

		static Delegate GetSetCard_buffer_w_BHandler ()
		{
			if (cb_setCard_buffer_w_B == null)
				cb_setCard_buffer_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCard_buffer_w_B);
			return cb_setCard_buffer_w_B;
		}

		/// <summary>
		/// Callback for setCard_buffer_w, taking sbyte as the (B)V signature requires.
		/// </summary>
		static void n_SetCard_buffer_w_B (IntPtr jnienv, IntPtr native__this, sbyte card_buffer_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Card_buffer_w = card_buffer_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getCard_buffer_w' and count(parameter)=0]"
		public unsafe virtual sbyte Card_buffer_w {
			[Register ("getCard_buffer_w", "()B", "GetGetCard_buffer_wHandler")]
			get {
				const string __id = "getCard_buffer_w.()B";
				// Reads Card_buffer_w through the byte invoker, not the int one used by
				// Card_buffer_val.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setCard_buffer_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setCard_buffer_w", "(B)V", "GetSetCard_buffer_w_BHandler")]
			set {
				const string __id = "setCard_buffer_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setCard_buffer_w. A value of 300 cannot be passed; it must
				// fit in -128 to 127 after casting.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getCard_type_check_val.
		/// </summary>
		static Delegate GetGetCard_type_check_valHandler ()
		{
			if (cb_getCard_type_check_val == null)
				cb_getCard_type_check_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCard_type_check_val);
			return cb_getCard_type_check_val;
		}

		static sbyte n_GetCard_type_check_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Card_type_check_val;
		}

		static Delegate GetSetCard_type_check_val_BHandler ()
		{
			if (cb_setCard_type_check_val_B == null)
				cb_setCard_type_check_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCard_type_check_val_B);
			return cb_setCard_type_check_val_B;
		}

		/// <summary>
		/// Java-to-managed path for setCard_type_check_val.
		/// </summary>
		static void n_SetCard_type_check_val_B (IntPtr jnienv, IntPtr native__this, sbyte card_type_check_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Card_type_check_val = card_type_check_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getCard_type_check_val' and count(parameter)=0]"
		public unsafe virtual sbyte Card_type_check_val {
			[Register ("getCard_type_check_val", "()B", "GetGetCard_type_check_valHandler")]
			get {
				const string __id = "getCard_type_check_val.()B";
				// Reads Card_type_check_val as a signed byte.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setCard_type_check_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setCard_type_check_val", "(B)V", "GetSetCard_type_check_val_BHandler")]
			set {
				const string __id = "setCard_type_check_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setCard_type_check_val.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getCard_type_check_w.
		/// </summary>
		static Delegate GetGetCard_type_check_wHandler ()
		{
			if (cb_getCard_type_check_w == null)
				cb_getCard_type_check_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCard_type_check_w);
			return cb_getCard_type_check_w;
		}

		static sbyte n_GetCard_type_check_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Card_type_check_w;
		}

		static Delegate GetSetCard_type_check_w_BHandler ()
		{
			if (cb_setCard_type_check_w_B == null)
				cb_setCard_type_check_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCard_type_check_w_B);
			return cb_setCard_type_check_w_B;
		}

		/// <summary>
		/// Callback for setCard_type_check_w.
		/// </summary>
		static void n_SetCard_type_check_w_B (IntPtr jnienv, IntPtr native__this, sbyte card_type_check_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Card_type_check_w = card_type_check_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getCard_type_check_w' and count(parameter)=0]"
		public unsafe virtual sbyte Card_type_check_w {
			[Register ("getCard_type_check_w", "()B", "GetGetCard_type_check_wHandler")]
			get {
				const string __id = "getCard_type_check_w.()B";
				// Reads Card_type_check_w through the ()B getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setCard_type_check_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setCard_type_check_w", "(B)V", "GetSetCard_type_check_w_BHandler")]
			set {
				const string __id = "setCard_type_check_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setCard_type_check_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getDrvDate. Unlike the byte members, its delegate returns IntPtr, a JNI
		/// handle to a Java String.
		/// </summary>
		static Delegate GetGetDrvDateHandler ()
		{
			if (cb_getDrvDate == null)
				cb_getDrvDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDrvDate);
			return cb_getDrvDate;
		}

		static IntPtr n_GetDrvDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the override's managed string into a new Java local reference,
			// which becomes the return value. The JVM takes that reference, so it is not deleted
			// here.
			return JNIEnv.NewString (__this.DrvDate);
		}

		static Delegate GetSetDrvDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDrvDate_Ljava_lang_String_ == null)
				cb_setDrvDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDrvDate_Ljava_lang_String_);
			return cb_setDrvDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setDrvDate. native_drvDate is a String reference owned by the JNI frame.
		/// </summary>
		static void n_SetDrvDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drvDate)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a managed string. DoNotTransfer leaves the
			// argument reference for the JNI frame to release.
			string? drvDate = JNIEnv.GetString (native_drvDate, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; the value is passed to the setter without
			// any check or conversion.
			__this.DrvDate = drvDate!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getDrvDate' and count(parameter)=0]"
		public unsafe virtual string? DrvDate {
			// The signature ()Ljava/lang/String; returns an object reference, so the getter uses
			// InvokeVirtualObjectMethod instead of a primitive invoker.
			[Register ("getDrvDate", "()Ljava/lang/String;", "GetGetDrvDateHandler")]
			get {
				const string __id = "getDrvDate.()Ljava/lang/String;";
				// TransferLocalRef makes GetString release the call's local reference after
				// copying the characters, so repeated reads do not pile up local references in the
				// current JNI frame.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setDrvDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDrvDate", "(Ljava/lang/String;)V", "GetSetDrvDate_Ljava_lang_String_Handler")]
			set {
				// Creates a Java String copy of value as a local reference. Java receives that
				// copy, so later changes to the managed variable have no effect on what was
				// stored.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setDrvDate.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws, so the temporary reference is always
					// released. Without it, the reference would stay live until the surrounding
					// JNI frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for getDrvVer. It has the same IntPtr-returning shape as the DrvDate
		/// connector.
		/// </summary>
		static Delegate GetGetDrvVerHandler ()
		{
			if (cb_getDrvVer == null)
				cb_getDrvVer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDrvVer);
			return cb_getDrvVer;
		}

		static IntPtr n_GetDrvVer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's DrvVer string into a new Java String local reference that is
			// returned to the caller.
			return JNIEnv.NewString (__this.DrvVer);
		}

		static Delegate GetSetDrvVer_Ljava_lang_String_Handler ()
		{
			if (cb_setDrvVer_Ljava_lang_String_ == null)
				cb_setDrvVer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDrvVer_Ljava_lang_String_);
			return cb_setDrvVer_Ljava_lang_String_;
		}

		static void n_SetDrvVer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drvVer)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java String for setDrvVer into managed form without taking
			// ownership of the reference.
			string? drvVer = JNIEnv.GetString (native_drvVer, JniHandleOwnership.DoNotTransfer);
			__this.DrvVer = drvVer!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getDrvVer' and count(parameter)=0]"
		public unsafe virtual string? DrvVer {
			[Register ("getDrvVer", "()Ljava/lang/String;", "GetGetDrvVerHandler")]
			get {
				const string __id = "getDrvVer.()Ljava/lang/String;";
				// Calls getDrvVer, copies the returned Java String into a managed string and frees
				// the returned local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setDrvVer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDrvVer", "(Ljava/lang/String;)V", "GetSetDrvVer_Ljava_lang_String_Handler")]
			set {
				// Allocates the Java String argument for setDrvVer. The finally block below must
				// release it on every path.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setDrvVer.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the setDrvVer argument reference whether or not the Java call
					// succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for getF_card_RxThreshold_val. The F-prefixed members mirror the A-prefixed
		/// ones in layout and types.
		/// </summary>
		static Delegate GetGetF_card_RxThreshold_valHandler ()
		{
			if (cb_getF_card_RxThreshold_val == null)
				cb_getF_card_RxThreshold_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetF_card_RxThreshold_val);
			return cb_getF_card_RxThreshold_val;
		}

		static sbyte n_GetF_card_RxThreshold_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.F_card_RxThreshold_val;
		}

		static Delegate GetSetF_card_RxThreshold_val_BHandler ()
		{
			if (cb_setF_card_RxThreshold_val_B == null)
				cb_setF_card_RxThreshold_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetF_card_RxThreshold_val_B);
			return cb_setF_card_RxThreshold_val_B;
		}

		/// <summary>
		/// Callback for setF_card_RxThreshold_val.
		/// </summary>
		static void n_SetF_card_RxThreshold_val_B (IntPtr jnienv, IntPtr native__this, sbyte f_card_RxThreshold_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.F_card_RxThreshold_val = f_card_RxThreshold_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getF_card_RxThreshold_val' and count(parameter)=0]"
		public unsafe virtual sbyte F_card_RxThreshold_val {
			[Register ("getF_card_RxThreshold_val", "()B", "GetGetF_card_RxThreshold_valHandler")]
			get {
				const string __id = "getF_card_RxThreshold_val.()B";
				// Reads F_card_RxThreshold_val through the ()B getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setF_card_RxThreshold_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setF_card_RxThreshold_val", "(B)V", "GetSetF_card_RxThreshold_val_BHandler")]
			set {
				const string __id = "setF_card_RxThreshold_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setF_card_RxThreshold_val.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getF_card_RxThreshold_w.
		/// </summary>
		static Delegate GetGetF_card_RxThreshold_wHandler ()
		{
			if (cb_getF_card_RxThreshold_w == null)
				cb_getF_card_RxThreshold_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetF_card_RxThreshold_w);
			return cb_getF_card_RxThreshold_w;
		}

		static sbyte n_GetF_card_RxThreshold_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.F_card_RxThreshold_w;
		}

		static Delegate GetSetF_card_RxThreshold_w_BHandler ()
		{
			if (cb_setF_card_RxThreshold_w_B == null)
				cb_setF_card_RxThreshold_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetF_card_RxThreshold_w_B);
			return cb_setF_card_RxThreshold_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setF_card_RxThreshold_w.
		/// </summary>
		static void n_SetF_card_RxThreshold_w_B (IntPtr jnienv, IntPtr native__this, sbyte f_card_RxThreshold_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.F_card_RxThreshold_w = f_card_RxThreshold_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getF_card_RxThreshold_w' and count(parameter)=0]"
		public unsafe virtual sbyte F_card_RxThreshold_w {
			[Register ("getF_card_RxThreshold_w", "()B", "GetGetF_card_RxThreshold_wHandler")]
			get {
				const string __id = "getF_card_RxThreshold_w.()B";
				// Reads F_card_RxThreshold_w as sbyte.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setF_card_RxThreshold_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setF_card_RxThreshold_w", "(B)V", "GetSetF_card_RxThreshold_w_BHandler")]
			set {
				const string __id = "setF_card_RxThreshold_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setF_card_RxThreshold_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getF_card_antenna_gain_val.
		/// </summary>
		static Delegate GetGetF_card_antenna_gain_valHandler ()
		{
			if (cb_getF_card_antenna_gain_val == null)
				cb_getF_card_antenna_gain_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetF_card_antenna_gain_val);
			return cb_getF_card_antenna_gain_val;
		}

		static sbyte n_GetF_card_antenna_gain_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.F_card_antenna_gain_val;
		}

		static Delegate GetSetF_card_antenna_gain_val_BHandler ()
		{
			if (cb_setF_card_antenna_gain_val_B == null)
				cb_setF_card_antenna_gain_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetF_card_antenna_gain_val_B);
			return cb_setF_card_antenna_gain_val_B;
		}

		/// <summary>
		/// Callback for setF_card_antenna_gain_val.
		/// </summary>
		static void n_SetF_card_antenna_gain_val_B (IntPtr jnienv, IntPtr native__this, sbyte f_card_antenna_gain_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.F_card_antenna_gain_val = f_card_antenna_gain_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getF_card_antenna_gain_val' and count(parameter)=0]"
		public unsafe virtual sbyte F_card_antenna_gain_val {
			[Register ("getF_card_antenna_gain_val", "()B", "GetGetF_card_antenna_gain_valHandler")]
			get {
				const string __id = "getF_card_antenna_gain_val.()B";
				// Reads F_card_antenna_gain_val. For example, Java 0xC0 arrives as -64.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setF_card_antenna_gain_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setF_card_antenna_gain_val", "(B)V", "GetSetF_card_antenna_gain_val_BHandler")]
			set {
				const string __id = "setF_card_antenna_gain_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setF_card_antenna_gain_val.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getF_card_antenna_gain_w.
		/// </summary>
		static Delegate GetGetF_card_antenna_gain_wHandler ()
		{
			if (cb_getF_card_antenna_gain_w == null)
				cb_getF_card_antenna_gain_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetF_card_antenna_gain_w);
			return cb_getF_card_antenna_gain_w;
		}

		static sbyte n_GetF_card_antenna_gain_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.F_card_antenna_gain_w;
		}

		static Delegate GetSetF_card_antenna_gain_w_BHandler ()
		{
			if (cb_setF_card_antenna_gain_w_B == null)
				cb_setF_card_antenna_gain_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetF_card_antenna_gain_w_B);
			return cb_setF_card_antenna_gain_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setF_card_antenna_gain_w.
		/// </summary>
		static void n_SetF_card_antenna_gain_w_B (IntPtr jnienv, IntPtr native__this, sbyte f_card_antenna_gain_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.F_card_antenna_gain_w = f_card_antenna_gain_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getF_card_antenna_gain_w' and count(parameter)=0]"
		public unsafe virtual sbyte F_card_antenna_gain_w {
			[Register ("getF_card_antenna_gain_w", "()B", "GetGetF_card_antenna_gain_wHandler")]
			get {
				const string __id = "getF_card_antenna_gain_w.()B";
				// Reads F_card_antenna_gain_w as a signed byte.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setF_card_antenna_gain_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setF_card_antenna_gain_w", "(B)V", "GetSetF_card_antenna_gain_w_BHandler")]
			set {
				const string __id = "setF_card_antenna_gain_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setF_card_antenna_gain_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getF_conduct_val.
		/// </summary>
		static Delegate GetGetF_conduct_valHandler ()
		{
			if (cb_getF_conduct_val == null)
				cb_getF_conduct_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetF_conduct_val);
			return cb_getF_conduct_val;
		}

		static sbyte n_GetF_conduct_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.F_conduct_val;
		}

		static Delegate GetSetF_conduct_val_BHandler ()
		{
			if (cb_setF_conduct_val_B == null)
				cb_setF_conduct_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetF_conduct_val_B);
			return cb_setF_conduct_val_B;
		}

		/// <summary>
		/// Callback for setF_conduct_val.
		/// </summary>
		static void n_SetF_conduct_val_B (IntPtr jnienv, IntPtr native__this, sbyte f_conduct_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.F_conduct_val = f_conduct_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getF_conduct_val' and count(parameter)=0]"
		public unsafe virtual sbyte F_conduct_val {
			[Register ("getF_conduct_val", "()B", "GetGetF_conduct_valHandler")]
			get {
				const string __id = "getF_conduct_val.()B";
				// Reads F_conduct_val through the virtual Java getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setF_conduct_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setF_conduct_val", "(B)V", "GetSetF_conduct_val_BHandler")]
			set {
				const string __id = "setF_conduct_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setF_conduct_val.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getF_conduct_w.
		/// </summary>
		static Delegate GetGetF_conduct_wHandler ()
		{
			if (cb_getF_conduct_w == null)
				cb_getF_conduct_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetF_conduct_w);
			return cb_getF_conduct_w;
		}

		static sbyte n_GetF_conduct_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.F_conduct_w;
		}

		static Delegate GetSetF_conduct_w_BHandler ()
		{
			if (cb_setF_conduct_w_B == null)
				cb_setF_conduct_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetF_conduct_w_B);
			return cb_setF_conduct_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setF_conduct_w.
		/// </summary>
		static void n_SetF_conduct_w_B (IntPtr jnienv, IntPtr native__this, sbyte f_conduct_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.F_conduct_w = f_conduct_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getF_conduct_w' and count(parameter)=0]"
		public unsafe virtual sbyte F_conduct_w {
			[Register ("getF_conduct_w", "()B", "GetGetF_conduct_wHandler")]
			get {
				const string __id = "getF_conduct_w.()B";
				// Reads F_conduct_w as sbyte.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setF_conduct_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setF_conduct_w", "(B)V", "GetSetF_conduct_w_BHandler")]
			set {
				const string __id = "setF_conduct_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setF_conduct_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getF_modulate_val.
		/// </summary>
		static Delegate GetGetF_modulate_valHandler ()
		{
			if (cb_getF_modulate_val == null)
				cb_getF_modulate_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetF_modulate_val);
			return cb_getF_modulate_val;
		}

		static sbyte n_GetF_modulate_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.F_modulate_val;
		}

		static Delegate GetSetF_modulate_val_BHandler ()
		{
			if (cb_setF_modulate_val_B == null)
				cb_setF_modulate_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetF_modulate_val_B);
			return cb_setF_modulate_val_B;
		}

		/// <summary>
		/// Callback for setF_modulate_val.
		/// </summary>
		static void n_SetF_modulate_val_B (IntPtr jnienv, IntPtr native__this, sbyte f_modulate_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.F_modulate_val = f_modulate_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getF_modulate_val' and count(parameter)=0]"
		public unsafe virtual sbyte F_modulate_val {
			[Register ("getF_modulate_val", "()B", "GetGetF_modulate_valHandler")]
			get {
				const string __id = "getF_modulate_val.()B";
				// Reads F_modulate_val through the ()B getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setF_modulate_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setF_modulate_val", "(B)V", "GetSetF_modulate_val_BHandler")]
			set {
				const string __id = "setF_modulate_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setF_modulate_val.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getF_modulate_w.
		/// </summary>
		static Delegate GetGetF_modulate_wHandler ()
		{
			if (cb_getF_modulate_w == null)
				cb_getF_modulate_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetF_modulate_w);
			return cb_getF_modulate_w;
		}

		static sbyte n_GetF_modulate_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.F_modulate_w;
		}

		static Delegate GetSetF_modulate_w_BHandler ()
		{
			if (cb_setF_modulate_w_B == null)
				cb_setF_modulate_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetF_modulate_w_B);
			return cb_setF_modulate_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setF_modulate_w.
		/// </summary>
		static void n_SetF_modulate_w_B (IntPtr jnienv, IntPtr native__this, sbyte f_modulate_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.F_modulate_w = f_modulate_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getF_modulate_w' and count(parameter)=0]"
		public unsafe virtual sbyte F_modulate_w {
			[Register ("getF_modulate_w", "()B", "GetGetF_modulate_wHandler")]
			get {
				const string __id = "getF_modulate_w.()B";
				// Reads F_modulate_w as a signed byte.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setF_modulate_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setF_modulate_w", "(B)V", "GetSetF_modulate_w_BHandler")]
			set {
				const string __id = "setF_modulate_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setF_modulate_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getM_conduct_val. The M prefix has only the conduct pair, with no antenna,
		/// threshold or modulate members.
		/// </summary>
		static Delegate GetGetM_conduct_valHandler ()
		{
			if (cb_getM_conduct_val == null)
				cb_getM_conduct_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetM_conduct_val);
			return cb_getM_conduct_val;
		}

		static sbyte n_GetM_conduct_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.M_conduct_val;
		}

		static Delegate GetSetM_conduct_val_BHandler ()
		{
			if (cb_setM_conduct_val_B == null)
				cb_setM_conduct_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetM_conduct_val_B);
			return cb_setM_conduct_val_B;
		}

		/// <summary>
		/// Callback for setM_conduct_val.
		/// </summary>
		static void n_SetM_conduct_val_B (IntPtr jnienv, IntPtr native__this, sbyte m_conduct_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.M_conduct_val = m_conduct_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getM_conduct_val' and count(parameter)=0]"
		public unsafe virtual sbyte M_conduct_val {
			[Register ("getM_conduct_val", "()B", "GetGetM_conduct_valHandler")]
			get {
				const string __id = "getM_conduct_val.()B";
				// Reads M_conduct_val through the virtual Java getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setM_conduct_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setM_conduct_val", "(B)V", "GetSetM_conduct_val_BHandler")]
			set {
				const string __id = "setM_conduct_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setM_conduct_val.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getM_conduct_w.
		/// </summary>
		static Delegate GetGetM_conduct_wHandler ()
		{
			if (cb_getM_conduct_w == null)
				cb_getM_conduct_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetM_conduct_w);
			return cb_getM_conduct_w;
		}

		static sbyte n_GetM_conduct_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.M_conduct_w;
		}

		static Delegate GetSetM_conduct_w_BHandler ()
		{
			if (cb_setM_conduct_w_B == null)
				cb_setM_conduct_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetM_conduct_w_B);
			return cb_setM_conduct_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setM_conduct_w.
		/// </summary>
		static void n_SetM_conduct_w_B (IntPtr jnienv, IntPtr native__this, sbyte m_conduct_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.M_conduct_w = m_conduct_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getM_conduct_w' and count(parameter)=0]"
		public unsafe virtual sbyte M_conduct_w {
			[Register ("getM_conduct_w", "()B", "GetGetM_conduct_wHandler")]
			get {
				const string __id = "getM_conduct_w.()B";
				// Reads M_conduct_w as sbyte.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setM_conduct_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setM_conduct_w", "(B)V", "GetSetM_conduct_w_BHandler")]
			set {
				const string __id = "setM_conduct_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setM_conduct_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getPicc_cmd_exchange_set_val.
		/// </summary>
		static Delegate GetGetPicc_cmd_exchange_set_valHandler ()
		{
			if (cb_getPicc_cmd_exchange_set_val == null)
				cb_getPicc_cmd_exchange_set_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetPicc_cmd_exchange_set_val);
			return cb_getPicc_cmd_exchange_set_val;
		}

		static sbyte n_GetPicc_cmd_exchange_set_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Picc_cmd_exchange_set_val;
		}

		static Delegate GetSetPicc_cmd_exchange_set_val_BHandler ()
		{
			if (cb_setPicc_cmd_exchange_set_val_B == null)
				cb_setPicc_cmd_exchange_set_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetPicc_cmd_exchange_set_val_B);
			return cb_setPicc_cmd_exchange_set_val_B;
		}

		/// <summary>
		/// Callback for setPicc_cmd_exchange_set_val.
		/// </summary>
		static void n_SetPicc_cmd_exchange_set_val_B (IntPtr jnienv, IntPtr native__this, sbyte picc_cmd_exchange_set_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Picc_cmd_exchange_set_val = picc_cmd_exchange_set_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getPicc_cmd_exchange_set_val' and count(parameter)=0]"
		public unsafe virtual sbyte Picc_cmd_exchange_set_val {
			[Register ("getPicc_cmd_exchange_set_val", "()B", "GetGetPicc_cmd_exchange_set_valHandler")]
			get {
				const string __id = "getPicc_cmd_exchange_set_val.()B";
				// Reads Picc_cmd_exchange_set_val through the ()B getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setPicc_cmd_exchange_set_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setPicc_cmd_exchange_set_val", "(B)V", "GetSetPicc_cmd_exchange_set_val_BHandler")]
			set {
				const string __id = "setPicc_cmd_exchange_set_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setPicc_cmd_exchange_set_val.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getPicc_cmd_exchange_set_w.
		/// </summary>
		static Delegate GetGetPicc_cmd_exchange_set_wHandler ()
		{
			if (cb_getPicc_cmd_exchange_set_w == null)
				cb_getPicc_cmd_exchange_set_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetPicc_cmd_exchange_set_w);
			return cb_getPicc_cmd_exchange_set_w;
		}

		static sbyte n_GetPicc_cmd_exchange_set_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Picc_cmd_exchange_set_w;
		}

		static Delegate GetSetPicc_cmd_exchange_set_w_BHandler ()
		{
			if (cb_setPicc_cmd_exchange_set_w_B == null)
				cb_setPicc_cmd_exchange_set_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetPicc_cmd_exchange_set_w_B);
			return cb_setPicc_cmd_exchange_set_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setPicc_cmd_exchange_set_w.
		/// </summary>
		static void n_SetPicc_cmd_exchange_set_w_B (IntPtr jnienv, IntPtr native__this, sbyte picc_cmd_exchange_set_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Picc_cmd_exchange_set_w = picc_cmd_exchange_set_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getPicc_cmd_exchange_set_w' and count(parameter)=0]"
		public unsafe virtual sbyte Picc_cmd_exchange_set_w {
			[Register ("getPicc_cmd_exchange_set_w", "()B", "GetGetPicc_cmd_exchange_set_wHandler")]
			get {
				const string __id = "getPicc_cmd_exchange_set_w.()B";
				// Reads Picc_cmd_exchange_set_w as a signed byte.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setPicc_cmd_exchange_set_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setPicc_cmd_exchange_set_w", "(B)V", "GetSetPicc_cmd_exchange_set_w_BHandler")]
			set {
				const string __id = "setPicc_cmd_exchange_set_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setPicc_cmd_exchange_set_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetProtocol_layer_fwt_set_valHandler ()
		{
			if (cb_getProtocol_layer_fwt_set_val == null)
				cb_getProtocol_layer_fwt_set_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocol_layer_fwt_set_val);
			return cb_getProtocol_layer_fwt_set_val;
		}

		/// <summary>
		/// Returns the override's int to Java unchanged. For example, 100000 stays 100000, which no
		/// byte member could carry.
		/// </summary>
		static int n_GetProtocol_layer_fwt_set_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Protocol_layer_fwt_set_val;
		}

		static Delegate GetSetProtocol_layer_fwt_set_val_IHandler ()
		{
			if (cb_setProtocol_layer_fwt_set_val_I == null)
				cb_setProtocol_layer_fwt_set_val_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProtocol_layer_fwt_set_val_I);
			return cb_setProtocol_layer_fwt_set_val_I;
		}

		/// <summary>
		/// Receives the full 32-bit Java int for setProtocol_layer_fwt_set_val.
		/// </summary>
		static void n_SetProtocol_layer_fwt_set_val_I (IntPtr jnienv, IntPtr native__this, int protocol_layer_fwt_set_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Protocol_layer_fwt_set_val = protocol_layer_fwt_set_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getProtocol_layer_fwt_set_val' and count(parameter)=0]"
		public unsafe virtual int Protocol_layer_fwt_set_val {
			[Register ("getProtocol_layer_fwt_set_val", "()I", "GetGetProtocol_layer_fwt_set_valHandler")]
			get {
				const string __id = "getProtocol_layer_fwt_set_val.()I";
				// Uses the Int32 invoker because the signature is ()I.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setProtocol_layer_fwt_set_val' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setProtocol_layer_fwt_set_val", "(I)V", "GetSetProtocol_layer_fwt_set_val_IHandler")]
			set {
				const string __id = "setProtocol_layer_fwt_set_val.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int overload of JniArgumentValue matches (I)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Protocol_layer_fwt_set_w is sbyte although its _val partner is int, so this connector
		/// uses the byte delegate shape.
		/// </summary>
		static Delegate GetGetProtocol_layer_fwt_set_wHandler ()
		{
			if (cb_getProtocol_layer_fwt_set_w == null)
				cb_getProtocol_layer_fwt_set_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetProtocol_layer_fwt_set_w);
			return cb_getProtocol_layer_fwt_set_w;
		}

		static sbyte n_GetProtocol_layer_fwt_set_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Protocol_layer_fwt_set_w;
		}

		static Delegate GetSetProtocol_layer_fwt_set_w_BHandler ()
		{
			if (cb_setProtocol_layer_fwt_set_w_B == null)
				cb_setProtocol_layer_fwt_set_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetProtocol_layer_fwt_set_w_B);
			return cb_setProtocol_layer_fwt_set_w_B;
		}

		/// <summary>
		/// Callback for setProtocol_layer_fwt_set_w, taking sbyte.
		/// </summary>
		static void n_SetProtocol_layer_fwt_set_w_B (IntPtr jnienv, IntPtr native__this, sbyte protocol_layer_fwt_set_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Protocol_layer_fwt_set_w = protocol_layer_fwt_set_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getProtocol_layer_fwt_set_w' and count(parameter)=0]"
		public unsafe virtual sbyte Protocol_layer_fwt_set_w {
			[Register ("getProtocol_layer_fwt_set_w", "()B", "GetGetProtocol_layer_fwt_set_wHandler")]
			get {
				const string __id = "getProtocol_layer_fwt_set_w.()B";
				// Reads Protocol_layer_fwt_set_w through the byte invoker.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setProtocol_layer_fwt_set_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setProtocol_layer_fwt_set_w", "(B)V", "GetSetProtocol_layer_fwt_set_w_BHandler")]
			set {
				const string __id = "setProtocol_layer_fwt_set_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setProtocol_layer_fwt_set_w. It must fit in -128 to 127.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getUser_control_key_val. Its pair member is User_control_w, whose name
		/// lacks the key segment.
		/// </summary>
		static Delegate GetGetUser_control_key_valHandler ()
		{
			if (cb_getUser_control_key_val == null)
				cb_getUser_control_key_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetUser_control_key_val);
			return cb_getUser_control_key_val;
		}

		static sbyte n_GetUser_control_key_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.User_control_key_val;
		}

		static Delegate GetSetUser_control_key_val_BHandler ()
		{
			if (cb_setUser_control_key_val_B == null)
				cb_setUser_control_key_val_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetUser_control_key_val_B);
			return cb_setUser_control_key_val_B;
		}

		/// <summary>
		/// Callback for setUser_control_key_val.
		/// </summary>
		static void n_SetUser_control_key_val_B (IntPtr jnienv, IntPtr native__this, sbyte user_control_key_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.User_control_key_val = user_control_key_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getUser_control_key_val' and count(parameter)=0]"
		public unsafe virtual sbyte User_control_key_val {
			[Register ("getUser_control_key_val", "()B", "GetGetUser_control_key_valHandler")]
			get {
				const string __id = "getUser_control_key_val.()B";
				// Reads User_control_key_val through the ()B getter.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setUser_control_key_val' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setUser_control_key_val", "(B)V", "GetSetUser_control_key_val_BHandler")]
			set {
				const string __id = "setUser_control_key_val.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Argument for setUser_control_key_val.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getUser_control_w.
		/// </summary>
		static Delegate GetGetUser_control_wHandler ()
		{
			if (cb_getUser_control_w == null)
				cb_getUser_control_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetUser_control_w);
			return cb_getUser_control_w;
		}

		static sbyte n_GetUser_control_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.User_control_w;
		}

		static Delegate GetSetUser_control_w_BHandler ()
		{
			if (cb_setUser_control_w_B == null)
				cb_setUser_control_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetUser_control_w_B);
			return cb_setUser_control_w_B;
		}

		/// <summary>
		/// Java-to-managed path for setUser_control_w.
		/// </summary>
		static void n_SetUser_control_w_B (IntPtr jnienv, IntPtr native__this, sbyte user_control_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.User_control_w = user_control_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getUser_control_w' and count(parameter)=0]"
		public unsafe virtual sbyte User_control_w {
			[Register ("getUser_control_w", "()B", "GetGetUser_control_wHandler")]
			get {
				const string __id = "getUser_control_w.()B";
				// Reads User_control_w as a signed byte.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setUser_control_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setUser_control_w", "(B)V", "GetSetUser_control_w_BHandler")]
			set {
				const string __id = "setUser_control_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setUser_control_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for the int member Wait_retry_limit_val. It is the third int-typed member
		/// alongside Card_buffer_val and Protocol_layer_fwt_set_val.
		/// </summary>
		static Delegate GetGetWait_retry_limit_valHandler ()
		{
			if (cb_getWait_retry_limit_val == null)
				cb_getWait_retry_limit_val = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWait_retry_limit_val);
			return cb_getWait_retry_limit_val;
		}

		/// <summary>
		/// Returns the override's int for getWait_retry_limit_val without conversion.
		/// </summary>
		static int n_GetWait_retry_limit_val (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Wait_retry_limit_val;
		}

		static Delegate GetSetWait_retry_limit_val_IHandler ()
		{
			if (cb_setWait_retry_limit_val_I == null)
				cb_setWait_retry_limit_val_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWait_retry_limit_val_I);
			return cb_setWait_retry_limit_val_I;
		}

		/// <summary>
		/// Receives the Java int for setWait_retry_limit_val. Zero and negative values pass through
		/// untouched.
		/// </summary>
		static void n_SetWait_retry_limit_val_I (IntPtr jnienv, IntPtr native__this, int wait_retry_limit_val)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Wait_retry_limit_val = wait_retry_limit_val;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getWait_retry_limit_val' and count(parameter)=0]"
		public unsafe virtual int Wait_retry_limit_val {
			[Register ("getWait_retry_limit_val", "()I", "GetGetWait_retry_limit_valHandler")]
			get {
				const string __id = "getWait_retry_limit_val.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setWait_retry_limit_val' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWait_retry_limit_val", "(I)V", "GetSetWait_retry_limit_val_IHandler")]
			set {
				const string __id = "setWait_retry_limit_val.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int argument for setWait_retry_limit_val. For example, 3 is sent as Java int
				// 3.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getWait_retry_limit_w, which is byte-typed unlike its _val partner.
		/// </summary>
		static Delegate GetGetWait_retry_limit_wHandler ()
		{
			if (cb_getWait_retry_limit_w == null)
				cb_getWait_retry_limit_w = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetWait_retry_limit_w);
			return cb_getWait_retry_limit_w;
		}

		static sbyte n_GetWait_retry_limit_w (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Wait_retry_limit_w;
		}

		static Delegate GetSetWait_retry_limit_w_BHandler ()
		{
			if (cb_setWait_retry_limit_w_B == null)
				cb_setWait_retry_limit_w_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetWait_retry_limit_w_B);
			return cb_setWait_retry_limit_w_B;
		}

		/// <summary>
		/// Callback for setWait_retry_limit_w, taking sbyte.
		/// </summary>
		static void n_SetWait_retry_limit_w_B (IntPtr jnienv, IntPtr native__this, sbyte wait_retry_limit_w)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Wait_retry_limit_w = wait_retry_limit_w;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getWait_retry_limit_w' and count(parameter)=0]"
		public unsafe virtual sbyte Wait_retry_limit_w {
			[Register ("getWait_retry_limit_w", "()B", "GetGetWait_retry_limit_wHandler")]
			get {
				const string __id = "getWait_retry_limit_w.()B";
				// Reads Wait_retry_limit_w through the byte invoker.
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setWait_retry_limit_w' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setWait_retry_limit_w", "(B)V", "GetSetWait_retry_limit_w_BHandler")]
			set {
				const string __id = "setWait_retry_limit_w.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value for setWait_retry_limit_w.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getReserved. Its delegate returns IntPtr because the Java method returns a
		/// byte[] reference.
		/// </summary>
		static Delegate GetGetReservedHandler ()
		{
			if (cb_getReserved == null)
				cb_getReserved = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReserved);
			return cb_getReserved;
		}

		static IntPtr n_GetReserved (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the override's byte[] into a new Java byte[] local reference
			// returned to the caller. Java gets a snapshot, so later writes to the managed array
			// do not reach it.
			return JNIEnv.NewArray (__this.GetReserved ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='getReserved' and count(parameter)=0]"
		[Register ("getReserved", "()[B", "GetGetReservedHandler")]
		public unsafe virtual byte[] GetReserved ()
		{
			// Returns a fresh managed copy of the Java array on every call. Changing the returned
			// array has no effect on the Java object until it is written back with SetReserved.
			const string __id = "getReserved.()[B";
			// GetArray with typeof(byte) converts each element bit for bit, so a Java element -1
			// becomes 255 here. TransferLocalRef releases the call's local reference after the
			// copy.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Connector for setReserved. Its Action takes an IntPtr for the incoming Java byte[].
		/// </summary>
		static Delegate GetSetReserved_arrayBHandler ()
		{
			if (cb_setReserved_arrayB == null)
				cb_setReserved_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReserved_arrayB);
			return cb_setReserved_arrayB;
		}

		static void n_SetReserved_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_reserved)
		{
			global::Com.Pax.Dal.Entity.PiccPara __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.PiccPara> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java array into a managed byte[]. DoNotTransfer leaves the Java
			// array reference to the caller.
			byte[]? reserved = (byte[]?) JNIEnv.GetArray (native_reserved, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls through the virtual method, so an override receives the managed copy.
			__this.SetReserved (reserved!);
			// Writes the managed copy back into the caller's Java array, so any element an
			// override changed in place becomes visible to Java. This step is skipped when no
			// managed array was produced.
			if (reserved != null)
				JNIEnv.CopyArray (reserved, native_reserved);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='PiccPara']/method[@name='setReserved' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setReserved", "([B)V", "GetSetReserved_arrayBHandler")]
		public unsafe virtual void SetReserved (byte[] reserved)
		{
			// Makes a Java byte[] copy of the caller's array for the call. For example, managed
			// 200 becomes Java byte -56.
			IntPtr native_reserved = JNIEnv.NewArray (reserved);
			try {
				const string __id = "setReserved.([B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_reserved);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, the Java array's contents are copied back into reserved. If the
				// Java setter edits the array it received, for example by zeroing element 0, the
				// caller then sees reserved[0] == 0.
				if (reserved != null) {
					JNIEnv.CopyArray (native_reserved, reserved);
					// The local reference is released inside the null guard, so the copy-back and
					// the release both run only for a non-null argument.
					JNIEnv.DeleteLocalRef (native_reserved);
				}
			}
		}

		/// <summary>
		/// The one member table shared by every member above, keyed by the JNI class name and the
		/// managed type. It resolves the Java class and caches the method ids looked up through the
		/// __id strings. As a static readonly field, it is initialized no later than its first
		/// access, before any instance call can use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/PiccPara", typeof (PiccPara));
	}
}
