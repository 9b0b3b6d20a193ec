/*
 * Exposes the eight constants of a Java enum of authentication methods to C# as static properties,
 * along with the enum's valueOf and values lookups. Every member goes through the one static
 * _members table, which names the Java class and finds fields and static methods from strings of
 * the form name.descriptor. Each property read fetches the Java constant through JNI and wraps it
 * in a managed peer, and the properties keep no cached copy. Instances come only from the runtime
 * through the internal handle constructor, so C# code cannot create values outside the fixed set.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']"
	[global::Android.Runtime.RegisterAttribute ("com/ixdara/vim/api/common/AuthenticationMethodType", DoNotGenerateAcw=true)]
	public sealed class AuthenticationMethodType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']/field[@name='Bypass']"
		[global::Android.Runtime.Register ("Bypass")]
		public static global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType Bypass {
			get {
				// The key joins the Java field name and its type descriptor with a dot, so it must
				// match the Java declaration exactly. GetObjectValue yields a JNI local reference.
				// TransferLocalRef makes GetObject responsible for releasing it once the managed
				// wrapper is obtained, so a read leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType> (_members.StaticFields.GetObjectValue ("Bypass.Lcom/ixdara/vim/api/common/AuthenticationMethodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']/field[@name='ManualVerification']"
		[global::Android.Runtime.Register ("ManualVerification")]
		public static global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType ManualVerification {
			get {
				// Every read repeats the JNI field lookup and the wrapping. Code that compares
				// against this constant many times in a loop can read it once into a local.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType> (_members.StaticFields.GetObjectValue ("ManualVerification.Lcom/ixdara/vim/api/common/AuthenticationMethodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']/field[@name='MerchantAuthentication']"
		[global::Android.Runtime.Register ("MerchantAuthentication")]
		public static global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType MerchantAuthentication {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType> (_members.StaticFields.GetObjectValue ("MerchantAuthentication.Lcom/ixdara/vim/api/common/AuthenticationMethodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']/field[@name='OfflinePIN']"
		[global::Android.Runtime.Register ("OfflinePIN")]
		public static global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType OfflinePIN {
			get {
				// The Java field is OfflinePIN, with an upper-case PIN. The key string, not the C#
				// property name, decides which Java field is read.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType> (_members.StaticFields.GetObjectValue ("OfflinePIN.Lcom/ixdara/vim/api/common/AuthenticationMethodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']/field[@name='OnLinePIN']"
		[global::Android.Runtime.Register ("OnLinePIN")]
		public static global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType OnLinePIN {
			get {
				// Note the capital L in OnLinePIN: the key must spell the Java field with that
				// exact casing, and a key of OnlinePIN would name no field.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType> (_members.StaticFields.GetObjectValue ("OnLinePIN.Lcom/ixdara/vim/api/common/AuthenticationMethodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']/field[@name='PaperSignature']"
		[global::Android.Runtime.Register ("PaperSignature")]
		public static global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType PaperSignature {
			get {
				// The descriptor after the dot names this enum class, so the value read here is an
				// AuthenticationMethodType like the other constants.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType> (_members.StaticFields.GetObjectValue ("PaperSignature.Lcom/ixdara/vim/api/common/AuthenticationMethodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']/field[@name='SignatureCapture']"
		[global::Android.Runtime.Register ("SignatureCapture")]
		public static global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType SignatureCapture {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType> (_members.StaticFields.GetObjectValue ("SignatureCapture.Lcom/ixdara/vim/api/common/AuthenticationMethodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']/field[@name='UnknownMethod']"
		[global::Android.Runtime.Register ("UnknownMethod")]
		public static global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType UnknownMethod {
			get {
				// UnknownMethod is an ordinary constant of the Java enum. This getter reads it the
				// same way as the others and gives it no special handling.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType> (_members.StaticFields.GetObjectValue ("UnknownMethod.Lcom/ixdara/vim/api/common/AuthenticationMethodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with the class handle held by _members, so code that asks
		/// this type for its jclass gets this enum's class rather than a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table, which every field read and method call in
		/// the class goes through.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this binding
		/// covers, taken from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime can use this constructor, to wrap a Java constant it already holds.
		/// Because it is internal, no outside C# caller can make a new value.
		/// </summary>
		internal AuthenticationMethodType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/AuthenticationMethodType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType ValueOf (string p0)
		{
			// Names are matched case-sensitively against the Java field names. For example,
			// ValueOf("OfflinePIN") yields the same constant as the OfflinePIN property, but for
			// "offlinepin" Java's valueOf throws IllegalArgumentException.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack carries the Java string reference into the call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// This is a static call on the enum class, and the descriptor selects the overload
				// that takes one String.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/AuthenticationMethodType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not valueOf throws, so the Java string's local reference is
				// freed on both paths.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='AuthenticationMethodType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/ixdara/vim/api/common/AuthenticationMethodType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType[] Values ()
		{
			// Calls Java values(), which returns a new array holding every constant, and converts
			// it to a managed array of wrappers. TransferLocalRef lets GetArray release the
			// array's local reference.
			return (global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ixdara/vim/api/common/AuthenticationMethodType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.AuthenticationMethodType));
		}

		/// <summary>
		/// Member table for the Java class com/ixdara/vim/api/common/AuthenticationMethodType.
		/// Every property and method above resolves its Java field or method through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/AuthenticationMethodType", typeof (AuthenticationMethodType));
	}
}
