/*
 * Wraps the Java class TransactionOut. The public constructor creates a new Java object through
 * JNI, while the internal constructor wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sybeno.Pclservice
{
	[Register("com/sybeno/pclservice/TransactionOut", DoNotGenerateAcw = true)]
	public sealed class TransactionOut : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sybeno/pclservice/TransactionOut", typeof(TransactionOut));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal TransactionOut(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe TransactionOut() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the object for the no-argument signature, SetHandle
			// takes ownership of the returned local reference, and FinishCreateInstance then runs
			// the Java constructor on this wrapper's handle, so the order cannot change.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}
	}
}
