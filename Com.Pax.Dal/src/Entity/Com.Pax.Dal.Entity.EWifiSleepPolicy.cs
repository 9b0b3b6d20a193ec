/*
 * Exposes a Java enum with three constants to C# through JNI bindings. Each constant property
 * reads the matching static field of the Java class and wraps the result as a managed peer. Policy
 * calls getPolicy on an instance, and ValueOf and Values call the enum's static methods. Every
 * member resolves fields and methods through the shared _members table, which is keyed by the Java
 * class's JNI name, so that name must match the Java type exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EWifiSleepPolicy']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/EWifiSleepPolicy", DoNotGenerateAcw=true)]
	public sealed class EWifiSleepPolicy : global::Java.Lang.Enum {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved from the registered
		/// class name.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// The runtime uses this to wrap an existing Java object, and transfer tells the wrapper
		/// whether it takes over the given reference.
		/// </summary>
		internal EWifiSleepPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every member below looks up fields and methods through this one instance, using
		/// name-and-signature strings.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pax/dal/entity/EWifiSleepPolicy", typeof (EWifiSleepPolicy));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EWifiSleepPolicy']/field[@name='KEEP_ON_ALWAYS']"
		[Register ("KEEP_ON_ALWAYS")]
		public static unsafe global::Com.Pax.Dal.Entity.EWifiSleepPolicy KeepOnAlways {
			get {
				// The lookup key joins the field name and its JNI type signature with a dot, and
				// TransferLocalRef lets the wrapper take over the local reference that the field
				// read returned.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EWifiSleepPolicy>(_members.StaticFields.GetObjectValue ("KEEP_ON_ALWAYS.Lcom/pax/dal/entity/EWifiSleepPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EWifiSleepPolicy']/field[@name='NEVER']"
		[Register ("NEVER")]
		public static unsafe global::Com.Pax.Dal.Entity.EWifiSleepPolicy Never {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EWifiSleepPolicy>(_members.StaticFields.GetObjectValue ("NEVER.Lcom/pax/dal/entity/EWifiSleepPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EWifiSleepPolicy']/field[@name='ONLY_PLUGGED_IN']"
		[Register ("ONLY_PLUGGED_IN")]
		public static unsafe global::Com.Pax.Dal.Entity.EWifiSleepPolicy OnlyPluggedIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EWifiSleepPolicy>(_members.StaticFields.GetObjectValue ("ONLY_PLUGGED_IN.Lcom/pax/dal/entity/EWifiSleepPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EWifiSleepPolicy']/method[@name='getPolicy' and count(parameter)=0]"
		public unsafe int Policy {
			[Register ("getPolicy", "()I", "GetGetPolicyHandler")]
			get {
				const string __id = "getPolicy.()I";
			try {
				// Calls getPolicy on this Java object and returns the int unchanged, passing no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EWifiSleepPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EWifiSleepPolicy;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EWifiSleepPolicy ValueOf (string p0)
		{
			// Copies the managed string into a new Java string local reference, which the finally
			// block deletes even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Allocates one argument slot on the stack, matching the single String parameter
				// in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EWifiSleepPolicy;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EWifiSleepPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EWifiSleepPolicy']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/EWifiSleepPolicy;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EWifiSleepPolicy[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/EWifiSleepPolicy;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the returned Java array into a managed array of wrappers and
				// takes ownership of its local reference.
				return (global::Com.Pax.Dal.Entity.EWifiSleepPolicy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EWifiSleepPolicy));
			} finally {
			}
		}

	}
}
