/*
 * Binds a twelve-constant Java enum to .NET through JNI. Each constant can be read through its own
 * static property, looked up by name or listed with the rest, and each carries a byte that
 * PedkeyType reads back from Java. The static _members table holds the Java class for the whole
 * type and finds every static field, static method and instance method by name and JNI signature.
 * Callers get constants only as wrappers built by the internal handle constructor around
 * references fetched from Java, with ownership of each local reference handed to the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	/// <summary>
	///   <para>This defines the keytypes</para>
	/// </summary>
	/// <java-name>com/pax/dal/entity/EPedKeyType</java-name>
	[global::Android.Runtime.Register ("com/pax/dal/entity/EPedKeyType", DoNotGenerateAcw=true)]
	public sealed class EPedKeyType : global::Java.Lang.Enum {
		/* from com.pax.dal.entity.EPedKeyType */
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EPedKeyType", typeof (EPedKeyType));

		/// <summary>
		/// Hands back the class handle kept by the peer table. It is not a new reference, so
		/// nothing here deletes it.
		/// </summary>
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object use the same table for instance calls such as
		/// getPedkeyType and for inherited Java methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the exact Java class and managed type bound
		/// here. The base class compares them with an instance's runtime type when choosing how to
		/// call into Java.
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
		/// Wraps an existing Java reference. Transfer states whether the wrapper takes over a local
		/// or global reference or leaves it with the caller. Being internal, it is reached only
		/// through the static members below.
		/// </summary>
		internal EPedKeyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// XRef missing : com.pax.dal.entity.EPedKeyType.getPedkeyType
		public unsafe sbyte PedkeyType {
			// Calls getPedkeyType virtually on this constant's Java object with no arguments. The
			// Java byte is signed, so the value lies in -128 to 127, and a stored 0x90 arrives as
			// -112.
			[global::Android.Runtime.Register ("getPedkeyType", "()B", "GetGetPedkeyTypeHandler")]
			get {
				sbyte result = _members.InstanceMethods.InvokeAbstractSByteMethod ("getPedkeyType.()B", this, null);
				return result;
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EPedKeyType;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPedKeyType ValueOf (string p0)
		{
			// Creates a JNI local string from the name. This method owns it and frees it in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot for the single String argument, matching the valueOf signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EPedKeyType;", __args);
				// The wrapper takes ownership of the returned local reference. A name outside the
				// twelve constants makes Java's valueOf throw, so no wrapper is created.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/pax/dal/entity/EPedKeyType;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPedKeyType[] Values ()
		{
			// Java's values() returns a new array in declaration order on each call. GetArray
			// copies it into a managed array of this type and takes over the Java array's local
			// reference.
			return (global::Com.Pax.Dal.Entity.EPedKeyType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EPedKeyType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EPedKeyType));
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='SM2_PUB_KEY']"
		[Register ("SM2_PUB_KEY")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Sm2PubKey {
			// Each getter below builds its lookup key from the Java field name followed by the
			// enum's JNI type signature.
			get {
				const string __id = "SM2_PUB_KEY.Lcom/pax/dal/entity/EPedKeyType;";

				// Reads the static field through JNI on every access. Repeated reads repeat the
				// lookup instead of using a cached value.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes the field's local reference to the new wrapper, so it is
				// freed with that wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='SM2_PVT_KEY']"
		[Register ("SM2_PVT_KEY")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Sm2PvtKey {
			get {
				// Reads SM2_PVT_KEY with the same key format and ownership handover as Sm2PubKey.
				const string __id = "SM2_PVT_KEY.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='SM4_TAK']"
		[Register ("SM4_TAK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Sm4Tak {
			get {
				// Reads SM4_TAK. The property name drops the underscore and lowercases the rest of
				// the Java field name.
				const string __id = "SM4_TAK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='SM4_TDK']"
		[Register ("SM4_TDK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Sm4Tdk {
			get {
				// Reads SM4_TDK the same way as the other SM4 constants.
				const string __id = "SM4_TDK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='SM4_TMK']"
		[Register ("SM4_TMK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Sm4Tmk {
			get {
				// Reads SM4_TMK, again through the shared member table on each access.
				const string __id = "SM4_TMK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='SM4_TPK']"
		[Register ("SM4_TPK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Sm4Tpk {
			get {
				// Reads SM4_TPK, the last of the SM4-prefixed constants bound here.
				const string __id = "SM4_TPK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='TAESK']"
		[Register ("TAESK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Taesk {
			get {
				// Reads TAESK, keyed like the others on name plus type signature.
				const string __id = "TAESK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='TAK']"
		[Register ("TAK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Tak {
			get {
				// Reads TAK. Its Java field name has no prefix, so the key starts directly with
				// TAK.
				const string __id = "TAK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='TDK']"
		[Register ("TDK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Tdk {
			get {
				// Reads TDK with the same lookup and reference ownership as Tak.
				const string __id = "TDK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='TIK']"
		[Register ("TIK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Tik {
			get {
				// Reads TIK. As with every constant here, a fresh wrapper is produced from the
				// field's local reference.
				const string __id = "TIK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='TLK']"
		[Register ("TLK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Tlk {
			get {
				// Reads TLK through the same static field lookup.
				const string __id = "TLK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='TMK']"
		[Register ("TMK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Tmk {
			get {
				// Reads TMK. It is distinct from Sm4Tmk, which is keyed on a different Java field.
				const string __id = "TMK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPedKeyType']/field[@name='TPK']"
		[Register ("TPK")]
		public static global::Com.Pax.Dal.Entity.EPedKeyType Tpk {
			get {
				// Reads TPK, the last constant bound by this type. Like Tmk, it is separate from
				// its SM4-prefixed counterpart.
				const string __id = "TPK.Lcom/pax/dal/entity/EPedKeyType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPedKeyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
