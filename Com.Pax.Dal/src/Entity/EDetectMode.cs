/*
 * Binds the Java enum com/pax/dal/entity/EDetectMode, giving managed code five constants, a byte
 * code per constant, and lookup by name or as a full list. All of it resolves through the static
 * _members table by Java name and JNI signature, with a JNI call on every use and no caching. The
 * internal constructor means instances only come from wrapping Java references.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity {
	[Register ("com/pax/dal/entity/EDetectMode", DoNotGenerateAcw = true)]
	public sealed class EDetectMode : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the Java static field EMV_AB and wraps its local reference; TransferLocalRef makes
		/// the wrapper responsible for releasing it. Each read repeats the JNI field lookup.
		/// </summary>
		[Register ("EMV_AB")]
		public static global::Com.Pax.Dal.Entity.EDetectMode EmvAb {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDetectMode> (_members.StaticFields.GetObjectValue ("EMV_AB.Lcom/pax/dal/entity/EDetectMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ISO14443_AB")]
		public static global::Com.Pax.Dal.Entity.EDetectMode Iso14443Ab {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDetectMode> (_members.StaticFields.GetObjectValue ("ISO14443_AB.Lcom/pax/dal/entity/EDetectMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ONLY_A")]
		public static global::Com.Pax.Dal.Entity.EDetectMode OnlyA {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDetectMode> (_members.StaticFields.GetObjectValue ("ONLY_A.Lcom/pax/dal/entity/EDetectMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ONLY_B")]
		public static global::Com.Pax.Dal.Entity.EDetectMode OnlyB {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDetectMode> (_members.StaticFields.GetObjectValue ("ONLY_B.Lcom/pax/dal/entity/EDetectMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ONLY_M")]
		public static global::Com.Pax.Dal.Entity.EDetectMode OnlyM {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDetectMode> (_members.StaticFields.GetObjectValue ("ONLY_M.Lcom/pax/dal/entity/EDetectMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class this type's member table, so inherited Java calls resolve against
		/// com/pax/dal/entity/EDetectMode.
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
		/// Internal wrapping constructor: managed code cannot add detect modes, only receive the
		/// ones Java returns.
		/// </summary>
		internal EDetectMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once and shared by every property and method here; its initializer runs before
		/// any static member first uses it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EDetectMode", typeof (EDetectMode));

		public unsafe sbyte DetectMode {
			[Register ("getDetectMode", "()B", "GetGetDetectModeHandler")]
			get {
				// A no-argument Java call returning a signed byte ("()B"): a Java 0xFE arrives as
				// -2, and (byte)DetectMode gives 254.
				const string __id = "getDetectMode.()B";
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDetectMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EDetectMode;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EDetectMode ValueOf (string p0)
		{
			// The name is turned into a Java string local reference, which the finally block
			// deletes on both the success and the exception path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Names must match the Java constants exactly: "ISO14443_AB" gives Iso14443Ab,
				// while "Iso14443Ab" makes Java throw IllegalArgumentException, which surfaces in
				// managed code.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EDetectMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDetectMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDetectMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/EDetectMode;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EDetectMode[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/EDetectMode;";
			// values() gives a fresh Java array in Java declaration order, not necessarily the
			// order of the properties above; it is converted to managed wrappers next.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Pax.Dal.Entity.EDetectMode[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EDetectMode));
		}

	}
}
