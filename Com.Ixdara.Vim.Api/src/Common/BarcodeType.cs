/*
 * Presents the seven barcode symbologies of a Java enum, including Unknown, as static C#
 * properties, along with valueOf and values. Several C# names are recased from the Java fields:
 * Ean13 reads EAN13, Pdf417 reads PDF417 and Upca reads UPCA. Every JNI lookup uses the Java
 * spelling. Barcode and its Builder take and return these constants, and all access resolves
 * through the static _members table for the Java class.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='BarcodeType']"
	[global::Android.Runtime.RegisterAttribute ("com/ixdara/vim/api/common/BarcodeType", DoNotGenerateAcw=true)]
	public sealed class BarcodeType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='BarcodeType']/field[@name='Code128']"
		[global::Android.Runtime.Register ("Code128")]
		public static global::Com.Ixdara.Vim.Api.Common.BarcodeType Code128 {
			get {
				// Reads the Java static field Code128 by name and descriptor. The local reference
				// from the read is handed to GetObject, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.BarcodeType> (_members.StaticFields.GetObjectValue ("Code128.Lcom/ixdara/vim/api/common/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='BarcodeType']/field[@name='Code25']"
		[global::Android.Runtime.Register ("Code25")]
		public static global::Com.Ixdara.Vim.Api.Common.BarcodeType Code25 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.BarcodeType> (_members.StaticFields.GetObjectValue ("Code25.Lcom/ixdara/vim/api/common/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='BarcodeType']/field[@name='EAN13']"
		[global::Android.Runtime.Register ("EAN13")]
		public static global::Com.Ixdara.Vim.Api.Common.BarcodeType Ean13 {
			get {
				// The property is named Ean13, but the key uses the Java field name EAN13. A key
				// spelled like the C# name would find no field.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.BarcodeType> (_members.StaticFields.GetObjectValue ("EAN13.Lcom/ixdara/vim/api/common/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='BarcodeType']/field[@name='EAN8']"
		[global::Android.Runtime.Register ("EAN8")]
		public static global::Com.Ixdara.Vim.Api.Common.BarcodeType Ean8 {
			get {
				// Ean8 maps to the Java field EAN8 in the same way.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.BarcodeType> (_members.StaticFields.GetObjectValue ("EAN8.Lcom/ixdara/vim/api/common/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='BarcodeType']/field[@name='PDF417']"
		[global::Android.Runtime.Register ("PDF417")]
		public static global::Com.Ixdara.Vim.Api.Common.BarcodeType Pdf417 {
			get {
				// Pdf417 maps to the Java field PDF417.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.BarcodeType> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/ixdara/vim/api/common/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='BarcodeType']/field[@name='UPCA']"
		[global::Android.Runtime.Register ("UPCA")]
		public static global::Com.Ixdara.Vim.Api.Common.BarcodeType Upca {
			get {
				// Upca maps to the Java field UPCA, without a separator.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.BarcodeType> (_members.StaticFields.GetObjectValue ("UPCA.Lcom/ixdara/vim/api/common/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='BarcodeType']/field[@name='Unknown']"
		[global::Android.Runtime.Register ("Unknown")]
		public static global::Com.Ixdara.Vim.Api.Common.BarcodeType Unknown {
			get {
				// Unknown is an ordinary constant of the Java enum and is fetched like the others,
				// with a fresh JNI read on every access.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.BarcodeType> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/ixdara/vim/api/common/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Reports the Java class this binding covers, from the same member table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime wraps constants, through this internal constructor, so C# code cannot
		/// add symbologies.
		/// </summary>
		internal BarcodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='BarcodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/BarcodeType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.BarcodeType ValueOf (string p0)
		{
			// Expects the Java spelling. ValueOf("EAN13") returns the same constant as Ean13, but
			// ValueOf("Ean13") names no constant, and Java's valueOf throws
			// IllegalArgumentException.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/BarcodeType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.BarcodeType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string on every path out of the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='BarcodeType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/ixdara/vim/api/common/BarcodeType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.BarcodeType[] Values ()
		{
			// Java values() returns a new array on each call. GetArray turns it into managed
			// wrappers and releases the array's local reference.
			return (global::Com.Ixdara.Vim.Api.Common.BarcodeType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ixdara/vim/api/common/BarcodeType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.BarcodeType));
		}

		/// <summary>
		/// Member table for com/ixdara/vim/api/common/BarcodeType, used by every member above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/BarcodeType", typeof (BarcodeType));
	}
}
