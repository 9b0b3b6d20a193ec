/*
 * Binds the Java class com/pax/dal/exceptions/AT24CxxDevException as a managed subclass of
 * AGeneralException. The runtime wraps Java instances that already exist through the handle
 * constructor, and managed code creates new ones from an EAT24CxxDevException code. Every JNI
 * lookup goes through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Exceptions {
	[global::Android.Runtime.RegisterAttribute ("com/pax/dal/exceptions/AT24CxxDevException", DoNotGenerateAcw=true)]
	public class AT24CxxDevException : global::Com.Pax.Dal.Exceptions.AGeneralException {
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

		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer says whether this peer
		/// takes over the passed reference.
		/// </summary>
		protected AT24CxxDevException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/pax/dal/exceptions/EAT24CxxDevException;)V", "")]
		public unsafe AT24CxxDevException (global::Com.Pax.Dal.Exceptions.EAT24CxxDevException exception) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists and is bound to
			// this peer, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null code is passed to the Java constructor as a Java null; it is not rejected
			// here.
			__args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Object) exception).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pax/dal/exceptions/EAT24CxxDevException;)V", ((object) this).GetType (), __args);
			// The handle is stored between the start and finish calls, so this peer is bound
			// before Java construction completes. TransferLocalRef gives the new local reference
			// to the peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pax/dal/exceptions/EAT24CxxDevException;)V", this, __args);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/exceptions/AT24CxxDevException", typeof (AT24CxxDevException));
	}
}
