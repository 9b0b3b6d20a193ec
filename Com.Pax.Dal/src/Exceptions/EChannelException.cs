using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']"
	[global::Android.Runtime.Register ("com/pax/dal/exceptions/EChannelException", DoNotGenerateAcw=true)]
	public sealed class EChannelException : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/field[@name='CHANNEL_ERR_DISABLE']"
		[Register ("CHANNEL_ERR_DISABLE")]
		public static global::Com.Pax.Dal.Exceptions.EChannelException ChannelErrDisable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EChannelException> (_members.StaticFields.GetObjectValue ("CHANNEL_ERR_DISABLE.Lcom/pax/dal/exceptions/EChannelException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/field[@name='CHANNEL_ERR_ENABLE']"
		[Register ("CHANNEL_ERR_ENABLE")]
		public static global::Com.Pax.Dal.Exceptions.EChannelException ChannelErrEnable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EChannelException> (_members.StaticFields.GetObjectValue ("CHANNEL_ERR_ENABLE.Lcom/pax/dal/exceptions/EChannelException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/field[@name='CHANNEL_ERR_ETH_LINK']"
		[Register ("CHANNEL_ERR_ETH_LINK")]
		public static global::Com.Pax.Dal.Exceptions.EChannelException ChannelErrEthLink {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EChannelException> (_members.StaticFields.GetObjectValue ("CHANNEL_ERR_ETH_LINK.Lcom/pax/dal/exceptions/EChannelException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/field[@name='CHANNEL_ERR_INVALID']"
		[Register ("CHANNEL_ERR_INVALID")]
		public static global::Com.Pax.Dal.Exceptions.EChannelException ChannelErrInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EChannelException> (_members.StaticFields.GetObjectValue ("CHANNEL_ERR_INVALID.Lcom/pax/dal/exceptions/EChannelException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/field[@name='CHANNEL_ERR_NOT_READY']"
		[Register ("CHANNEL_ERR_NOT_READY")]
		public static global::Com.Pax.Dal.Exceptions.EChannelException ChannelErrNotReady {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EChannelException> (_members.StaticFields.GetObjectValue ("CHANNEL_ERR_NOT_READY.Lcom/pax/dal/exceptions/EChannelException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/field[@name='DEVICES_ERR_CONNECT']"
		[Register ("DEVICES_ERR_CONNECT")]
		public static global::Com.Pax.Dal.Exceptions.EChannelException DevicesErrConnect {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EChannelException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_CONNECT.Lcom/pax/dal/exceptions/EChannelException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/field[@name='DEVICES_ERR_NO_SUPPORT']"
		[Register ("DEVICES_ERR_NO_SUPPORT")]
		public static global::Com.Pax.Dal.Exceptions.EChannelException DevicesErrNoSupport {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EChannelException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_NO_SUPPORT.Lcom/pax/dal/exceptions/EChannelException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/field[@name='DEVICES_ERR_NULL_POINT']"
		[Register ("DEVICES_ERR_NULL_POINT")]
		public static global::Com.Pax.Dal.Exceptions.EChannelException DevicesErrNullPoint {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EChannelException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_NULL_POINT.Lcom/pax/dal/exceptions/EChannelException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/field[@name='DEVICES_ERR_UNEXPECTED']"
		[Register ("DEVICES_ERR_UNEXPECTED")]
		public static global::Com.Pax.Dal.Exceptions.EChannelException DevicesErrUnexpected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EChannelException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_UNEXPECTED.Lcom/pax/dal/exceptions/EChannelException;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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

		internal static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/pax/dal/exceptions/EChannelException", typeof(EChannelException));

		internal EChannelException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/method[@name='getErrCodeFromBasement' and count(parameter)=0]"
		public unsafe int ErrCodeFromBasement {
			[Register ("getErrCodeFromBasement", "()I", "GetGetErrCodeFromBasementHandler")]
			get {
				const string __id = "getErrCodeFromBasement.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/method[@name='getErrMsg' and count(parameter)=0]"
		public unsafe string ErrMsg {
			[Register ("getErrMsg", "()Ljava/lang/String;", "GetGetErrMsgHandler")]
			get {
				const string __id = "getErrMsg.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/exceptions/EChannelException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EChannelException ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/exceptions/EChannelException;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EChannelException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='EChannelException']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pax/dal/exceptions/EChannelException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EChannelException[] Values ()
		{
			return (global::Com.Pax.Dal.Exceptions.EChannelException[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/exceptions/EChannelException;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Exceptions.EChannelException));
		}
	}
}
