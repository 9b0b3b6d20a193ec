/*
 * Exposes a Java enum to managed code through JNI. Each static property reads one Java enum
 * constant by its field name and JNI type descriptor, then wraps it in a managed
 * IdentificationType. ValueOf and Values call the enum's own static Java methods. Every lookup
 * goes through the shared _members table, which is bound to the Java class name, so that name and
 * every member string must match the Java class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixdara.Vim.Api.Common.Loyalty {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/loyalty/IdentificationType", DoNotGenerateAcw=true)]
	public sealed class IdentificationType : global::Java.Lang.Enum {


		/// <summary>
		/// Each read does a new JNI static field lookup. The string is the Java field name, a dot,
		/// then its JNI type descriptor. GetObject takes ownership of the returned local reference,
		/// so the reference is released once it is wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("AccountNumber")]
		public static global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType AccountNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (_members.StaticFields.GetObjectValue ("AccountNumber.Lcom/ixdara/vim/api/common/loyalty/IdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ISOTrack2")]
		public static global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType ISOTrack2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (_members.StaticFields.GetObjectValue ("ISOTrack2.Lcom/ixdara/vim/api/common/loyalty/IdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java field is PAN while the managed property is Pan. The lookup uses only the Java
		/// name in the string, so the managed name can differ.
		/// </summary>
		[global::Android.Runtime.Register ("PAN")]
		public static global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType Pan {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (_members.StaticFields.GetObjectValue ("PAN.Lcom/ixdara/vim/api/common/loyalty/IdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PhoneNumber")]
		public static global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType PhoneNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (_members.StaticFields.GetObjectValue ("PhoneNumber.Lcom/ixdara/vim/api/common/loyalty/IdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref so callers get the jclass that _members resolved for this enum,
		/// not the Java.Lang.Enum one.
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
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference. Because it is internal, managed code cannot make
		/// new constants and gets instances only from the properties, ValueOf or Values.
		/// </summary>
		internal IdentificationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/IdentificationType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType ValueOf (string p0)
		{
			// The managed string is copied into a Java string local reference, which the finally
			// block deletes whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf matches the Java constant name, such as "PAN" for the Pan
				// property, and not the managed property name. A name that is not a constant makes
				// the Java side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/IdentificationType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='IdentificationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/loyalty/IdentificationType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType[] Values ()
		{
			const string __id = "values.()[Lcom/ixdara/vim/api/common/loyalty/IdentificationType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray turns the returned Java array into a managed array of wrappers
				// and takes ownership of the array reference.
				return (global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType));
			} finally {
			}
		}

		/// <summary>
		/// Built once when the type initializes. Every member above resolves its JNI ids through
		/// this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/loyalty/IdentificationType", typeof (IdentificationType));
	}
}
