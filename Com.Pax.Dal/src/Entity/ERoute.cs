/*
 * Binds the Java enum com.pax.dal.entity.ERoute so that C# can read its three constants, Ethernet,
 * Mobile and Wifi. Each property fetches its constant through JNI from the static field named in
 * its string. ValueOf and Values call the Java enum's own static lookups. All access goes through
 * the shared _members table, which is keyed by the Java class name.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ERoute']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/ERoute", DoNotGenerateAcw=true)]
	public sealed partial class ERoute : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ERoute']/field[@name='ETHERNET']"
		[Register ("ETHERNET")]
		public static global::Com.Pax.Dal.Entity.ERoute Ethernet {
			get {
				// Each read performs a fresh JNI field lookup and wraps the result, handing the
				// local reference over to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ERoute> (_members.StaticFields.GetObjectValue ("ETHERNET.Lcom/pax/dal/entity/ERoute;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ERoute']/field[@name='MOBILE']"
		[Register ("MOBILE")]
		public static global::Com.Pax.Dal.Entity.ERoute Mobile {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ERoute> (_members.StaticFields.GetObjectValue ("MOBILE.Lcom/pax/dal/entity/ERoute;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ERoute']/field[@name='WIFI']"
		[Register ("WIFI")]
		public static global::Com.Pax.Dal.Entity.ERoute Wifi {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ERoute> (_members.StaticFields.GetObjectValue ("WIFI.Lcom/pax/dal/entity/ERoute;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class uses this table for its own JNI calls on ERoute instances.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime invokes this to wrap an existing Java reference; who owns the handle
		/// afterwards follows the transfer argument.
		/// </summary>
		internal ERoute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared JNI binding for this class; its name must match the Register attribute exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/pax/dal/entity/ERoute", typeof (ERoute));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ERoute']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/ERoute;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ERoute ValueOf (string p0)
		{
			// The Java string made here is freed in the finally block, so an unknown name that
			// makes valueOf throw still leaks no reference.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/ERoute;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns the constant whose Java name matches exactly, so "WIFI" works but "Wifi"
				// makes the call throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ERoute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ERoute']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/ERoute;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ERoute[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/ERoute;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array, in declaration order, into a managed array and
				// releases the Java array reference.
				return (global::Com.Pax.Dal.Entity.ERoute[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.ERoute));
			} finally {
			}
		}

	}
}
