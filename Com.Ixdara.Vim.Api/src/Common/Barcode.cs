/*
 * Wraps a Java barcode object, which holds a barcode type and a string value, together with its
 * nested builder. C# code creates a Barcode by chaining Builder calls and ending with Build; the
 * outer class has only a protected handle constructor. Reading Type or Value calls the Java
 * getters virtually. The cb_ fields, the handler methods and the n_ callbacks form the reverse
 * path, which lets Java reach overrides in managed subclasses of Barcode. Barcode and Builder each
 * keep their own _members table for their own Java class.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='Barcode']"
	[global::Android.Runtime.RegisterAttribute ("com/ixdara/vim/api/common/Barcode", DoNotGenerateAcw=true)]
	public class Barcode : global::Java.Lang.Object {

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

		/// <summary>
		/// The runtime uses this to wrap an existing Java Barcode. It is protected so that a
		/// managed subclass can chain to it.
		/// </summary>
		protected Barcode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate that Java calls for getType. It is built on the first request, and
		/// later requests reuse the same instance.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			// CreateDelegate wraps n_GetType in the runtime's native-callback wrapper before it is
			// handed to Java.
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java calls this for getType on an object backed by a managed peer. DoNotTransfer is used
		/// because the JNI caller still owns native__this. The virtual Type property then runs, so
		/// a C# override takes effect, and its result goes back to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.Barcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
		}
#pragma warning restore 0169

		static Delegate cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetTypeHandler, but for the getValue callback.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed Value property, through any override, and hands Java a newly
			// created Java string holding it.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.Barcode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.BarcodeType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='Barcode']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()Lcom/ixdara/vim/api/common/BarcodeType;", "GetGetTypeHandler")]
			get {
				// The method name and its JNI descriptor are joined by a dot, and _members
				// resolves the Java method from this id.
				const string __id = "getType.()Lcom/ixdara/vim/api/common/BarcodeType;";
				try {
					// Uses a virtual invocation, so a Java subclass that overrides getType is
					// honoured. The null means the method takes no arguments.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned enum constant. TransferLocalRef lets GetObject release
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.BarcodeType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='Barcode']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString turns the Java string into a managed string and, because of
					// TransferLocalRef, releases the local reference.
					return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Member table for com/ixdara/vim/api/common/Barcode, used by Type and Value.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/Barcode", typeof (Barcode));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='Barcode']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/Barcode$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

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

			/// <summary>
			/// Used only by the runtime, to wrap a Builder that already exists in Java.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='Barcode']/class[@name='Builder']/constructor[@name='Barcode.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is non-zero here only when the runtime has already tied this managed
				// instance to a Java object. Returning early avoids creating a second Java
				// Builder.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// StartCreateInstance allocates the Java object for the class that matches
				// GetType(), the runtime type of this instance.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The handle must be set before FinishCreateInstance, which runs the no-argument
				// Java constructor on the object this instance now refers to.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='Barcode']/class[@name='Builder']/method[@name='barcodeType' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.BarcodeType']]"
			[global::Android.Runtime.Register ("barcodeType", "(Lcom/ixdara/vim/api/common/BarcodeType;)Lcom/ixdara/vim/api/common/Barcode$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Barcode.Builder BarcodeType (global::Com.Ixdara.Vim.Api.Common.BarcodeType p0)
			{
				// Inside Builder the name BarcodeType means this method. That is why the parameter
				// and return types are written with full global:: qualification.
				const string __id = "barcodeType.(Lcom/ixdara/vim/api/common/BarcodeType;)Lcom/ixdara/vim/api/common/Barcode$Builder;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null p0 is passed as a Java null. Otherwise the cast to Java.Lang.Object gives
				// access to the wrapped constant's handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				try {
					// The call is nonvirtual because Builder is sealed, so no override can exist.
					// Returning a Builder lets calls chain, as in new
					// Builder().BarcodeType(BarcodeType.Ean13).BarcodeValue(text).Build().
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Barcode.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='Barcode']/class[@name='Builder']/method[@name='barcodeValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("barcodeValue", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/Barcode$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Barcode.Builder BarcodeValue (string p0)
			{
				const string __id = "barcodeValue.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/Barcode$Builder;";
				// Creates a Java string from p0. The finally block below frees its local reference
				// after the call, including when the call throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Barcode.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='Barcode']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/ixdara/vim/api/common/Barcode;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Barcode Build ()
			{
				const string __id = "build.()Lcom/ixdara/vim/api/common/Barcode;";
				try {
					// Wraps the Barcode object that the Java build method returns for this
					// builder's settings.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Barcode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Member table for the nested Java class, whose binary name joins outer and inner with
			/// $. It is separate from the outer Barcode table.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/Barcode$Builder", typeof (Builder));
		}
	}
}
