/*
 * Wraps a three-constant Java enum whose constants each carry a byte, and lets .NET code choose a
 * constant by property or name, list them all and read a constant's byte. The static _members
 * table is created once per type and serves every JNI call here, from static field reads to the
 * instance call behind PiccRemoveMode. References returned by Java pass into wrappers via the
 * internal handle constructor, with ownership of local references handed over so none is left
 * dangling.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	/// <summary>
	///   <para>Picc remove mode</para>
	/// </summary>
	/// <java-name>com/pax/dal/entity/EPiccRemoveMode</java-name>
	[global::Android.Runtime.Register ("com/pax/dal/entity/EPiccRemoveMode", DoNotGenerateAcw=true)]
	public sealed class EPiccRemoveMode : global::Java.Lang.Enum {
		/* from com.pax.dal.entity.EPiccRemoveMode */
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EPiccRemoveMode", typeof (EPiccRemoveMode));

		/// <summary>
		/// The class handle returned here is owned by the peer table, not by the caller.
		/// </summary>
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class reads this to reach the instance method getPiccRemoveMode.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type bound here; the
		/// base class uses them to decide how to invoke Java methods for this type versus a
		/// subclass.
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
		/// The handle may be a local or global reference, and transfer tells the base class whether
		/// to take it over or leave it with the caller.
		/// </summary>
		internal EPiccRemoveMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// XRef missing : com.pax.dal.entity.EPiccRemoveMode.getPiccRemoveMode
		public unsafe sbyte PiccRemoveMode {
			// Virtual Java call with no arguments, answered by the constant's own Java object. The
			// byte comes back signed, so values of 0x80 and above read as negative, for example
			// 0xFF as -1.
			[global::Android.Runtime.Register ("getPiccRemoveMode", "()B", "GetGetPiccRemoveModeHandler")]
			get {
				sbyte result = _members.InstanceMethods.InvokeAbstractSByteMethod ("getPiccRemoveMode.()B", this, null);
				return result;
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EPiccRemoveMode;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPiccRemoveMode ValueOf (string p0)
		{
			// Converts the name into a JNI local string reference that must be freed after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Holds the single JNI argument on the stack for the duration of the static call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EPiccRemoveMode;", __args);
				// Passes ownership of the returned local reference to the new wrapper. Java's
				// valueOf throws rather than returning when the name matches none of the three
				// constants.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPiccRemoveMode> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/pax/dal/entity/EPiccRemoveMode;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPiccRemoveMode[] Values ()
		{
			// Builds a managed array from the Java values() array, which lists the constants in
			// declaration order. The array's local reference is transferred so it is freed after
			// conversion.
			return (global::Com.Pax.Dal.Entity.EPiccRemoveMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EPiccRemoveMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EPiccRemoveMode));
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPiccRemoveMode']/field[@name='EMV']"
		[Register ("EMV")]
		public static global::Com.Pax.Dal.Entity.EPiccRemoveMode Emv {
			get {
				// The key pairs the field name with its JNI type so the lookup finds the
				// enum-typed static field.
				const string __id = "EMV.Lcom/pax/dal/entity/EPiccRemoveMode;";

				// Queried through JNI on every get, with no managed cache.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPiccRemoveMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPiccRemoveMode']/field[@name='HALT']"
		[Register ("HALT")]
		public static global::Com.Pax.Dal.Entity.EPiccRemoveMode Halt {
			get {
				const string __id = "HALT.Lcom/pax/dal/entity/EPiccRemoveMode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Reads HALT with the same key format and reference handover as Emv.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPiccRemoveMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPiccRemoveMode']/field[@name='REMOVE']"
		[Register ("REMOVE")]
		public static global::Com.Pax.Dal.Entity.EPiccRemoveMode Remove {
			get {
				const string __id = "REMOVE.Lcom/pax/dal/entity/EPiccRemoveMode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Reads REMOVE in the same way.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPiccRemoveMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
