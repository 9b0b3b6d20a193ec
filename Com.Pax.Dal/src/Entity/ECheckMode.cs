/*
 * Binds the Java enum com/pax/dal/entity/ECheckMode, giving managed code five constants, each
 * constant's byte code, and lookup by name or as a list. All access passes through the static
 * _members table, which finds each Java field or method by name and JNI signature. Nothing is
 * cached, so each call is a fresh JNI transition, and instances only come from wrapping Java
 * references.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity {
	[Register ("com/pax/dal/entity/ECheckMode", DoNotGenerateAcw = true)]
	public sealed class ECheckMode : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the static field KCV_ENCRYPT_0 and wraps the returned local reference; with
		/// TransferLocalRef the wrapper owns and later releases it. Callers that read a constant
		/// often can keep the result instead of paying for the JNI lookup again.
		/// </summary>
		[Register ("KCV_ENCRYPT_0")]
		public static global::Com.Pax.Dal.Entity.ECheckMode KcvEncrypt0 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECheckMode> (_members.StaticFields.GetObjectValue ("KCV_ENCRYPT_0.Lcom/pax/dal/entity/ECheckMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("KCV_ENCRYPT_FIX_DATA")]
		public static global::Com.Pax.Dal.Entity.ECheckMode KcvEncryptFixData {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECheckMode> (_members.StaticFields.GetObjectValue ("KCV_ENCRYPT_FIX_DATA.Lcom/pax/dal/entity/ECheckMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("KCV_MAC_INPUT_DATA")]
		public static global::Com.Pax.Dal.Entity.ECheckMode KcvMacInputData {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECheckMode> (_members.StaticFields.GetObjectValue ("KCV_MAC_INPUT_DATA.Lcom/pax/dal/entity/ECheckMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("KCV_NONE")]
		public static global::Com.Pax.Dal.Entity.ECheckMode KcvNone {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECheckMode> (_members.StaticFields.GetObjectValue ("KCV_NONE.Lcom/pax/dal/entity/ECheckMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("KCV_SM4_ENCRYPT_0")]
		public static global::Com.Pax.Dal.Entity.ECheckMode KcvSm4Encrypt0 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECheckMode> (_members.StaticFields.GetObjectValue ("KCV_SM4_ENCRYPT_0.Lcom/pax/dal/entity/ECheckMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Handle of the Java class reference stored in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// The runtime's entry point for wrapping a Java ECheckMode reference; being internal, it
		/// keeps managed code from creating values Java does not have.
		/// </summary>
		internal ECheckMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type, before any static member here first reads it, and shared by the
		/// properties and methods of this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/ECheckMode", typeof (ECheckMode));

		public unsafe sbyte CheckMode {
			[Register ("getCheckMode", "()B", "GetGetCheckModeHandler")]
			get {
				// "()B" is a no-argument method returning a signed Java byte, read as sbyte: a
				// Java byte 0x80 arrives as -128, and a cast to byte gives 128.
				const string __id = "getCheckMode.()B";
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ECheckMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/ECheckMode;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ECheckMode ValueOf (string p0)
		{
			// The name becomes a Java string local reference; the finally block deletes it on
			// success and on an exception alike, so the reference never leaks.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java matches constant names exactly: "KCV_NONE" gives KcvNone, while "kcv_none"
				// or "KcvNone" make Java throw IllegalArgumentException, which reaches the caller.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/ECheckMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECheckMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ECheckMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/ECheckMode;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ECheckMode[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/ECheckMode;";
			// values() gives a new Java array each time, in Java declaration order; GetArray then
			// converts it and releases its local reference.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Pax.Dal.Entity.ECheckMode[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.ECheckMode));
		}

	}
}
