/*
 * Exposes the Java enum com/pax/dal/entity/EChannelType to managed code as five static constants,
 * plus name lookup and a full listing. Each getter and method resolves its Java member through the
 * static _members table, and every call goes to Java again. Unlike some sibling enums, this one
 * has no numeric getter, so its constants carry only their identity.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity {
	[Register ("com/pax/dal/entity/EChannelType", DoNotGenerateAcw = true)]
	public sealed class EChannelType : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the Java static field BT by name and signature and wraps the local reference,
		/// which the wrapper takes over. The same Java constant comes back on every read.
		/// </summary>
		[Register ("BT")]
		public static global::Com.Pax.Dal.Entity.EChannelType Bt {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EChannelType> (_members.StaticFields.GetObjectValue ("BT.Lcom/pax/dal/entity/EChannelType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("LAN")]
		public static global::Com.Pax.Dal.Entity.EChannelType Lan {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EChannelType> (_members.StaticFields.GetObjectValue ("LAN.Lcom/pax/dal/entity/EChannelType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("MOBILE")]
		public static global::Com.Pax.Dal.Entity.EChannelType Mobile {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EChannelType> (_members.StaticFields.GetObjectValue ("MOBILE.Lcom/pax/dal/entity/EChannelType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("MODEM")]
		public static global::Com.Pax.Dal.Entity.EChannelType Modem {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EChannelType> (_members.StaticFields.GetObjectValue ("MODEM.Lcom/pax/dal/entity/EChannelType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("WIFI")]
		public static global::Com.Pax.Dal.Entity.EChannelType Wifi {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EChannelType> (_members.StaticFields.GetObjectValue ("WIFI.Lcom/pax/dal/entity/EChannelType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI class handle for com/pax/dal/entity/EChannelType, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides read from _members, so the base class sees the same Java class
		/// and managed type that every lookup here uses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so new constants cannot be made from managed code; the runtime wraps existing
		/// Java objects through it.
		/// </summary>
		internal EChannelType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member of this class; the JNI name here has to match the Java class, or
		/// every field and method lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EChannelType", typeof (EChannelType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EChannelType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EChannelType;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EChannelType ValueOf (string p0)
		{
			// The managed name becomes a Java string local reference, and the finally block
			// deletes it whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matching is exact and case-sensitive against the Java constant names: "WIFI"
				// gives Wifi, while "Wifi" raises IllegalArgumentException in Java, which surfaces
				// here.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EChannelType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EChannelType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EChannelType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/EChannelType;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EChannelType[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/EChannelType;";
			// values() returns the constants in Java declaration order, which need not match the
			// alphabetical order of the properties above.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Pax.Dal.Entity.EChannelType[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EChannelType));
		}

	}
}
