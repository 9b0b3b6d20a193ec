/*
 * Exposes the Java enum constants Allowed and Forbidden to managed code through JNI, using the
 * same pattern as IdentificationType. The static properties read the Java constants by field name
 * and descriptor, and ValueOf and Values call the enum's static Java methods. Every id resolves
 * through the shared _members table, so the class name and member strings must match Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixdara.Vim.Api.Common.Loyalty {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyHandlingType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/loyalty/LoyaltyHandlingType", DoNotGenerateAcw=true)]
	public sealed class LoyaltyHandlingType : global::Java.Lang.Enum {


		/// <summary>
		/// Each read is a new JNI static field lookup, wrapped with ownership of the returned local
		/// reference. The name before the dot must match the Java constant.
		/// </summary>
		[global::Android.Runtime.Register ("Allowed")]
		public static global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyHandlingType Allowed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyHandlingType> (_members.StaticFields.GetObjectValue ("Allowed.Lcom/ixdara/vim/api/common/loyalty/LoyaltyHandlingType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Forbidden")]
		public static global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyHandlingType Forbidden {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyHandlingType> (_members.StaticFields.GetObjectValue ("Forbidden.Lcom/ixdara/vim/api/common/loyalty/LoyaltyHandlingType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref and returns the jclass resolved through this type's _members.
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
		/// Internal, so managed code cannot create new constants and receives only wrappers of
		/// Java's own.
		/// </summary>
		internal LoyaltyHandlingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyHandlingType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyHandlingType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyHandlingType ValueOf (string p0)
		{
			// Copied into a Java string that the finally block deletes even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The name must be a Java constant name, such as "Allowed". Any other name makes
				// the Java side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyHandlingType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyHandlingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyHandlingType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/loyalty/LoyaltyHandlingType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyHandlingType[] Values ()
		{
			const string __id = "values.()[Lcom/ixdara/vim/api/common/loyalty/LoyaltyHandlingType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed array of LoyaltyHandlingType wrappers and
				// takes ownership of the array reference.
				return (global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyHandlingType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyHandlingType));
			} finally {
			}
		}

		/// <summary>
		/// Built once when the type initializes. Every property and method above uses it to find
		/// JNI ids.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/loyalty/LoyaltyHandlingType", typeof (LoyaltyHandlingType));
	}
}
