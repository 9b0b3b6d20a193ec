/*
 * Gives C# access to the EAT88SC1608DevException Java enum. Its constants are read as static
 * properties, looked up by name through ValueOf, or listed through Values, and each constant
 * reports its code and message through two instance properties that call Java. The static _members
 * table is built once, when the type initializes, and is consulted by every member to resolve
 * field and method IDs from their descriptor strings. Each call crosses JNI and returns a local
 * reference, which is handed off with TransferLocalRef or deleted in a finally block, so local
 * references do not accumulate.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']"
	[global::Android.Runtime.Register ("com/pax/dal/exceptions/EAT88SC1608DevException", DoNotGenerateAcw=true)]
	public sealed partial class EAT88SC1608DevException : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='AT88SC1608_ADDR_ROLL_ERR']"
		[Register ("AT88SC1608_ADDR_ROLL_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException At88sc1608AddrRollErr {
			// The descriptor joins the Java field name with its type signature. The managed
			// wrapper returned by GetObject takes over the local reference that the field read
			// produced.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("AT88SC1608_ADDR_ROLL_ERR.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='AT88SC1608_AUTHEN_ERR']"
		[Register ("AT88SC1608_AUTHEN_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException At88sc1608AuthenErr {
			// This enum's constant is AUTHEN_ERR, while the 153 enum's counterpart is ANTHEN_ERR.
			// Name strings passed to ValueOf must follow each type's own spelling.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("AT88SC1608_AUTHEN_ERR.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='AT88SC1608_CARD_NOACTIVED']"
		[Register ("AT88SC1608_CARD_NOACTIVED")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException At88sc1608CardNoactived {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("AT88SC1608_CARD_NOACTIVED.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='AT88SC1608_CHANNEL_ERR']"
		[Register ("AT88SC1608_CHANNEL_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException At88sc1608ChannelErr {
			// Every access performs a new JNI read of the static field. Nothing here remembers an
			// earlier result.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("AT88SC1608_CHANNEL_ERR.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='AT88SC1608_POLL_ANSWER_ERR']"
		[Register ("AT88SC1608_POLL_ANSWER_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException At88sc1608PollAnswerErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("AT88SC1608_POLL_ANSWER_ERR.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='AT88SC1608_RESET_ERR']"
		[Register ("AT88SC1608_RESET_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException At88sc1608ResetErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("AT88SC1608_RESET_ERR.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='AT88SC1608_SC_INDEX_ERR']"
		[Register ("AT88SC1608_SC_INDEX_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException At88sc1608ScIndexErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("AT88SC1608_SC_INDEX_ERR.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='AT88SC1608_VER_SC_ERR']"
		[Register ("AT88SC1608_VER_SC_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException At88sc1608VerScErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("AT88SC1608_VER_SC_ERR.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='AT88SC1608_WR_NACK']"
		[Register ("AT88SC1608_WR_NACK")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException At88sc1608WrNack {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("AT88SC1608_WR_NACK.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='AT8SC1608_CARD_NOEXIST']"
		[Register ("AT8SC1608_CARD_NOEXIST")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException At8sc1608CardNoexist {
			// The Java constant here is AT8SC1608_CARD_NOEXIST, whose prefix differs from
			// AT88SC1608 on its neighbours. The descriptor and any ValueOf string must use exactly
			// this prefix, or the lookup finds no field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("AT8SC1608_CARD_NOEXIST.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='CONN_ERROR']"
		[Register ("CONN_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException ConnError {
			// Although the constant is named like those in the other device enums, this ConnError
			// is an EAT88SC1608DevException and is a distinct type from them.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("CONN_ERROR.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='DEVICES_ERR_UNEXPECTED']"
		[Register ("DEVICES_ERR_UNEXPECTED")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException DevicesErrUnexpected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_UNEXPECTED.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='ERROR_DISABLED']"
		[Register ("ERROR_DISABLED")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException ErrorDisabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("ERROR_DISABLED.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='ERR_INVALID_ARGUMENT']"
		[Register ("ERR_INVALID_ARGUMENT")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException ErrInvalidArgument {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("ERR_INVALID_ARGUMENT.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/field[@name='NO_SUPPORT_ERROR']"
		[Register ("NO_SUPPORT_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException NoSupportError {
			// To fetch this constant by name, ValueOf needs "NO_SUPPORT_ERROR", the Java spelling
			// in the Register attribute.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (_members.StaticFields.GetObjectValue ("NO_SUPPORT_ERROR.Lcom/pax/dal/exceptions/EAT88SC1608DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the JNI class handle from _members for use inside the assembly. The handle is
		/// owned by that table and should not be released by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this property gives base-class code the member table of
		/// EAT88SC1608DevException rather than one belonging to a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These threshold values identify the Java class and managed type this wrapper stands for.
		/// Both are read from _members, so they always describe the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Creates a wrapper around a Java object that already exists; transfer states whether this
		/// instance now owns javaReference. The constructor is internal, so other assemblies cannot
		/// call it.
		/// </summary>
		internal EAT88SC1608DevException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static readonly and shared by every member. Its Java class path must agree with the
		/// Register attribute on the class, since all field and method descriptors here are
		/// resolved against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/exceptions/EAT88SC1608DevException", typeof (EAT88SC1608DevException));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/method[@name='getErrCodeFromBasement' and count(parameter)=0]"
		public int ErrCodeFromBasement {
			[Register ("getErrCodeFromBasement", "()I", "GetGetErrCodeFromBasementHandler")]
			get {
				const string __id = "getErrCodeFromBasement.()I";
				
			// The method is invoked virtually on this object's Java instance; the null argument
			// list matches its empty parameter list.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/method[@name='getErrMsg' and count(parameter)=0]"
		public string ErrMsg {
			[Register ("getErrMsg", "()Ljava/lang/String;", "GetGetErrMsgHandler")]
			get {
				const string __id = "getErrMsg.()Ljava/lang/String;";
				
			// The string comes back as a JNI local reference. GetString turns it into a managed
			// string and releases the reference, so each access allocates a new string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/exceptions/EAT88SC1608DevException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException ValueOf (string p0)
		{
			// The Java copy of the name is created outside the try block. Its release in finally
			// then covers every exit path from the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/dal/exceptions/EAT88SC1608DevException;";
			try {
				// The one-slot argument buffer lives on the stack only for this call; that pointer
				// use is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf compares the name exactly against constant names:
				// "AT88SC1608_RESET_ERR" returns At88sc1608ResetErr, while "ResetErr" matches
				// nothing and the Java call throws instead of returning null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference after the Java call, whether it
				// succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC1608DevException']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/exceptions/EAT88SC1608DevException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/exceptions/EAT88SC1608DevException;";
			try {
				// The static values method takes no arguments. It returns a newly allocated Java
				// array holding each constant in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array of EAT88SC1608DevException wrappers and, under
				// TransferLocalRef, releases the Java array reference. The caller owns the
				// resulting array.
				return (global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Exceptions.EAT88SC1608DevException));
			}
			finally {
			}
		}

	}
}
