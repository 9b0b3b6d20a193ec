/*
 * Types for the input request exchange between Java and managed listeners. OnInputRequest receives
 * an InputRequestData together with an IInputReceiver, and OnInputRequestAborted receives an
 * InputRequestAbortedData. The two data classes bind only their class lookup. The receiver
 * interface declares no members of its own, so every object here can be held and passed back to
 * Java but not read through these types.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Device_requests.Input {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/device_requests/input/InputRequestData", DoNotGenerateAcw=true)]
	public class InputRequestData : global::Java.Lang.Object {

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
		/// The runtime uses this to wrap the request data handle arriving in OnInputRequest; with
		/// DoNotTransfer the JNI frame keeps ownership of the local reference.
		/// </summary>
		protected InputRequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/device_requests/input/InputRequestData", typeof (InputRequestData));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/device_requests/input/InputRequestAbortedData", DoNotGenerateAcw=true)]
	public class InputRequestAbortedData : global::Java.Lang.Object {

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
		/// The runtime wraps the aborted-request handle through this constructor, and the class
		/// stays open to subclassing because the constructor is protected.
		/// </summary>
		protected InputRequestAbortedData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/device_requests/input/InputRequestAbortedData", typeof (InputRequestAbortedData));
	}

	[Register ("com/ixdara/vim/api/device_requests/input/InputReceiver", "", "")]
	public partial interface IInputReceiver : IJavaObject, IDisposable {
	}
}
