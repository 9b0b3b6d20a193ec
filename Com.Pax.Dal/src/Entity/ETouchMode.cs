/*
 * Wraps the Java enum com.pax.dal.entity.ETouchMode, which has two constants, Finger and Pen. Each
 * static property fetches its constant through JNI and wraps it. TouchMode calls the Java
 * getTouchMode method on a constant and returns its int result. ValueOf and Values call the Java
 * enum's static lookups, and all calls share the _members table bound to the Java class name.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETouchMode']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/ETouchMode", DoNotGenerateAcw=true)]
	public sealed partial class ETouchMode : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETouchMode']/field[@name='FINGER']"
		[Register ("FINGER")]
		public static global::Com.Pax.Dal.Entity.ETouchMode Finger {
			get {
				// Reads the static field FINGER through JNI on every access; the returned local
				// reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETouchMode> (_members.StaticFields.GetObjectValue ("FINGER.Lcom/pax/dal/entity/ETouchMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETouchMode']/field[@name='PEN']"
		[Register ("PEN")]
		public static global::Com.Pax.Dal.Entity.ETouchMode Pen {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETouchMode> (_members.StaticFields.GetObjectValue ("PEN.Lcom/pax/dal/entity/ETouchMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the same JNI binding used by the properties and methods below.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java ETouchMode reference; constants are never
		/// created from C#.
		/// </summary>
		internal ETouchMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every lookup in this class resolves against "com/pax/dal/entity/ETouchMode", which must
		/// match the Register attribute.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/pax/dal/entity/ETouchMode", typeof (ETouchMode));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETouchMode']/method[@name='getTouchMode' and count(parameter)=0]"
		public unsafe int TouchMode {
			[Register ("getTouchMode", "()I", "GetGetTouchModeHandler")]
			get {
				const string __id = "getTouchMode.()I";
				// Called virtually on the wrapped Java constant, so the value comes from that
				// constant's own getTouchMode, for example Pen.TouchMode asks the PEN object.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETouchMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/ETouchMode;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ETouchMode ValueOf (string p0)
		{
			// The Java string for the name is deleted in finally whether or not valueOf succeeds.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/ETouchMode;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java matches the exact constant name: "PEN" succeeds, while "Pen" makes the call
				// throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETouchMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETouchMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/ETouchMode;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ETouchMode[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/ETouchMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a managed array from the new Java array in declaration order and releases
				// the Java array reference.
				return (global::Com.Pax.Dal.Entity.ETouchMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.ETouchMode));
			} finally {
			}
		}

	}
}
