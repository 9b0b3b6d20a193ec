/*
 * Wraps the Java enum com/pax/dal/entity/EDUKPTDesMode so managed code can use its four constants,
 * read each one's byte code, and look them up by name or list them. The static _members table
 * resolves every Java field and method by name and JNI signature, and each use calls into Java
 * afresh. Only Java creates instances; managed code wraps what Java returns.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pax.Dal.Entity {
	[Register ("com/pax/dal/entity/EDUKPTDesMode", DoNotGenerateAcw = true)]
	public sealed class EDUKPTDesMode : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the Java static field CBC_DECRYPTION and wraps the returned local reference, which
		/// the wrapper now owns and releases.
		/// </summary>
		[Register ("CBC_DECRYPTION")]
		public static global::Com.Pax.Dal.Entity.EDUKPTDesMode CbcDecryption {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTDesMode> (_members.StaticFields.GetObjectValue ("CBC_DECRYPTION.Lcom/pax/dal/entity/EDUKPTDesMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CBC_ENCRYPTION")]
		public static global::Com.Pax.Dal.Entity.EDUKPTDesMode CbcEncryption {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTDesMode> (_members.StaticFields.GetObjectValue ("CBC_ENCRYPTION.Lcom/pax/dal/entity/EDUKPTDesMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ECB_DECRYPTION")]
		public static global::Com.Pax.Dal.Entity.EDUKPTDesMode EcbDecryption {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTDesMode> (_members.StaticFields.GetObjectValue ("ECB_DECRYPTION.Lcom/pax/dal/entity/EDUKPTDesMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("ECB_ENCRYPTION")]
		public static global::Com.Pax.Dal.Entity.EDUKPTDesMode EcbEncryption {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTDesMode> (_members.StaticFields.GetObjectValue ("ECB_ENCRYPTION.Lcom/pax/dal/entity/EDUKPTDesMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold overrides give the base class the Java class handle and managed type from
		/// _members, so both agree with every lookup here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by GetObject and GetArray to wrap an existing Java reference; the transfer mode
		/// says who releases that reference.
		/// </summary>
		internal EDUKPTDesMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EDUKPTDesMode", typeof (EDUKPTDesMode));

		public unsafe sbyte DUKPTDesMode {
			[Register ("getDUKPTDesMode", "()B", "GetGetDUKPTDesModeHandler")]
			get {
				// getDUKPTDesMode() takes no arguments and returns a signed Java byte, so results
				// lie in -128..127; a Java 0xC0 reads as -64 here and as 192 after a cast to byte.
				const string __id = "getDUKPTDesMode.()B";
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTDesMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EDUKPTDesMode;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EDUKPTDesMode ValueOf (string p0)
		{
			// The finally block deletes this Java string local reference even when valueOf throws,
			// keeping the JNI local-reference table from filling up over repeated lookups.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java valueOf accepts only the exact constant name: "ECB_ENCRYPTION" gives
				// EcbEncryption, while "EcbEncryption" throws IllegalArgumentException from Java.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EDUKPTDesMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EDUKPTDesMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='EDUKPTDesMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/entity/EDUKPTDesMode;", "")]
		public static unsafe global::Com.Pax.Dal.Entity.EDUKPTDesMode[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/entity/EDUKPTDesMode;";
			// values() returns a new Java array in Java declaration order; GetArray turns it into
			// a managed array and releases the local reference.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Pax.Dal.Entity.EDUKPTDesMode[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EDUKPTDesMode));
		}

	}
}
