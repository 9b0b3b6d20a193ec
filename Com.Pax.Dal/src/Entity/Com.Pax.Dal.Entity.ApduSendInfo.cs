/*
 * Wraps a Java request object in a managed peer: the two int properties and the two byte-array
 * accessor pairs each forward through JNI to Java getters and setters, so the values live only in
 * the Java object. On the way in, byte arrays are copied into temporary Java arrays, and after the
 * call they are copied back into the managed array. Getters return fresh managed copies, so
 * editing a returned array changes nothing until it is passed back through a setter. The static n_
 * callbacks with their cached delegates let Java reach managed overrides of these members. The
 * public constructor creates a new Java object, and the protected one adopts an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	
	[global::Android.Runtime.Register ("com/pax/dal/entity/ApduSendInfo", DoNotGenerateAcw=true)]
	public class ApduSendInfo : global::Java.Lang.Object {
	
		/// <summary>
		/// Shared by all instances, it resolves the Java class by its JNI name and caches the IDs
		/// that each __id signature string looks up.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/ApduSendInfo", typeof (ApduSendInfo));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type declared here; the
		/// Invoke calls compare the instance's runtime type with them to choose a virtual or
		/// nonvirtual Java call, which keeps a subclass override that calls base from looping.
		/// </summary>
		override protected IntPtr ThresholdClass {
			get { return class_ref; }
		}

		override protected System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer says whether this peer takes over the JNI
		/// reference passed in.
		/// </summary>
		protected ApduSendInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ApduSendInfo']/constructor[@name='ApduSendInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ApduSendInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A peer that already has a handle is bound to a Java object, so returning here avoids
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed so that a managed subclass gets its own Java class;
				// SetHandle takes over the local reference, and FinishCreateInstance completes
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every cb_ field caches its delegate after the first request, so the bridge is built once
		/// and is not collected while Java can still call it.
		/// </summary>
		static Delegate cb_getLc;
#pragma warning disable 0169
		/// <summary>
		/// The Lc getter's Register attribute names this method, and the runtime calls it when a
		/// managed subclass overrides getLc.
		/// </summary>
		static Delegate GetGetLcHandler ()
		{
			if (cb_getLc == null)
				cb_getLc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLc);
			return cb_getLc;
		}

		/// <summary>
		/// Called from Java, it maps the Java this to its managed peer without taking the reference
		/// and reads the virtual Lc, so a subclass override runs.
		/// </summary>
		static int n_GetLc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.ApduSendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduSendInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Lc;
		}
#pragma warning restore 0169

		static Delegate cb_setLc_I;
#pragma warning disable 0169
		static Delegate GetSetLc_IHandler ()
		{
			if (cb_setLc_I == null)
				cb_setLc_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLc_I);
			return cb_setLc_I;
		}

		static void n_SetLc_I (IntPtr jnienv, IntPtr native__this, int lc)
		{
			global::Com.Pax.Dal.Entity.ApduSendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduSendInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Lc = lc;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ApduSendInfo']/method[@name='getLc' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ApduSendInfo']/method[@name='setLc' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int Lc {
			// No managed field backs Lc; every read calls the Java getLc, so the value always
			// reflects the Java object.
			[Register ("getLc", "()I", "GetGetLcHandler")]
			get {
				const string __id = "getLc.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// The value is passed unchanged to setLc; no range check happens on the managed side.
			[Register ("setLc", "(I)V", "GetSetLc_IHandler")]
			set {
				const string __id = "setLc.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getLe;
#pragma warning disable 0169
		static Delegate GetGetLeHandler ()
		{
			if (cb_getLe == null)
				cb_getLe = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLe);
			return cb_getLe;
		}

		static int n_GetLe (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.ApduSendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduSendInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Le;
		}
#pragma warning restore 0169

		static Delegate cb_setLe_I;
#pragma warning disable 0169
		static Delegate GetSetLe_IHandler ()
		{
			if (cb_setLe_I == null)
				cb_setLe_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLe_I);
			return cb_setLe_I;
		}

		static void n_SetLe_I (IntPtr jnienv, IntPtr native__this, int le)
		{
			global::Com.Pax.Dal.Entity.ApduSendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduSendInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Le = le;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ApduSendInfo']/method[@name='getLe' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ApduSendInfo']/method[@name='setLe' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int Le {
			// Le works like Lc: each get and set is a direct JNI call on the Java object with an
			// int argument.
			[Register ("getLe", "()I", "GetGetLeHandler")]
			get {
				const string __id = "getLe.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLe", "(I)V", "GetSetLe_IHandler")]
			set {
				const string __id = "setLe.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getCommand;
#pragma warning disable 0169
		static Delegate GetGetCommandHandler ()
		{
			if (cb_getCommand == null)
				cb_getCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommand);
			return cb_getCommand;
		}

		static IntPtr n_GetCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.ApduSendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduSendInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java array for the Java caller, and its
			// later changes do not flow back.
			return JNIEnv.NewArray (__this.GetCommand ());
		}
#pragma warning restore 0169

		static Delegate cb_getDataIn;
#pragma warning disable 0169
		static Delegate GetGetDataInHandler ()
		{
			if (cb_getDataIn == null)
				cb_getDataIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataIn);
			return cb_getDataIn;
		}

		static IntPtr n_GetDataIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.ApduSendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduSendInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetDataIn ());
		}
#pragma warning restore 0169

		static Delegate cb_setCommand_arrayB;
#pragma warning disable 0169
		static Delegate GetSetCommand_arrayBHandler ()
		{
			if (cb_setCommand_arrayB == null)
				cb_setCommand_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommand_arrayB);
			return cb_setCommand_arrayB;
		}

		/// <summary>
		/// DoNotTransfer is used because Java owns native_command; after SetCommand runs, the
		/// managed contents are copied back so that edits made by an override reach Java's array.
		/// </summary>
		static void n_SetCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Com.Pax.Dal.Entity.ApduSendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduSendInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] command = (byte[]) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetCommand (command);
			if (command != null)
				JNIEnv.CopyArray (command, native_command);
		}
#pragma warning restore 0169

		static Delegate cb_setDataIn_arrayB;
#pragma warning disable 0169
		static Delegate GetSetDataIn_arrayBHandler ()
		{
			if (cb_setDataIn_arrayB == null)
				cb_setDataIn_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataIn_arrayB);
			return cb_setDataIn_arrayB;
		}

		/// <summary>
		/// This follows the same pattern as the SetCommand callback: Java's array is copied in, the
		/// virtual SetDataIn is called, and any changes are copied back into the Java array.
		/// </summary>
		static void n_SetDataIn_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataIn)
		{
			global::Com.Pax.Dal.Entity.ApduSendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ApduSendInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] dataIn = (byte[]) JNIEnv.GetArray (native_dataIn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetDataIn (dataIn);
			if (dataIn != null)
				JNIEnv.CopyArray (dataIn, native_dataIn);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ApduSendInfo']/method[@name='getCommand' and count(parameter)=0]"
		[Register ("getCommand", "()[B", "GetGetCommandHandler")]
		public virtual unsafe byte[] GetCommand ()
		{
			const string __id = "getCommand.()[B";
			
			try {
				// An empty argument block, which is the same as passing no arguments to the ()[B
				// method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java array into a new managed array and frees the local
				// reference; a 4-byte Java array yields a separate 4-element byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ApduSendInfo']/method[@name='getDataIn' and count(parameter)=0]"
		[Register ("getDataIn", "()[B", "GetGetDataInHandler")]
		public virtual unsafe byte[] GetDataIn ()
		{
			const string __id = "getDataIn.()[B";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ApduSendInfo']/method[@name='setCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setCommand", "([B)V", "GetSetCommand_arrayBHandler")]
		public virtual unsafe void SetCommand (byte[] command)
		{
			const string __id = "setCommand.([B)V";
			
			// The command is copied into a temporary Java array, for example 5 bytes into a
			// 5-element Java array, which is passed to setCommand.
			IntPtr native_command = JNIEnv.NewArray (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies any Java-side changes back into command, then deletes the local
				// reference; this also runs when the Java call throws.
				if (command != null) {
					JNIEnv.CopyArray (native_command, command);
					JNIEnv.DeleteLocalRef (native_command);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ApduSendInfo']/method[@name='setDataIn' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setDataIn", "([B)V", "GetSetDataIn_arrayBHandler")]
		public virtual unsafe void SetDataIn (byte[] dataIn)
		{
			const string __id = "setDataIn.([B)V";
			
			// dataIn is copied into a temporary Java array for the call.
			IntPtr native_dataIn = JNIEnv.NewArray (dataIn);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataIn);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in SetCommand, the Java array's contents are written back into dataIn before
				// the local reference is released.
				if (dataIn != null) {
					JNIEnv.CopyArray (native_dataIn, dataIn);
					JNIEnv.DeleteLocalRef (native_dataIn);
				}
			}
		}
		
	}
}
