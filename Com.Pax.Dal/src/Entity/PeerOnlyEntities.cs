/*
 * Seven managed peer types stand for Java classes of the com.pax.dal.entity package, and each
 * keeps its own static JniPeerMembers table keyed by its JNI class name. Every member of a type
 * reads that one table. The members declared here are only peer plumbing: the Java class handle,
 * the members table, the threshold class and type, and a constructor that wraps an existing Java
 * reference. LanParam, DUKPTResult and AllocatedKeyInfo also declare a public no-argument
 * constructor that creates a fresh Java object. MobileParam, DecodeResult, BaseInfo and
 * EAesCheckMode declare no public constructor here, so their peers come from wrapping references
 * the Java side hands over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='LanParam']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/LanParam", DoNotGenerateAcw=true)]
	public partial class LanParam : global::Java.Lang.Object {
		/// <summary>
		/// Binds the JNI name "com/pax/dal/entity/LanParam" to this managed type. class_ref,
		/// JniPeerMembers, the threshold members and the constructor all go through this single
		/// static instance, so the string must name the Java class exactly or the class lookup
		/// cannot resolve it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/LanParam", typeof (LanParam));

		/// <summary>
		/// Handle of the Java class itself, not of any instance. It is read from the shared members
		/// table on each access rather than stored in a field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes the base use LanParam's JNI class when it reaches
		/// Java members, rather than the table of Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base, which compares them with an instance's runtime type to tell
		/// this exact type apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer says whether this peer takes over
		/// that reference and frees it later, or leaves it with the caller.
		/// </summary>
		protected LanParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='LanParam']/constructor[@name='LanParam' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LanParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor being run: no parameters and a void return.
			const string __id = "()V";

			// A non-zero Handle at this point means a Java object is already bound to this peer
			// because the Java side created it. Returning early keeps a second Java instance from
			// being made for the same managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance gets a Java object for the runtime type of this, which may be a
			// managed subclass. SetHandle binds that object and takes over its local reference.
			// FinishCreateInstance then completes construction with the "()V" constructor, so
			// these three calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='MobileParam']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/MobileParam", DoNotGenerateAcw=true)]
	public partial class MobileParam : global::Java.Lang.Object {
		/// <summary>
		/// MobileParam keeps a table of its own, so its Java class is resolved by its own JNI name,
		/// independently of the other entity types.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/MobileParam", typeof (MobileParam));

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

		/// <summary>
		/// This is the only constructor declared for MobileParam, so a peer exists only by wrapping
		/// a reference, for example one returned from a Java method.
		/// </summary>
		protected MobileParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='DUKPTResult']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/DUKPTResult", DoNotGenerateAcw=true)]
	public partial class DUKPTResult : global::Java.Lang.Object {
		/// <summary>
		/// DUKPTResult has the same layout as LanParam: its own members table plus a public
		/// no-argument constructor.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/DUKPTResult", typeof (DUKPTResult));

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

		protected DUKPTResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='DUKPTResult']/constructor[@name='DUKPTResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DUKPTResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Same guard as in LanParam: when a Java object is already bound, no new one is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='DecodeResult']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/DecodeResult", DoNotGenerateAcw=true)]
	public partial class DecodeResult : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/DecodeResult", typeof (DecodeResult));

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

		/// <summary>
		/// DecodeResult declares no public constructor, so each instance wraps an existing
		/// reference, with transfer settling who owns it.
		/// </summary>
		protected DecodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='BaseInfo']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/BaseInfo", DoNotGenerateAcw=true)]
	public partial class BaseInfo : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/BaseInfo", typeof (BaseInfo));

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

		/// <summary>
		/// BaseInfo likewise has only the wrapping constructor.
		/// </summary>
		protected BaseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='AllocatedKeyInfo']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/AllocatedKeyInfo", DoNotGenerateAcw=true)]
	public partial class AllocatedKeyInfo : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/AllocatedKeyInfo", typeof (AllocatedKeyInfo));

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

		protected AllocatedKeyInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='AllocatedKeyInfo']/constructor[@name='AllocatedKeyInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AllocatedKeyInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type passed in lets a managed subclass of AllocatedKeyInfo be created
			// with its own Java class, not only this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EAesCheckMode']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/EAesCheckMode", DoNotGenerateAcw=true)]
	public sealed partial class EAesCheckMode : global::Java.Lang.Enum {
		/// <summary>
		/// The base is Java.Lang.Enum, so each peer of this type stands for one Java enum constant.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EAesCheckMode", typeof (EAesCheckMode));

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

		/// <summary>
		/// The constructor is internal and the class is sealed. A Java enum constant cannot be
		/// created with new, so a peer only ever wraps a constant obtained from Java.
		/// </summary>
		internal EAesCheckMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
