/*
 * Exposes the Java enum com/pax/dal/exceptions/EAT24CxxDevException as a sealed Java.Lang.Enum
 * subclass; AT24CxxDevException takes its values as a constructor argument. No constant is stored
 * in a managed field. Each static property, ErrCodeFromBasement, ErrMsg, ValueOf and Values makes
 * a new JNI call through the shared _members table and wraps what comes back as a managed peer.
 * Only the runtime can create instances, through the internal handle constructor, which keeps
 * Java's rule that enum constants cannot be constructed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Exceptions {
    [global::Android.Runtime.RegisterAttribute ("com/pax/dal/exceptions/EAT24CxxDevException", DoNotGenerateAcw=true)]
	public sealed class EAT24CxxDevException : global::Java.Lang.Enum {

		/// <summary>
		/// Each constant getter reads the Java static field named in its attribute, using an id
		/// made of the field name, a dot and the JNI type signature. It then wraps the returned
		/// local reference, which TransferLocalRef releases. The lookup runs again on every access.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_CHIP_WTIMEOUT")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxCHIPWTIMEOUT {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_CHIP_WTIMEOUT.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_CTYPE_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxCTYPEERR {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_CTYPE_ERR.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_DEVADDR_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxDEVADDRERR {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_DEVADDR_ERR.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_DEVICE_CLOSE")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxDEVICECLOSE {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_DEVICE_CLOSE.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_DEVICE_NOVALID")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxDEVICENOVALID {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_DEVICE_NOVALID.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_DEVICE_OCCUPY")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxDEVICEOCCUPY {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_DEVICE_OCCUPY.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_NO_CARD_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxNOCARDERROR {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_NO_CARD_ERROR.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_PARA_ADDR_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxPARAADDRERR {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_PARA_ADDR_ERR.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_PARA_NUM_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxPARANUMERR {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_PARA_NUM_ERR.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_RESET_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxRESETERROR {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_RESET_ERROR.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("AT24Cxx_TWI_WB_ERR")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException AT24CxxTWIWBERR {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("AT24Cxx_TWI_WB_ERR.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// From here on the managed names change style: CONN_ERROR becomes ConnError. The AT24Cxx_
		/// constants above only lose their underscores, so AT24Cxx_TWI_WB_ERR becomes
		/// AT24CxxTWIWBERR.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CONN_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException ConnError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("CONN_ERROR.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("DEVICES_ERR_UNEXPECTED")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException DevicesErrUnexpected {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("DEVICES_ERR_UNEXPECTED.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("ERROR_DISABLED")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException ErrorDisabled {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("ERROR_DISABLED.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("ERR_INVALID_ARGUMENT")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException ErrInvalidArgument {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("ERR_INVALID_ARGUMENT.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("NOT_SUPPORT_ERROR")]
		public static global::Com.Pax.Dal.Exceptions.EAT24CxxDevException NotSupportError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (_members.StaticFields.GetObjectValue ("NOT_SUPPORT_ERROR.Lcom/pax/dal/exceptions/EAT24CxxDevException;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		/// <summary>
		/// The new modifier hides the class_ref inherited from Java.Lang.Enum, so this type gets
		/// the handle of the EAT24CxxDevException Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only the runtime creates peers, when it wraps a Java constant in the
		/// getters and conversions here; there is no public way to make a new constant.
		/// </summary>
		internal EAT24CxxDevException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Calls Java getErrCodeFromBasement on the wrapped constant. InvokeAbstractInt32Method
		/// dispatches virtually, so a constant with its own Java body for the method runs that
		/// body.
		/// </summary>
		public int ErrCodeFromBasement {

			[global::Android.Runtime.RegisterAttribute ("getErrCodeFromBasement", "()I", "GetGetErrCodeFromBasementHandler")]
			get {
				const string __id = "getErrCodeFromBasement.()I";
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Calls Java getErrMsg and converts the returned Java string into a .NET string.
		/// TransferLocalRef then releases the Java local reference.
		/// </summary>
		public string ErrMsg {

			[global::Android.Runtime.RegisterAttribute ("getErrMsg", "()Ljava/lang/String;", "GetGetErrMsgHandler")]
			get {
				const string __id = "getErrMsg.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Finds a constant by its Java name, which is the name in each property's attribute and
		/// not the managed name. ValueOf("CONN_ERROR") gives the same Java constant as ConnError.
		/// ValueOf("ConnError") matches nothing, and Java's enum valueOf throws
		/// IllegalArgumentException, which reaches the caller as a Java exception.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/exceptions/EAT24CxxDevException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EAT24CxxDevException ValueOf (string p0)
		{
			// The name is turned into a new Java string held as a local reference, which nothing
			// else owns, so it has to be freed here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/exceptions/EAT24CxxDevException;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Exceptions.EAT24CxxDevException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs both on success and when the Java call throws, so the string's local
				// reference never stays alive in the JNI frame, where local references are
				// limited.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Gives the constants in Java declaration order, as Java's values() does. Each call
		/// receives a new Java array, so changes to the returned managed array do not affect later
		/// calls.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/pax/dal/exceptions/EAT24CxxDevException;", "")]
		public static unsafe global::Com.Pax.Dal.Exceptions.EAT24CxxDevException[] Values ()
		{
			const string __id = "values.()[Lcom/pax/dal/exceptions/EAT24CxxDevException;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the Java array into a managed array of EAT24CxxDevException peers
			// and, through TransferLocalRef, releases the Java array's local reference.
			return (global::Com.Pax.Dal.Exceptions.EAT24CxxDevException[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Exceptions.EAT24CxxDevException));
		}

		/// <summary>
		/// Built once when the type is first used. Every field id, method id and class handle above
		/// is resolved against this class name, so it must match the Java enum exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/exceptions/EAT24CxxDevException", typeof (EAT24CxxDevException));
	}
}
