/*
 * Exposes the EAT88SC153DevException Java enum to C#. Static properties fetch individual constants
 * by their Java field names, and ValueOf and Values fetch them by name string or all at once. The
 * two instance properties read each constant's integer code and message from Java on demand. All
 * of these paths share the static _members table, which must name the same Java class as the
 * Register attribute on the type. No values are stored on the managed side: every property read or
 * method call is a fresh JNI round trip whose returned local reference is released by the wrapping
 * call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']"
	[global::Android.Runtime.Register ("com/pax/dal/exceptions/EAT88SC153DevException", DoNotGenerateAcw=true)]
	public sealed partial class EAT88SC153DevException : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_ADDR_ROLL_ERR']"
		[Register ("AT88SC153_ADDR_ROLL_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153AddrRollErr {
			// GetObjectValue looks the static field up by "NAME.signature". GetObject then wraps
			// the result and, under TransferLocalRef, becomes responsible for freeing the local
			// reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_ADDR_ROLL_ERR.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_ANTHEN_ERR']"
		[Register ("AT88SC153_ANTHEN_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153AnthenErr {
			// ValueOf accepts only the Java spelling shown in the Register attribute,
			// "AT88SC153_ANTHEN_ERR", not this C# property name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_ANTHEN_ERR.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_CARD_NOACTIVED']"
		[Register ("AT88SC153_CARD_NOACTIVED")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153CardNoactived {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_CARD_NOACTIVED.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_CARD_NOEXIST']"
		[Register ("AT88SC153_CARD_NOEXIST")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153CardNoexist {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_CARD_NOEXIST.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_CHANNEL_EEROR']"
		[Register ("AT88SC153_CHANNEL_EEROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153ChannelEeror {
			// The field name inside the descriptor string must match the Java constant exactly,
			// including its spelling CHANNEL_EEROR. Any difference makes the field lookup fail
			// when this getter runs.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_CHANNEL_EEROR.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_POLL_ANSWER_ERR']"
		[Register ("AT88SC153_POLL_ANSWER_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153PollAnswerErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_POLL_ANSWER_ERR.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_RESET_ERROR']"
		[Register ("AT88SC153_RESET_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153ResetError {
			// Like every static member here, this getter reads _members, a static readonly field.
			// The type's static initialization has therefore built the table before the lookup
			// starts.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_RESET_ERROR.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_SC_INDEX_ERR']"
		[Register ("AT88SC153_SC_INDEX_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153ScIndexErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_SC_INDEX_ERR.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_VER_SC_ERR']"
		[Register ("AT88SC153_VER_SC_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153VerScErr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_VER_SC_ERR.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_WR_NACK']"
		[Register ("AT88SC153_WR_NACK")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153WrNack {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_WR_NACK.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='AT88SC153_ZONE_NUM_ERR']"
		[Register ("AT88SC153_ZONE_NUM_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException At88sc153ZoneNumErr {
			// The getter keeps no copy of the constant, so each access repeats the JNI
			// static-field read. Callers testing against it repeatedly can hold it in a local.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("AT88SC153_ZONE_NUM_ERR.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='CONN_ERROR']"
		[Register ("CONN_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException ConnError {
			// This ConnError is an EAT88SC153DevException. The identically named constants in the
			// 102 and 1608 enums are separate types and cannot be substituted for it.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("CONN_ERROR.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='DEVICES_ERR_UNEXPECTED']"
		[Register ("DEVICES_ERR_UNEXPECTED")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException DevicesErrUnexpected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_UNEXPECTED.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='ERROR_DISABLED']"
		[Register ("ERROR_DISABLED")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException ErrorDisabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("ERROR_DISABLED.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='ERR_INVALID_ARGUMENT']"
		[Register ("ERR_INVALID_ARGUMENT")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException ErrInvalidArgument {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("ERR_INVALID_ARGUMENT.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/field[@name='NOT_SUPPORT_ERROR']"
		[Register ("NOT_SUPPORT_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT88SC153DevException NotSupportError {
			// This enum's Java name is NOT_SUPPORT_ERROR, unlike NO_SUPPORT_ERROR in the 102 and
			// 1608 enums. Code that builds names for ValueOf must use this spelling for this type.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (_members.StaticFields.GetObjectValue ("NOT_SUPPORT_ERROR.Lcom/pax/dal/exceptions/EAT88SC153DevException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands out the class handle owned by _members; it stays valid as long as that table does,
		/// and callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives inherited Java.Lang.Object code this type's JNI member table instead of a base
		/// class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Base-class code compares an instance against this class handle and ThresholdType below
		/// when it decides how to invoke Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached when Java returns an instance of this enum and no wrapper is supplied another
		/// way. The transfer value decides whether this object takes ownership of javaReference.
		/// </summary>
		internal EAT88SC153DevException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class path string and typeof pair the Java enum with this wrapper. Every descriptor
		/// string in this type is resolved relative to that Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/exceptions/EAT88SC153DevException", typeof (EAT88SC153DevException));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/method[@name='getErrCodeFromBasement' and count(parameter)=0]"
		public int ErrCodeFromBasement {
			// The attribute ties the getter to getErrCodeFromBasement with JNI signature ()I,
			// meaning no parameters and an int result.
			[Register ("getErrCodeFromBasement", "()I", "GetGetErrCodeFromBasementHandler")]
			get {
				const string __id = "getErrCodeFromBasement.()I";
				
			// Dispatches virtually on this instance's Java object with no arguments, so the result
			// is whatever the Java method returns for this constant.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/method[@name='getErrMsg' and count(parameter)=0]"
		public string ErrMsg {
			[Register ("getErrMsg", "()Ljava/lang/String;", "GetGetErrMsgHandler")]
			get {
				const string __id = "getErrMsg.()Ljava/lang/String;";
				
			// The returned Java string reference is converted and released in one step by
			// GetString under TransferLocalRef, and each read produces a new .NET string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/exceptions/EAT88SC153DevException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EAT88SC153DevException ValueOf (string p0)
		{
			// The managed name is copied into a new Java string local reference. That reference
			// must be deleted, which the finally block below does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/dal/exceptions/EAT88SC153DevException;";
			try {
				// A single argument slot is allocated with stackalloc, so no heap allocation
				// occurs. The pointer is only valid until this method returns, which is why the
				// method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes the enum's static valueOf with the name. An exact Java constant name
				// such as "AT88SC153_WR_NACK" returns that constant; any other string makes the
				// Java method throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT88SC153DevException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and failure, so repeated lookups never leave the argument's
				// local reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EAT88SC153DevException']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/exceptions/EAT88SC153DevException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EAT88SC153DevException[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/exceptions/EAT88SC153DevException;";
			try {
				// values takes no parameters, so the argument pointer is null. The result is a
				// local reference to a Java array of every constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each Java element becomes an EAT88SC153DevException wrapper, in the order the
				// Java values method returns them, and the array's local reference is released.
				return (global::Com.Pax.Dal.Exceptions.EAT88SC153DevException[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Exceptions.EAT88SC153DevException));
			}
			finally {
			}
		}

	}
}
