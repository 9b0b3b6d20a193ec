/*
 * Makes the Java enum com.pax.dal.entity.ETermInfoKey usable from C#; it is a set of named key
 * constants such as Model, Sn and SpVer. Each static property fetches one Java constant through
 * JNI by field name and type signature and wraps it in a managed peer. ValueOf turns a Java
 * constant name into its wrapper, and Values returns every constant in declaration order. All
 * lookups share the _members table, bound to the JNI class name, so renaming a Java constant
 * breaks only the property whose field string names it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/ETermInfoKey", DoNotGenerateAcw=true)]
	public sealed partial class ETermInfoKey : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='AP_VER']"
		[Register ("AP_VER")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey ApVer {
			get {
				// The field string is "AP_VER" plus the JNI signature of ETermInfoKey; the
				// property name ApVer is only the C# spelling and takes no part in the lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("AP_VER.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='BIOS_VER']"
		[Register ("BIOS_VER")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey BiosVer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("BIOS_VER.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='CSN']"
		[Register ("CSN")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey Csn {
			get {
				// Nothing is cached on the C# side: each read asks the JVM for the static field
				// again, and TransferLocalRef lets the wrapper release the local reference it
				// receives.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("CSN.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='EXTB_CFG']"
		[Register ("EXTB_CFG")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey ExtbCfg {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("EXTB_CFG.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='MAGB_CFG']"
		[Register ("MAGB_CFG")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey MagbCfg {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("MAGB_CFG.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='MAINB_VER']"
		[Register ("MAINB_VER")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey MainbVer {
			get {
				// Underscores become word breaks in C#, so MAINB_VER becomes MainbVer; the
				// lower-case b stays because the Java word is MAINB.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("MAINB_VER.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='MODEL']"
		[Register ("MODEL")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey Model {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("MODEL.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='MON_VER']"
		[Register ("MON_VER")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey MonVer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("MON_VER.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='PORTB_CFG']"
		[Register ("PORTB_CFG")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey PortbCfg {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("PORTB_CFG.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='RF_TYPE']"
		[Register ("RF_TYPE")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey RfType {
			get {
				// Like every property here, this returns a Java enum object rather than a number;
				// use Values or ValueOf when a set or a name-based lookup is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("RF_TYPE.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='RPC_VER']"
		[Register ("RPC_VER")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey RpcVer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("RPC_VER.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='SN']"
		[Register ("SN")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey Sn {
			get {
				// A one-word Java name such as SN maps to Sn, and the Register attribute keeps the
				// Java form for the runtime.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("SN.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/field[@name='SP_VER']"
		[Register ("SP_VER")]
		public static global::Com.Pax.Dal.Entity.ETermInfoKey SpVer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (_members.StaticFields.GetObjectValue ("SP_VER.Lcom/pax/dal/entity/ETermInfoKey;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object reads this to make its own JNI calls against ETermInfoKey.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Handle of the Java class held by _members, used by the base class together with
			// ThresholdType to know which class this wrapper binds.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it must wrap an ETermInfoKey reference that came back from
		/// Java; user code cannot create constants.
		/// </summary>
		internal ETermInfoKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class name here and in the Register attribute must be identical, since every field
		/// string and method id below is resolved against this class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/pax/dal/entity/ETermInfoKey", typeof (ETermInfoKey));

		internal static new IntPtr class_ref {
			get {
				// Same handle as ThresholdClass; the new modifier hides the base class member of
				// the same name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/ETermInfoKey;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ETermInfoKey ValueOf (string p0)
		{
			// The Java string reference created here is owned by this method and deleted in
			// finally, even if valueOf throws for an unknown name.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/ETermInfoKey;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf needs the exact constant name, e.g. "MON_VER"; the C# spelling
				// "MonVer" makes it throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ETermInfoKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ETermInfoKey']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/ETermInfoKey;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ETermInfoKey[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/ETermInfoKey;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The new Java array is copied into a managed array of wrappers, in the Java
				// declaration order, and its local reference is released during the copy.
				return (global::Com.Pax.Dal.Entity.ETermInfoKey[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.ETermInfoKey));
			} finally {
			}
		}

	}
}
