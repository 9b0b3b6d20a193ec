using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']"
	[global::Android.Runtime.Register ("com/pax/dal/exceptions/EIccDevException", DoNotGenerateAcw=true)]
	public sealed class EIccDevException : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='DEVICES_ERR_CONNECT']"
		[Register ("DEVICES_ERR_CONNECT")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException DevicesErrConnect {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_CONNECT.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='DEVICES_ERR_INVALID_ARGUMENT']"
		[Register ("DEVICES_ERR_INVALID_ARGUMENT")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException DevicesErrInvalidArgument {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_INVALID_ARGUMENT.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='DEVICES_ERR_NO_PERMISSION']"
		[Register ("DEVICES_ERR_NO_PERMISSION")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException DevicesErrNoPermission {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_NO_PERMISSION.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='DEVICES_ERR_NO_SUPPORT']"
		[Register ("DEVICES_ERR_NO_SUPPORT")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException DevicesErrNoSupport {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_NO_SUPPORT.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='DEVICES_ERR_UNEXPECTED']"
		[Register ("DEVICES_ERR_UNEXPECTED")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException DevicesErrUnexpected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_UNEXPECTED.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='ERROR_DISABLED']"
		[Register ("ERROR_DISABLED")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException ErrorDisabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("ERROR_DISABLED.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='ICC_ERR_CHANNEL']"
		[Register ("ICC_ERR_CHANNEL")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException IccErrChannel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("ICC_ERR_CHANNEL.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='ICC_ERR_DATA_LEN']"
		[Register ("ICC_ERR_DATA_LEN")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException IccErrDataLen {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("ICC_ERR_DATA_LEN.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='ICC_ERR_NOT_CALL']"
		[Register ("ICC_ERR_NOT_CALL")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException IccErrNotCall {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("ICC_ERR_NOT_CALL.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='ICC_ERR_NO_RESET']"
		[Register ("ICC_ERR_NO_RESET")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException IccErrNoReset {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("ICC_ERR_NO_RESET.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='ICC_ERR_PARITY']"
		[Register ("ICC_ERR_PARITY")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException IccErrParity {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("ICC_ERR_PARITY.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='ICC_ERR_PROTOCOL']"
		[Register ("ICC_ERR_PROTOCOL")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException IccErrProtocol {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("ICC_ERR_PROTOCOL.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='ICC_ERR_PULLOUT_CARD']"
		[Register ("ICC_ERR_PULLOUT_CARD")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException IccErrPulloutCard {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("ICC_ERR_PULLOUT_CARD.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/field[@name='ICC_ERR_TIMEOUT']"
		[Register ("ICC_ERR_TIMEOUT")]
		public static global::Com.Pax.Dal.Exceptions.EIccDevException IccErrTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (_members.StaticFields.GetObjectValue ("ICC_ERR_TIMEOUT.Lcom/pax/dal/exceptions/EIccDevException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		internal static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/pax/dal/exceptions/EIccDevException", typeof(EIccDevException));

		internal EIccDevException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/method[@name='getErrCodeFromBasement' and count(parameter)=0]"
		public unsafe int ErrCodeFromBasement {
			[Register ("getErrCodeFromBasement", "()I", "GetGetErrCodeFromBasementHandler")]
			get {
				const string __id = "getErrCodeFromBasement.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/method[@name='getErrMsg' and count(parameter)=0]"
		public unsafe string ErrMsg {
			[Register ("getErrMsg", "()Ljava/lang/String;", "GetGetErrMsgHandler")]
			get {
				const string __id = "getErrMsg.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/exceptions/EIccDevException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EIccDevException ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/exceptions/EIccDevException;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EIccDevException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EIccDevException']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/exceptions/EIccDevException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EIccDevException[] Values ()
		{
			return (global::Com.Pax.Dal.Exceptions.EIccDevException[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/exceptions/EIccDevException;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Exceptions.EIccDevException));
		}
	}
}
