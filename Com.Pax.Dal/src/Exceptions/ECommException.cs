using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']"
	[global::Android.Runtime.Register ("com/pax/dal/exceptions/ECommException", DoNotGenerateAcw=true)]
	public sealed class ECommException : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='COMM_ERR_CANCEL']"
		[Register ("COMM_ERR_CANCEL")]
		public static global::Com.Pax.Dal.Exceptions.ECommException CommErrCancel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("COMM_ERR_CANCEL.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='COMM_ERR_CONNECT']"
		[Register ("COMM_ERR_CONNECT")]
		public static global::Com.Pax.Dal.Exceptions.ECommException CommErrConnect {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("COMM_ERR_CONNECT.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='COMM_ERR_DISCONNECT']"
		[Register ("COMM_ERR_DISCONNECT")]
		public static global::Com.Pax.Dal.Exceptions.ECommException CommErrDisconnect {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("COMM_ERR_DISCONNECT.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='COMM_ERR_HTTP_GET']"
		[Register ("COMM_ERR_HTTP_GET")]
		public static global::Com.Pax.Dal.Exceptions.ECommException CommErrHttpGet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("COMM_ERR_HTTP_GET.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='COMM_ERR_HTTP_POST']"
		[Register ("COMM_ERR_HTTP_POST")]
		public static global::Com.Pax.Dal.Exceptions.ECommException CommErrHttpPost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("COMM_ERR_HTTP_POST.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='COMM_ERR_KEY_MANAGEMENT']"
		[Register ("COMM_ERR_KEY_MANAGEMENT")]
		public static global::Com.Pax.Dal.Exceptions.ECommException CommErrKeyManagement {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("COMM_ERR_KEY_MANAGEMENT.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='COMM_ERR_RECV']"
		[Register ("COMM_ERR_RECV")]
		public static global::Com.Pax.Dal.Exceptions.ECommException CommErrRecv {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("COMM_ERR_RECV.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='COMM_ERR_SEND']"
		[Register ("COMM_ERR_SEND")]
		public static global::Com.Pax.Dal.Exceptions.ECommException CommErrSend {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("COMM_ERR_SEND.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='DEVICES_ERR_CONNECT']"
		[Register ("DEVICES_ERR_CONNECT")]
		public static global::Com.Pax.Dal.Exceptions.ECommException DevicesErrConnect {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_CONNECT.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='DEVICES_ERR_NO_SUPPORT']"
		[Register ("DEVICES_ERR_NO_SUPPORT")]
		public static global::Com.Pax.Dal.Exceptions.ECommException DevicesErrNoSupport {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_NO_SUPPORT.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='DEVICES_ERR_NULL_POINT']"
		[Register ("DEVICES_ERR_NULL_POINT")]
		public static global::Com.Pax.Dal.Exceptions.ECommException DevicesErrNullPoint {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_NULL_POINT.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/field[@name='DEVICES_ERR_UNEXPECTED']"
		[Register ("DEVICES_ERR_UNEXPECTED")]
		public static global::Com.Pax.Dal.Exceptions.ECommException DevicesErrUnexpected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_UNEXPECTED.Lcom/pax/dal/exceptions/ECommException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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

		internal static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/pax/dal/exceptions/ECommException", typeof(ECommException));

		internal ECommException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/method[@name='getErrCodeFromBasement' and count(parameter)=0]"
		public unsafe int ErrCodeFromBasement {
			[Register ("getErrCodeFromBasement", "()I", "GetGetErrCodeFromBasementHandler")]
			get {
				const string __id = "getErrCodeFromBasement.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/method[@name='getErrMsg' and count(parameter)=0]"
		public unsafe string ErrMsg {
			[Register ("getErrMsg", "()Ljava/lang/String;", "GetGetErrMsgHandler")]
			get {
				const string __id = "getErrMsg.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/exceptions/ECommException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.ECommException ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/exceptions/ECommException;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.ECommException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='ECommException']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/exceptions/ECommException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.ECommException[] Values ()
		{
			return (global::Com.Pax.Dal.Exceptions.ECommException[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/exceptions/ECommException;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Exceptions.ECommException));
		}
	}
}
