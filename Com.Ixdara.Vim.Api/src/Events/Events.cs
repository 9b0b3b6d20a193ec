/*
 * Managed wrappers for seven Java event classes. Each pairs a static _members table, built from
 * the class's JNI name, with properties that hand that table and its class handle to the runtime,
 * and each has a protected handle constructor. None binds a field or method, so managed code can
 * receive these objects, hold them and pass them back to Java, but cannot read their contents
 * through these types. They are not sealed and have no public constructor.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events {
	/// <summary>
	/// Maps this managed type to the Java class name. DoNotGenerateAcw stops the build from
	/// emitting a Java wrapper class, since the Java class already exists in the library.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/BarcodeScanEvent", DoNotGenerateAcw=true)]
	public class BarcodeScanEvent : global::Java.Lang.Object {

		/// <summary>
		/// "new" hides the inherited static class_ref. It returns the raw JNI class handle held by
		/// _members, which is valid as long as that table is.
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
		/// ThresholdClass and ThresholdType point the runtime at this class and type, so a managed
		/// subclass's calls can be told apart from calls meant for the bound Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BarcodeScanEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/events/BarcodeScanEvent", typeof (BarcodeScanEvent));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/CardEvent", DoNotGenerateAcw=true)]
	public class CardEvent : global::Java.Lang.Object {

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
		/// JniHandleOwnership decides ownership of the handle. With DoNotTransfer the caller keeps
		/// its reference, and with a transfer option this wrapper takes the reference over and
		/// releases it.
		/// </summary>
		protected CardEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/events/CardEvent", typeof (CardEvent));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/CommunicationErrorEvent", DoNotGenerateAcw=true)]
	public class CommunicationErrorEvent : global::Java.Lang.Object {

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

		protected CommunicationErrorEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialised with the type, before class_ref or any property reads it. The string must
		/// match the Register name above, or class lookup resolves the wrong Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/events/CommunicationErrorEvent", typeof (CommunicationErrorEvent));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/ConnectionChangedEvent", DoNotGenerateAcw=true)]
	public class ConnectionChangedEvent : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own table, so base Java.Lang.Object helpers resolve members against
		/// this class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ConnectionChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/events/ConnectionChangedEvent", typeof (ConnectionChangedEvent));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/MaintenanceEvent", DoNotGenerateAcw=true)]
	public class MaintenanceEvent : global::Java.Lang.Object {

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

		protected MaintenanceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/events/MaintenanceEvent", typeof (MaintenanceEvent));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/TerminalConnectEvent", DoNotGenerateAcw=true)]
	public class TerminalConnectEvent : global::Java.Lang.Object {

		/// <summary>
		/// Same class handle that ThresholdClass returns; both read the same _members table, so
		/// they cannot disagree.
		/// </summary>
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
		/// Not sealed, and the constructor is protected, so managed subclasses can wrap handles
		/// too; ThresholdType then still reports this type as the bound one.
		/// </summary>
		protected TerminalConnectEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/events/TerminalConnectEvent", typeof (TerminalConnectEvent));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/TerminalReadyEvent", DoNotGenerateAcw=true)]
	public class TerminalReadyEvent : global::Java.Lang.Object {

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
		/// Called when Java hands the runtime an instance of this class; DoNotTransfer leaves the
		/// caller's reference valid after wrapping.
		/// </summary>
		protected TerminalReadyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/events/TerminalReadyEvent", typeof (TerminalReadyEvent));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/VimErrorEvent", DoNotGenerateAcw=true)]
	public class VimErrorEvent : global::Java.Lang.Object {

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
		/// With no public constructor, managed code gets an instance by wrapping a Java object's
		/// handle, not by creating a new Java object.
		/// </summary>
		protected VimErrorEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/events/VimErrorEvent", typeof (VimErrorEvent));
	}
}
