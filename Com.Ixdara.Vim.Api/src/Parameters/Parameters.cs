/*
 * Declares managed peer types for ten Java parameter classes, each mapped by its Register
 * attribute to the class of the same name in com/ixdara/vim/api/parameters. Every class has the
 * same shape. A static _members, built from the JNI class name and the managed type, supplies the
 * class handle behind class_ref and ThresholdClass and the managed type behind ThresholdType. The
 * only constructor takes an existing Java handle and is protected, so it cannot be called with new
 * from outside a subclass. None of these classes exposes fields or methods of its own.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Parameters {
	/// <summary>
	/// DoNotGenerateAcw marks this as a binding of an existing Java class, so no Java wrapper class
	/// is produced for it; the name here matches the one given to _members.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/AbortParameters", DoNotGenerateAcw=true)]
	public class AbortParameters : global::Java.Lang.Object {

		/// <summary>
		/// new hides the inherited class_ref, so class_ref named through this type yields this
		/// type's own Java class handle, looked up by the JNI name held in _members.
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
		/// Unlike the listener invokers, which return the runtime class of the wrapped object, this
		/// returns the bound class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer says whether the new wrapper takes over javaReference, as TransferLocalRef
		/// does, or leaves it with the caller, as DoNotTransfer does.
		/// </summary>
		protected AbortParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each property above goes through this static field, and static initialisation creates it
		/// before any of them first reads it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/parameters/AbortParameters", typeof (AbortParameters));
	}

	/// <summary>
	/// Same shape as AbortParameters; only the JNI name and the managed type passed to _members
	/// differ.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/AdminParameters", DoNotGenerateAcw=true)]
	public class AdminParameters : global::Java.Lang.Object {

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
		/// Being protected, this constructor cannot be called with new from outside subclasses;
		/// instances are wrappers around existing Java handles.
		/// </summary>
		protected AdminParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/parameters/AdminParameters", typeof (AdminParameters));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/CardInfoParameters", DoNotGenerateAcw=true)]
	public class CardInfoParameters : global::Java.Lang.Object {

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

		/// <summary>
		/// For a managed subclass of CardInfoParameters, this still returns CardInfoParameters, so
		/// the base binding can tell the bound type apart from subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CardInfoParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/parameters/CardInfoParameters", typeof (CardInfoParameters));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/InputParameters", DoNotGenerateAcw=true)]
	public class InputParameters : global::Java.Lang.Object {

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

		protected InputParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class name is given in JNI form, with slashes in place of dots:
		/// com.ixdara.vim.api.parameters.InputParameters becomes
		/// com/ixdara/vim/api/parameters/InputParameters.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/parameters/InputParameters", typeof (InputParameters));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/LoginParameters", DoNotGenerateAcw=true)]
	public class LoginParameters : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The handle is read through _members on every call rather than cached in an instance
		/// field.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LoginParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/parameters/LoginParameters", typeof (LoginParameters));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/LogoutParameters", DoNotGenerateAcw=true)]
	public class LogoutParameters : global::Java.Lang.Object {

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
		/// The constructor does no instance check on javaReference, unlike the Validate step in the
		/// listener invokers.
		/// </summary>
		protected LogoutParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/parameters/LogoutParameters", typeof (LogoutParameters));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/ReconciliationParameters", DoNotGenerateAcw=true)]
	public class ReconciliationParameters : global::Java.Lang.Object {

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

		protected ReconciliationParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// static readonly gives one _members per class, shared by all of its instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/parameters/ReconciliationParameters", typeof (ReconciliationParameters));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/ResetContextParameters", DoNotGenerateAcw=true)]
	public class ResetContextParameters : global::Java.Lang.Object {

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

		protected ResetContextParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and class_ref all draw on this one object, so changing
		/// the name here moves all three together.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/parameters/ResetContextParameters", typeof (ResetContextParameters));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/TransactionParameters", DoNotGenerateAcw=true)]
	public class TransactionParameters : global::Java.Lang.Object {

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

		protected TransactionParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// typeof(TransactionParameters) becomes the managed peer type that ThresholdType returns.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/parameters/TransactionParameters", typeof (TransactionParameters));
	}

	/// <summary>
	/// Like the other nine, this class derives directly from Java.Lang.Object rather than from a
	/// shared parameters base.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/TransactionStatusParameters", DoNotGenerateAcw=true)]
	public class TransactionStatusParameters : global::Java.Lang.Object {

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

		protected TransactionStatusParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/parameters/TransactionStatusParameters", typeof (TransactionStatusParameters));
	}
}
