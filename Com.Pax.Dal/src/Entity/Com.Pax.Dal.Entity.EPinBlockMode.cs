/*
 * Binds a Java enum of four byte-carrying constants to .NET through JNI. Code can select a
 * constant by property or name, enumerate all four, and read the byte each one returns. One shared
 * static _members table serves the static field reads, the static valueOf and values calls and the
 * instance call behind PinBlockMode. Every Java reference that comes back is wrapped by the
 * internal constructor, which takes over the local reference so it is released with the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	/// <summary>
	///   <para>PIN block mode</para>
	/// </summary>
	/// <java-name>com/pax/dal/entity/EPinBlockMode</java-name>
	[global::Android.Runtime.Register ("com/pax/dal/entity/EPinBlockMode", DoNotGenerateAcw=true)]
	public sealed class EPinBlockMode : global::Java.Lang.Enum {
		/* from com.pax.dal.entity.EPinBlockMode */
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EPinBlockMode", typeof (EPinBlockMode));

		/// <summary>
		/// Exposes the peer table's class handle without adding a reference.
		/// </summary>
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this table to resolve getPinBlockMode and inherited Java
		/// methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the exact Java class and managed
		/// type bound here, for telling this type apart from subclasses when it calls into Java.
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
		/// Builds a wrapper around an existing handle. Transfer decides whether the wrapper now
		/// owns a local or global reference or leaves the original with the caller.
		/// </summary>
		internal EPinBlockMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// XRef missing : com.pax.dal.entity.EPinBlockMode.getPinBlockMode
		public unsafe sbyte PinBlockMode {
			// Invokes getPinBlockMode on this constant's Java object. The byte is signed, so the
			// C# range is -128 to 127 and 0x80 reads as -128.
			[global::Android.Runtime.Register ("getPinBlockMode", "()B", "GetGetPinBlockModeHandler")]
			get {
				sbyte result = _members.InstanceMethods.InvokeAbstractSByteMethod ("getPinBlockMode.()B", this, null);
				return result;
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EPinBlockMode;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPinBlockMode ValueOf (string p0)
		{
			// The name is turned into a JNI local string reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Stack-allocated block for the one String argument, valid only during the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EPinBlockMode;", __args);
				// The returned local reference becomes owned by the wrapper. If the name is none
				// of the four constants, Java's valueOf throws and no wrapper is made.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPinBlockMode> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/pax/dal/entity/EPinBlockMode;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPinBlockMode[] Values ()
		{
			// Calls Java's values(), which returns a new array in declaration order each time.
			// GetArray turns it into a managed array and takes over the array reference.
			return (global::Com.Pax.Dal.Entity.EPinBlockMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EPinBlockMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EPinBlockMode));
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPinBlockMode']/field[@name='HKEPS']"
		[Register ("HKEPS")]
		public static global::Com.Pax.Dal.Entity.EPinBlockMode Hkeps {
			get {
				// Key format: the Java field name, a dot, then its JNI type signature.
				const string __id = "HKEPS.Lcom/pax/dal/entity/EPinBlockMode;";

				// Fetches the static field through JNI on each read, with no managed caching.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the wrapper the field's local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPinBlockMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPinBlockMode']/field[@name='ISO9564_0']"
		[Register ("ISO9564_0")]
		public static global::Com.Pax.Dal.Entity.EPinBlockMode Iso95640 {
			get {
				const string __id = "ISO9564_0.Lcom/pax/dal/entity/EPinBlockMode;";

				// Reads ISO9564_0 in the same way as Hkeps. The property drops the underscore from
				// the Java name.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPinBlockMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPinBlockMode']/field[@name='ISO9564_1']"
		[Register ("ISO9564_1")]
		public static global::Com.Pax.Dal.Entity.EPinBlockMode Iso95641 {
			get {
				const string __id = "ISO9564_1.Lcom/pax/dal/entity/EPinBlockMode;";

				// Reads ISO9564_1 with the same key format and ownership handover.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPinBlockMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPinBlockMode']/field[@name='ISO9564_3']"
		[Register ("ISO9564_3")]
		public static global::Com.Pax.Dal.Entity.EPinBlockMode Iso95643 {
			get {
				const string __id = "ISO9564_3.Lcom/pax/dal/entity/EPinBlockMode;";

				// Reads ISO9564_3. No constant for a value of 2 is bound here, so none can be
				// requested by property.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPinBlockMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
