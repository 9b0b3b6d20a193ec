/*
 * Makes the eight currency constants of a Java enum available as static C# properties with
 * Pascal-cased names, such as Dkk for DKK and Usd for USD, along with valueOf and values. Each
 * property reads its Java static field afresh by name and descriptor through the shared _members
 * table and wraps the returned reference, and nothing is cached in C#. ValueOf and Values call the
 * enum's static methods the same way. The internal constructor leaves the runtime as the only
 * creator of instances.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']"
	[global::Android.Runtime.RegisterAttribute ("com/ixdara/vim/api/common/CurrencyType", DoNotGenerateAcw=true)]
	public sealed class CurrencyType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']/field[@name='DKK']"
		[global::Android.Runtime.Register ("DKK")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Dkk {
			get {
				// The key holds the Java field name DKK, not the C# name Dkk, plus the field's
				// descriptor. GetObject takes over the local reference returned by the read and
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (_members.StaticFields.GetObjectValue ("DKK.Lcom/ixdara/vim/api/common/CurrencyType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']/field[@name='EUR']"
		[global::Android.Runtime.Register ("EUR")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Eur {
			get {
				// Eur reads the Java field EUR in the same way.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (_members.StaticFields.GetObjectValue ("EUR.Lcom/ixdara/vim/api/common/CurrencyType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']/field[@name='GBP']"
		[global::Android.Runtime.Register ("GBP")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Gbp {
			get {
				// Each property differs only in the field name inside the key. A new currency
				// needs a matching Java field of exactly that spelling.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (_members.StaticFields.GetObjectValue ("GBP.Lcom/ixdara/vim/api/common/CurrencyType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']/field[@name='HKD']"
		[global::Android.Runtime.Register ("HKD")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Hkd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (_members.StaticFields.GetObjectValue ("HKD.Lcom/ixdara/vim/api/common/CurrencyType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']/field[@name='ISK']"
		[global::Android.Runtime.Register ("ISK")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Isk {
			get {
				// Isk maps to the Java field ISK.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (_members.StaticFields.GetObjectValue ("ISK.Lcom/ixdara/vim/api/common/CurrencyType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']/field[@name='NOK']"
		[global::Android.Runtime.Register ("NOK")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Nok {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (_members.StaticFields.GetObjectValue ("NOK.Lcom/ixdara/vim/api/common/CurrencyType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']/field[@name='SEK']"
		[global::Android.Runtime.Register ("SEK")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Sek {
			get {
				// Sek maps to the Java field SEK.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (_members.StaticFields.GetObjectValue ("SEK.Lcom/ixdara/vim/api/common/CurrencyType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']/field[@name='USD']"
		[global::Android.Runtime.Register ("USD")]
		public static global::Com.Ixdara.Vim.Api.Common.CurrencyType Usd {
			get {
				// Usd maps to the Java field USD. Like the others, it performs a new JNI read each
				// time it is accessed.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (_members.StaticFields.GetObjectValue ("USD.Lcom/ixdara/vim/api/common/CurrencyType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this enum's Java class handle, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the member table through which all the field reads and static calls in this
		/// class are resolved.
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
		/// Only the runtime uses this constructor, to wrap a currency constant obtained from Java.
		/// </summary>
		internal CurrencyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/CurrencyType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.CurrencyType ValueOf (string p0)
		{
			// Names must use the Java spelling: ValueOf("USD") yields the Usd constant, while
			// ValueOf("Usd") matches no field, and Java's valueOf throws IllegalArgumentException.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// A single stack slot passes the Java string to valueOf.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/CurrencyType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.CurrencyType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the temporary string's local reference is
				// never left behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-class[@name='CurrencyType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/ixdara/vim/api/common/CurrencyType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.CurrencyType[] Values ()
		{
			// Converts the new array from Java values() into managed wrappers. TransferLocalRef
			// lets GetArray release the Java array's local reference.
			return (global::Com.Ixdara.Vim.Api.Common.CurrencyType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ixdara/vim/api/common/CurrencyType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.CurrencyType));
		}

		/// <summary>
		/// Member table for com/ixdara/vim/api/common/CurrencyType. It is initialised before any
		/// static member of this class is used.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/CurrencyType", typeof (CurrencyType));
	}
}
