/*
 * Abstract managed peer for the Java exception class com.pax.dal.exceptions.AGeneralException,
 * derived from Java.Lang.Exception so it can be caught as one. Its single constructor wraps an
 * existing Java reference, so instances come from the Java side rather than from new.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Exceptions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.exceptions']/class[@name='AGeneralException']"
	[global::Android.Runtime.Register ("com/pax/dal/exceptions/AGeneralException", DoNotGenerateAcw=true)]
	public abstract partial class AGeneralException : global::Java.Lang.Exception {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/exceptions/AGeneralException", typeof (AGeneralException));

		internal static IntPtr class_ref {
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

		protected AGeneralException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
