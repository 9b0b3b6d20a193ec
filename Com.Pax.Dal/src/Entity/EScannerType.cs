/*
 * Gives C# access to the Java enum com.pax.dal.entity.EScannerType and its constants External,
 * Front, Left, Rear and Right. A property read fetches the matching Java static field through JNI
 * and wraps it in a managed peer. A name lookup goes through ValueOf, and the full list comes from
 * Values. Every path uses the single _members table, which is bound to the JNI class name
 * "com/pax/dal/entity/EScannerType".
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EScannerType']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/EScannerType", DoNotGenerateAcw=true)]
	public sealed partial class EScannerType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EScannerType']/field[@name='EXTERNAL']"
		[Register ("EXTERNAL")]
		public static global::Com.Pax.Dal.Entity.EScannerType External {
			get {
				// The field string pairs the Java name with the type signature
				// Lcom/pax/dal/entity/EScannerType;, and a mismatch in either part makes the
				// lookup fail at run time rather than at build time.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EScannerType> (_members.StaticFields.GetObjectValue ("EXTERNAL.Lcom/pax/dal/entity/EScannerType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EScannerType']/field[@name='FRONT']"
		[Register ("FRONT")]
		public static global::Com.Pax.Dal.Entity.EScannerType Front {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EScannerType> (_members.StaticFields.GetObjectValue ("FRONT.Lcom/pax/dal/entity/EScannerType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EScannerType']/field[@name='LEFT']"
		[Register ("LEFT")]
		public static global::Com.Pax.Dal.Entity.EScannerType Left {
			get {
				// The Register attribute keeps the Java name LEFT, while the property uses the C#
				// casing Left; code that builds names for ValueOf must use the Java form.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EScannerType> (_members.StaticFields.GetObjectValue ("LEFT.Lcom/pax/dal/entity/EScannerType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EScannerType']/field[@name='REAR']"
		[Register ("REAR")]
		public static global::Com.Pax.Dal.Entity.EScannerType Rear {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EScannerType> (_members.StaticFields.GetObjectValue ("REAR.Lcom/pax/dal/entity/EScannerType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EScannerType']/field[@name='RIGHT']"
		[Register ("RIGHT")]
		public static global::Com.Pax.Dal.Entity.EScannerType Right {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EScannerType> (_members.StaticFields.GetObjectValue ("RIGHT.Lcom/pax/dal/entity/EScannerType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the same table that the static members use, so instance and
			// static calls resolve against one Java class.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which is EScannerType itself because the
			// table was built with typeof(EScannerType).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java EScannerType reference; the transfer value decides
		/// whether the wrapper takes ownership of the handle.
		/// </summary>
		internal EScannerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once, when the class is first used, and read by every member below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/pax/dal/entity/EScannerType", typeof (EScannerType));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EScannerType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EScannerType;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EScannerType ValueOf (string p0)
		{
			// The C# string becomes a Java string local reference that must be deleted by hand;
			// the finally block below does this on every path.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EScannerType;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument slot is allocated on the stack and lives only for the
				// duration of this call.
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EScannerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EScannerType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/EScannerType;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EScannerType[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/EScannerType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The cast is valid because GetArray is asked to build elements of
				// typeof(EScannerType); the Java array reference is released as part of the
				// conversion.
				return (global::Com.Pax.Dal.Entity.EScannerType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EScannerType));
			} finally {
			}
		}

	}
}
