/*
 * Exposes the six logging levels of a Java enum as static C# properties with Pascal-cased names,
 * along with valueOf and values. The properties are listed alphabetically, which implies no
 * severity order; Values() returns the constants in the Java enum's declaration order. Every
 * lookup reads the Java field or calls the static method through the shared _members table and
 * wraps the result, and C# keeps no copy.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/enum-class[@name='VimLogLevel']"
	[global::Android.Runtime.RegisterAttribute ("com/ixdara/vim/api/configuration/VimLogLevel", DoNotGenerateAcw=true)]
	public sealed class VimLogLevel : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/enum-class[@name='VimLogLevel']/field[@name='ALL']"
		[global::Android.Runtime.Register ("ALL")]
		public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel All {
			get {
				// The C# name All reads the Java field ALL. The key must keep the upper-case Java
				// spelling and the descriptor that follows it.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel> (_members.StaticFields.GetObjectValue ("ALL.Lcom/ixdara/vim/api/configuration/VimLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/enum-class[@name='VimLogLevel']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel Debug {
			get {
				// Debug maps to the Java field DEBUG. The wrapper takes over the local reference
				// from the field read.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel> (_members.StaticFields.GetObjectValue ("DEBUG.Lcom/ixdara/vim/api/configuration/VimLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/enum-class[@name='VimLogLevel']/field[@name='ERROR']"
		[global::Android.Runtime.Register ("ERROR")]
		public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel Error {
			get {
				// Error maps to ERROR. This C# property name is unrelated to exceptions; it only
				// names the constant.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/ixdara/vim/api/configuration/VimLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/enum-class[@name='VimLogLevel']/field[@name='INFO']"
		[global::Android.Runtime.Register ("INFO")]
		public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel Info {
			get {
				// Info maps to INFO.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel> (_members.StaticFields.GetObjectValue ("INFO.Lcom/ixdara/vim/api/configuration/VimLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/enum-class[@name='VimLogLevel']/field[@name='TRACE']"
		[global::Android.Runtime.Register ("TRACE")]
		public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel Trace {
			get {
				// Trace maps to TRACE, with a fresh JNI read on each access.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel> (_members.StaticFields.GetObjectValue ("TRACE.Lcom/ixdara/vim/api/configuration/VimLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/enum-class[@name='VimLogLevel']/field[@name='WARN']"
		[global::Android.Runtime.Register ("WARN")]
		public static global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel Warn {
			get {
				// Warn maps to WARN. The key's field name, not the property name, selects the
				// constant.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel> (_members.StaticFields.GetObjectValue ("WARN.Lcom/ixdara/vim/api/configuration/VimLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this enum's class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding covers, from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime constructs wrappers, so the six levels are the only values C# code can
		/// obtain.
		/// </summary>
		internal VimLogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/enum-class[@name='VimLogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/configuration/VimLogLevel;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel ValueOf (string p0)
		{
			// Takes the Java spelling: ValueOf("WARN") yields the same constant as Warn, while
			// ValueOf("Warn") makes Java's valueOf throw IllegalArgumentException.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/configuration/VimLogLevel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on every exit path, so the temporary Java string is always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.configuration']/enum-class[@name='VimLogLevel']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/ixdara/vim/api/configuration/VimLogLevel;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel[] Values ()
		{
			// Converts the new array from Java values() into managed wrappers, in declaration
			// order, and releases the array's local reference.
			return (global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ixdara/vim/api/configuration/VimLogLevel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Configuration.VimLogLevel));
		}

		/// <summary>
		/// Member table for com/ixdara/vim/api/configuration/VimLogLevel. It sits in a different
		/// Java package from the other enums, so its class path differs.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/configuration/VimLogLevel", typeof (VimLogLevel));
	}
}
