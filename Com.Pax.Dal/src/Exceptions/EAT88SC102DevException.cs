/*
 * Makes a Java enum of error kinds usable from C# through JNI. Each static property reads one enum
 * constant from its Java static field and wraps it as a managed object. ErrCodeFromBasement and
 * ErrMsg then call back into Java on that object to get its integer code and its message. Every
 * JNI lookup goes through the one shared _members table, which holds the Java class name and
 * resolves field and method IDs from name-plus-signature strings. ValueOf and Values call the
 * enum's static Java methods to find a constant by name or to list all of them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']"
	[global::Android.Runtime.Register ("com/pax/dal/exceptions/EAT88SC102DevException", DoNotGenerateAcw=true)]
	public sealed partial class EAT88SC102DevException : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='AT88SC102_ADDR_ERR']"
		[Register ("AT88SC102_ADDR_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException At88sc102AddrErr {
			// The descriptor below is the Java field name, a dot, then the field's JNI type
			// signature; for an enum constant that signature is the enum class itself in L...;
			// form. The part before the dot must match the Java constant character for character,
			// as in the Register attribute above.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("AT88SC102_ADDR_ERR.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='AT88SC102_CARD_NOEXIST']"
		[Register ("AT88SC102_CARD_NOEXIST")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException At88sc102CardNoexist {
			// GetObjectValue returns a JNI local reference. Passing TransferLocalRef hands that
			// reference to GetObject, which then releases it, so no DeleteLocalRef is needed in
			// these getters.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("AT88SC102_CARD_NOEXIST.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='AT88SC102_EZ1V_ERR']"
		[Register ("AT88SC102_EZ1V_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException At88sc102Ez1vErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("AT88SC102_EZ1V_ERR.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='AT88SC102_EZ2V_ERR']"
		[Register ("AT88SC102_EZ2V_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException At88sc102Ez2vErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("AT88SC102_EZ2V_ERR.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='AT88SC102_LEN_ERR']"
		[Register ("AT88SC102_LEN_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException At88sc102LenErr {
			// To get this constant from a string, pass the Java form "AT88SC102_LEN_ERR" to
			// ValueOf; the C# spelling "At88sc102LenErr" matches no constant.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("AT88SC102_LEN_ERR.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='AT88SC102_NO_ALLOW']"
		[Register ("AT88SC102_NO_ALLOW")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException At88sc102NoAllow {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("AT88SC102_NO_ALLOW.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='AT88SC102_NO_POWER']"
		[Register ("AT88SC102_NO_POWER")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException At88sc102NoPower {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("AT88SC102_NO_POWER.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='AT88SC102_PGM_ERR']"
		[Register ("AT88SC102_PGM_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException At88sc102PgmErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("AT88SC102_PGM_ERR.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='AT88SC102_SCV_ERR']"
		[Register ("AT88SC102_SCV_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException At88sc102ScvErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("AT88SC102_SCV_ERR.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='CONN_ERROR']"
		[Register ("CONN_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException ConnError {
			// The constant name CONN_ERROR also exists in the sibling device enums, but this
			// property returns an EAT88SC102DevException. The enums are different types, so this
			// value cannot be used where another enum's ConnError is expected.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("CONN_ERROR.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='DEVICES_ERR_UNEXPECTED']"
		[Register ("DEVICES_ERR_UNEXPECTED")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException DevicesErrUnexpected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_UNEXPECTED.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='ERROR_DISABLED']"
		[Register ("ERROR_DISABLED")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException ErrorDisabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("ERROR_DISABLED.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='ERR_INVALID_ARGUMENT']"
		[Register ("ERR_INVALID_ARGUMENT")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException ErrInvalidArgument {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("ERR_INVALID_ARGUMENT.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/field[@name='NO_SUPPORT_ERROR']"
		[Register ("NO_SUPPORT_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC102DevException NoSupportError {
			// In this enum the Java constant is NO_SUPPORT_ERROR, while EAT88SC153DevException
			// spells its counterpart NOT_SUPPORT_ERROR. A single name string therefore will not
			// resolve through ValueOf in both types.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (_members.StaticFields.GetObjectValue ("NO_SUPPORT_ERROR.Lcom/pax/dal/exceptions/EAT88SC102DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the raw JNI class handle held by _members. The table owns that handle, so
		/// callers use it but do not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes base-class code working on this instance resolve its JNI IDs
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this wrapper represents. Both come from _members, so they stay paired.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object: javaReference is its handle, and transfer says whether
		/// this wrapper takes over that reference. Because the type is sealed and this constructor
		/// is internal, code outside the assembly cannot construct instances directly.
		/// </summary>
		internal EAT88SC102DevException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table serves every member here. Its first argument is the Java class in JNI slash
		/// form and must match the class's Register attribute; the managed type lets Java objects
		/// of that class map back to this wrapper.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/exceptions/EAT88SC102DevException", typeof (EAT88SC102DevException));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/method[@name='getErrCodeFromBasement' and count(parameter)=0]"
		public int ErrCodeFromBasement {
			[Register ("getErrCodeFromBasement", "()I", "GetGetErrCodeFromBasementHandler")]
			get {
				const string __id = "getErrCodeFromBasement.()I";
				
			// The Abstract variant always dispatches virtually on the Java object. null is the
			// argument list because getErrCodeFromBasement takes none, and the int result is
			// returned unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/method[@name='getErrMsg' and count(parameter)=0]"
		public string ErrMsg {
			[Register ("getErrMsg", "()Ljava/lang/String;", "GetGetErrMsgHandler")]
			get {
				const string __id = "getErrMsg.()Ljava/lang/String;";
				
			// The Java call returns a local reference to a java.lang.String. GetString copies it
			// into a .NET string and, under TransferLocalRef, releases the reference, so each read
			// yields a new managed string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/exceptions/EAT88SC102DevException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EAT88SC102DevException ValueOf (string p0)
		{
			// The Java string is created before the try block, so the finally block always has a
			// reference to free, whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/dal/exceptions/EAT88SC102DevException;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the enum's static valueOf, which matches Java constant names exactly.
				// "CONN_ERROR" yields ConnError, but "ConnError" or "conn_error" matches nothing.
				// In that case the Java call throws, and the error reaches the caller as an
				// exception after the finally block runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC102DevException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC102DevException']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/exceptions/EAT88SC102DevException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EAT88SC102DevException[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/exceptions/EAT88SC102DevException;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray wraps each element as an EAT88SC102DevException and releases the
				// array's local reference. The Java values method returns a fresh array in
				// declaration order on every call, so changing the result does not affect later
				// calls.
				return (global::Com.Pax.Dal.Exceptions.EAT88SC102DevException[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Exceptions.EAT88SC102DevException));
			}
			finally {
			}
		}

	}
}
