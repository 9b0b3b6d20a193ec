/*
 * Exposes a Java enum of byte-coded modes to .NET through JNI, so callers can name one of its
 * constants, list all of them or read the byte a constant carries. Every member goes through the
 * shared static _members table, which holds the Java class and finds methods and fields by name
 * plus JNI signature. Callers never build instances themselves: the static getters, ValueOf and
 * Values fetch a Java reference and wrap it through the internal handle constructor. PedMacMode
 * then asks that wrapped Java object for its byte.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	/// <summary>
	///   <para>This defines the pedmacmodes</para>
	/// </summary>
	/// <java-name>com/pax/dal/entity/EPedMacMode</java-name>
	[global::Android.Runtime.Register ("com/pax/dal/entity/EPedMacMode", DoNotGenerateAcw=true)]
	public sealed class EPedMacMode : global::Java.Lang.Enum {
		/* from com.pax.dal.entity.EPedMacMode */
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EPedMacMode", typeof (EPedMacMode));

		/// <summary>
		/// Returns the class handle the shared peer table already holds rather than a new
		/// reference, so nothing here frees it.
		/// </summary>
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object reads this table to find instance methods such as
		/// getPedMacMode on this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the exact Java class and managed type bound
		/// here; the base class compares them with an instance's runtime type when choosing how to
		/// invoke Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes over a
		/// local or global reference or leaves the caller's reference alone. Being internal, it is
		/// reached only through the static getters, ValueOf and Values.
		/// </summary>
		internal EPedMacMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// XRef missing : com.pax.dal.entity.EPedMacMode.getPedMacMode
		public unsafe sbyte PedMacMode {
			// Calls getPedMacMode virtually on this instance with no arguments. A Java byte is
			// signed, so the range is -128 to 127 and a stored 0x80 arrives as -128.
			[global::Android.Runtime.Register ("getPedMacMode", "()B", "GetGetPedMacModeHandler")]
			get {
				sbyte result = _members.InstanceMethods.InvokeAbstractSByteMethod ("getPedMacMode.()B", this, null);
				return result;
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EPedMacMode;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPedMacMode ValueOf (string p0)
		{
			// The name becomes a JNI local string reference that this method owns and must
			// release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument block on the stack, matching the single String parameter in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EPedMacMode;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper so it is not
				// leaked. For a name that matches no constant, Java's valueOf throws instead of
				// returning.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedMacMode> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and when Java throws, so the string reference never outlives the
				// call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/pax/dal/entity/EPedMacMode;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPedMacMode[] Values ()
		{
			// Java's values() returns a fresh array in declaration order. GetArray copies its
			// elements into a managed array and takes over the array's local reference.
			return (global::Com.Pax.Dal.Entity.EPedMacMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EPedMacMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EPedMacMode));
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedMacMode']/field[@name='MODE_00']"
		[Register ("MODE_00")]
		public static global::Com.Pax.Dal.Entity.EPedMacMode Mode00 {
			get {
				// The lookup key is the Java field name followed by its JNI type signature, and
				// both must match the Java class exactly.
				const string __id = "MODE_00.Lcom/pax/dal/entity/EPedMacMode;";

				// The static field is read through JNI on every access, not cached in a managed
				// field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedMacMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedMacMode']/field[@name='MODE_01']"
		[Register ("MODE_01")]
		public static global::Com.Pax.Dal.Entity.EPedMacMode Mode01 {
			get {
				const string __id = "MODE_01.Lcom/pax/dal/entity/EPedMacMode;";

				// Same lookup as Mode00, keyed on the MODE_01 field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedMacMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedMacMode']/field[@name='MODE_02']"
		[Register ("MODE_02")]
		public static global::Com.Pax.Dal.Entity.EPedMacMode Mode02 {
			get {
				const string __id = "MODE_02.Lcom/pax/dal/entity/EPedMacMode;";

				// Same lookup as Mode00, keyed on the MODE_02 field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedMacMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
