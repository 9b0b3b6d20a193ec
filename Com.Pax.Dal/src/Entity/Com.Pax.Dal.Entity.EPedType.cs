/*
 * Binds a four-constant Java enum to .NET through JNI. It carries no per-constant data and offers
 * only its constants, name lookup and the full list. All members share the static _members table,
 * which holds the Java class and finds each static method or field by name and JNI signature.
 * Values reach callers only as wrappers that the internal handle constructor builds around
 * references fetched by the getters, ValueOf or Values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	/// <summary>
	///   <para>This defines the pedtypes</para>
	/// </summary>
	/// <java-name>com/pax/dal/entity/EPedType</java-name>
	[global::Android.Runtime.Register ("com/pax/dal/entity/EPedType", DoNotGenerateAcw=true)]
	public sealed class EPedType : global::Java.Lang.Enum {
		/* from com.pax.dal.entity.EPedType */
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EPedType", typeof (EPedType));

		/// <summary>
		/// Hands out the class handle kept by the peer table without creating a new reference, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table, so inherited members such as
		/// name() or ordinal() resolve against this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper binds, so it can tell this exact type apart from a subclass when invoking Java
		/// methods.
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
		/// Adopts or borrows the given Java reference according to transfer. It is internal, so
		/// outside code obtains instances through the static members below.
		/// </summary>
		internal EPedType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EPedType;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPedType ValueOf (string p0)
		{
			// Creates a JNI local string from the managed name. It is released in the finally
			// block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Stack storage for the single argument. It vanishes when the method returns, and
				// JNI only needs it during the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EPedType;", __args);
				// The wrapper takes ownership of the local reference to the returned constant. A
				// name outside the four constants makes Java's valueOf throw before this line is
				// reached.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference whether the lookup returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/pax/dal/entity/EPedType;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPedType[] Values ()
		{
			// Returns the constants in Java declaration order as a new managed array. The Java
			// array's local reference is given to GetArray, which releases it after copying.
			return (global::Com.Pax.Dal.Entity.EPedType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EPedType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EPedType));
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedType']/field[@name='EXTERNAL_TYPEA']"
		[Register ("EXTERNAL_TYPEA")]
		public static global::Com.Pax.Dal.Entity.EPedType ExternalTypea {
			get {
				// JNI field key: the field name, a dot, then the field's type signature.
				const string __id = "EXTERNAL_TYPEA.Lcom/pax/dal/entity/EPedType;";

				// Reads the static field through JNI on each call. Nothing is cached, so repeated
				// reads repeat the lookup.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes the wrapper the owner of the field's local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedType']/field[@name='EXTERNAL_TYPEB']"
		[Register ("EXTERNAL_TYPEB")]
		public static global::Com.Pax.Dal.Entity.EPedType ExternalTypeb {
			get {
				const string __id = "EXTERNAL_TYPEB.Lcom/pax/dal/entity/EPedType;";

				// Reads the EXTERNAL_TYPEB field with the same key format and ownership as
				// ExternalTypea.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedType']/field[@name='EXTERNAL_TYPEC']"
		[Register ("EXTERNAL_TYPEC")]
		public static global::Com.Pax.Dal.Entity.EPedType ExternalTypec {
			get {
				const string __id = "EXTERNAL_TYPEC.Lcom/pax/dal/entity/EPedType;";

				// Reads the EXTERNAL_TYPEC field in the same way.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedType']/field[@name='INTERNAL']"
		[Register ("INTERNAL")]
		public static global::Com.Pax.Dal.Entity.EPedType Internal {
			get {
				const string __id = "INTERNAL.Lcom/pax/dal/entity/EPedType;";

				// Reads the INTERNAL field. The name is shared with EPiccType.Internal, but the
				// two are unrelated types and are not interchangeable.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
