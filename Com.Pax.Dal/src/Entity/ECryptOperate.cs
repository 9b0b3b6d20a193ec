/*
 * Maps the Java enum com/pax/dal/entity/ECryptOperate onto managed code with its two constants, a
 * byte code per constant, and lookup by name or as a list. Each member looks up its Java
 * counterpart through the static _members table by name and JNI signature and calls into Java on
 * every use.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity {
	[Register ("com/pax/dal/entity/ECryptOperate", DoNotGenerateAcw = true)]
	public sealed class ECryptOperate : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the Java static field DECRYPT and wraps its local reference, which the wrapper
		/// then owns.
		/// </summary>
		[Register ("DECRYPT")]
		public static global::Com.Pax.Dal.Entity.ECryptOperate Decrypt {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOperate> (_members.StaticFields.GetObjectValue ("DECRYPT.Lcom/pax/dal/entity/ECryptOperate;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ENCRYPT")]
		public static global::Com.Pax.Dal.Entity.ECryptOperate Encrypt {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOperate> (_members.StaticFields.GetObjectValue ("ENCRYPT.Lcom/pax/dal/entity/ECryptOperate;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the Java.Lang.Object base find fields and methods on this Java class through the
		/// same _members table.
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
		/// Internal: managed code gets instances only by wrapping references that come back from
		/// Java.
		/// </summary>
		internal ECryptOperate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/ECryptOperate", typeof (ECryptOperate));

		public unsafe sbyte CryptOperate {
			[Register ("getCryptOperate", "()B", "GetGetCryptOperateHandler")]
			get {
				// Calls Java getCryptOperate() with no arguments; its "B" return is a signed byte,
				// so a Java 0xFF comes back as -1, not 255.
				const string __id = "getCryptOperate.()B";
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ECryptOperate']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/ECryptOperate;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ECryptOperate ValueOf (string p0)
		{
			// The finally block deletes this Java string local reference even if the Java call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// valueOf("ENCRYPT") returns Encrypt; a name with other case or spelling makes
				// Java throw IllegalArgumentException, which surfaces in managed code.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/ECryptOperate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.ECryptOperate> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='ECryptOperate']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/ECryptOperate;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.ECryptOperate[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/ECryptOperate;";
			// values() returns a fresh Java array in declaration order, which GetArray converts to
			// managed wrappers before releasing the Java array's local reference.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Pax.Dal.Entity.ECryptOperate[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.ECryptOperate));
		}

	}
}
