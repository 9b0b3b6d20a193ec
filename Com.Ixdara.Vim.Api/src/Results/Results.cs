/*
 * Declares managed peer types for eighteen Java result classes in com/ixdara/vim/api/results.
 * There is one success type and one failure type for each of nine operations: admin, card info,
 * input, login, logout, reconciliation, reset context, transaction and transaction status. Each
 * type derives directly from Java.Lang.Object, so the two outcomes of an operation share no
 * managed base besides it. Every class resolves its Java class through a static _members keyed by
 * its JNI name, which backs class_ref, ThresholdClass, ThresholdType and JniPeerMembers. The
 * single constructor is protected and wraps an existing Java handle, and no class exposes fields
 * or methods of its own.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results {
	/// <summary>
	/// Maps this type to the Java class named here; DoNotGenerateAcw means that class comes from
	/// the bound library and no Java-side wrapper is produced.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/AdminResult", DoNotGenerateAcw=true)]
	public class AdminResult : global::Java.Lang.Object {

		/// <summary>
		/// new hides the inherited class_ref, so AdminResult.class_ref gives the handle of the
		/// AdminResult Java class, looked up by the name stored in _members.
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
		/// Returns the bound class for every instance, even when the wrapped Java object belongs to
		/// a subclass, unlike the listener invokers, which report the object's own class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// With TransferLocalRef the wrapper takes over and frees the caller's local reference;
		/// with DoNotTransfer the caller keeps ownership.
		/// </summary>
		protected AdminResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built with the same JNI name as the Register attribute and with typeof(AdminResult) as
		/// the managed peer type that ThresholdType returns.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/AdminResult", typeof (AdminResult));
	}

	/// <summary>
	/// Failure counterpart of AdminResult but not derived from it; since both extend
	/// Java.Lang.Object directly, neither can be cast to the other.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/AdminFailureResult", DoNotGenerateAcw=true)]
	public class AdminFailureResult : global::Java.Lang.Object {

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

		protected AdminFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/AdminFailureResult", typeof (AdminFailureResult));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/CardInfoResult", DoNotGenerateAcw=true)]
	public class CardInfoResult : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that peer-member lookups made by the base object use this type's table
		/// instead of the inherited one.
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

		protected CardInfoResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/CardInfoResult", typeof (CardInfoResult));
	}

	/// <summary>
	/// Pairs with CardInfoResult only by name; the two types share no members beyond what
	/// Java.Lang.Object provides.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/CardInfoFailureResult", DoNotGenerateAcw=true)]
	public class CardInfoFailureResult : global::Java.Lang.Object {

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
		/// The constructor does not check that javaReference refers to a CardInfoFailureResult
		/// object, unlike the Validate step in the listener invokers.
		/// </summary>
		protected CardInfoFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/CardInfoFailureResult", typeof (CardInfoFailureResult));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/InputResult", DoNotGenerateAcw=true)]
	public class InputResult : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The handle is fetched through _members on every call instead of being cached in an
		/// instance field.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected InputResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/InputResult", typeof (InputResult));
	}

	/// <summary>
	/// Same shape as InputResult; only the JNI name and the managed type given to _members differ.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/InputFailureResult", DoNotGenerateAcw=true)]
	public class InputFailureResult : global::Java.Lang.Object {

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

		protected InputFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name is written in JNI form, with slashes for dots:
		/// com.ixdara.vim.api.results.InputFailureResult becomes
		/// com/ixdara/vim/api/results/InputFailureResult.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/InputFailureResult", typeof (InputFailureResult));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/LoginResult", DoNotGenerateAcw=true)]
	public class LoginResult : global::Java.Lang.Object {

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
		/// For a managed subclass of LoginResult, this still returns LoginResult, which lets the
		/// base binding tell the bound type apart from subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LoginResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/LoginResult", typeof (LoginResult));
	}

	/// <summary>
	/// Failure type for login, held apart from LoginResult by the type hierarchy rather than by any
	/// status field here.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/LoginFailureResult", DoNotGenerateAcw=true)]
	public class LoginFailureResult : global::Java.Lang.Object {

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
		/// instances wrap Java handles that already exist.
		/// </summary>
		protected LoginFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/LoginFailureResult", typeof (LoginFailureResult));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/LogoutResult", DoNotGenerateAcw=true)]
	public class LogoutResult : global::Java.Lang.Object {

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

		protected LogoutResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// static readonly means one _members per class, created at type initialisation and shared
		/// by all instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/LogoutResult", typeof (LogoutResult));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/LogoutFailureResult", DoNotGenerateAcw=true)]
	public class LogoutFailureResult : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reads the same handle as class_ref does, since both go through _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LogoutFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/LogoutFailureResult", typeof (LogoutFailureResult));
	}

	/// <summary>
	/// Success result for reconciliation; like every other class here, it adds nothing beyond the
	/// peer members.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/ReconciliationResult", DoNotGenerateAcw=true)]
	public class ReconciliationResult : global::Java.Lang.Object {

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

		protected ReconciliationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Changing this name changes which Java class class_ref, ThresholdClass and JniPeerMembers
		/// all resolve to, because all three read from this one object.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/ReconciliationResult", typeof (ReconciliationResult));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/ReconciliationFailureResult", DoNotGenerateAcw=true)]
	public class ReconciliationFailureResult : global::Java.Lang.Object {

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

		protected ReconciliationFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The managed type passed here must be this class, since ThresholdType reports it as the
		/// bound type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/ReconciliationFailureResult", typeof (ReconciliationFailureResult));
	}

	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/ResetContextResult", DoNotGenerateAcw=true)]
	public class ResetContextResult : global::Java.Lang.Object {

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

		protected ResetContextResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/ResetContextResult", typeof (ResetContextResult));
	}

	/// <summary>
	/// Same layout as ResetContextResult; the pair differs only in the names given to Register and
	/// _members.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/ResetContextFailureResult", DoNotGenerateAcw=true)]
	public class ResetContextFailureResult : global::Java.Lang.Object {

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

		protected ResetContextFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/ResetContextFailureResult", typeof (ResetContextFailureResult));
	}

	/// <summary>
	/// Success result for a transaction; it has no transaction data members of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/TransactionResult", DoNotGenerateAcw=true)]
	public class TransactionResult : global::Java.Lang.Object {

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
		/// The constructor simply passes javaReference and transfer to Java.Lang.Object, which sets
		/// up the wrapper.
		/// </summary>
		protected TransactionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/TransactionResult", typeof (TransactionResult));
	}

	/// <summary>
	/// Both this type and TransactionResult extend Java.Lang.Object directly, so each has its own
	/// class_ref and _members rather than inherited ones.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/TransactionFailureResult", DoNotGenerateAcw=true)]
	public class TransactionFailureResult : global::Java.Lang.Object {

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

		protected TransactionFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/TransactionFailureResult", typeof (TransactionFailureResult));
	}

	/// <summary>
	/// Result for a transaction status request; like TransactionStatusParameters, it is a bare peer
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/TransactionStatusResult", DoNotGenerateAcw=true)]
	public class TransactionStatusResult : global::Java.Lang.Object {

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

		protected TransactionStatusResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every property of this class goes through this static field, and static initialisation
		/// creates it before any of them first reads it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/TransactionStatusResult", typeof (TransactionStatusResult));
	}

	/// <summary>
	/// Last failure type of the nine pairs, with the same shape as its TransactionStatusResult
	/// counterpart.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/TransactionStatusFailureResult", DoNotGenerateAcw=true)]
	public class TransactionStatusFailureResult : global::Java.Lang.Object {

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

		protected TransactionStatusFailureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the TransactionStatusFailureResult JNI name; a name that differed from the
		/// Register attribute would point this type's class lookups at a different Java class than
		/// the one it is registered for.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/results/TransactionStatusFailureResult", typeof (TransactionStatusFailureResult));
	}
}
