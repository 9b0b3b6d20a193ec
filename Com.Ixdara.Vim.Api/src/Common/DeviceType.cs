/*
 * Exposes the five device kinds of a Java enum, such as BarcodeScanner and CustomerDisplay, as
 * static C# properties, together with valueOf and values. Each property read fetches the constant
 * from its Java static field through the shared _members table and wraps it without caching. Here
 * the C# names equal the Java field names, so the same strings work for the properties and for
 * ValueOf.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='DeviceType']"
	[global::Android.Runtime.RegisterAttribute ("com/ixdara/vim/api/common/DeviceType", DoNotGenerateAcw=true)]
	public sealed class DeviceType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='DeviceType']/field[@name='BarcodeScanner']"
		[global::Android.Runtime.Register ("BarcodeScanner")]
		public static global::Com.Ixdara.Vim.Api.Common.DeviceType BarcodeScanner {
			get {
				// The key is the Java field name plus its type descriptor. GetObject takes the
				// local reference from the read and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (_members.StaticFields.GetObjectValue ("BarcodeScanner.Lcom/ixdara/vim/api/common/DeviceType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='DeviceType']/field[@name='CashierDisplay']"
		[global::Android.Runtime.Register ("CashierDisplay")]
		public static global::Com.Ixdara.Vim.Api.Common.DeviceType CashierDisplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (_members.StaticFields.GetObjectValue ("CashierDisplay.Lcom/ixdara/vim/api/common/DeviceType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='DeviceType']/field[@name='CashierInput']"
		[global::Android.Runtime.Register ("CashierInput")]
		public static global::Com.Ixdara.Vim.Api.Common.DeviceType CashierInput {
			get {
				// CashierInput follows the same pattern; only the field name in the key changes.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (_members.StaticFields.GetObjectValue ("CashierInput.Lcom/ixdara/vim/api/common/DeviceType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='DeviceType']/field[@name='CustomerDisplay']"
		[global::Android.Runtime.Register ("CustomerDisplay")]
		public static global::Com.Ixdara.Vim.Api.Common.DeviceType CustomerDisplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (_members.StaticFields.GetObjectValue ("CustomerDisplay.Lcom/ixdara/vim/api/common/DeviceType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='DeviceType']/field[@name='CustomerInput']"
		[global::Android.Runtime.Register ("CustomerInput")]
		public static global::Com.Ixdara.Vim.Api.Common.DeviceType CustomerInput {
			get {
				// CustomerInput is read by a fresh JNI lookup on every access, like the other
				// constants.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (_members.StaticFields.GetObjectValue ("CustomerInput.Lcom/ixdara/vim/api/common/DeviceType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this enum's class handle from _members.
		/// </summary>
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
		/// Internal, so instances come only from the runtime wrapping existing Java constants.
		/// </summary>
		internal DeviceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='DeviceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/DeviceType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.DeviceType ValueOf (string p0)
		{
			// Because the C# and Java names match here, ValueOf("CashierDisplay") returns the same
			// constant as the CashierDisplay property. A name with different casing makes Java's
			// valueOf throw IllegalArgumentException.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/DeviceType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string whether valueOf returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='DeviceType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/ixdara/vim/api/common/DeviceType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.DeviceType[] Values ()
		{
			// Java values() returns a new array, which GetArray converts into DeviceType wrappers.
			return (global::Com.Ixdara.Vim.Api.Common.DeviceType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ixdara/vim/api/common/DeviceType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.DeviceType));
		}

		/// <summary>
		/// Member table for com/ixdara/vim/api/common/DeviceType, through which every member above
		/// resolves.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/DeviceType", typeof (DeviceType));
	}
}
