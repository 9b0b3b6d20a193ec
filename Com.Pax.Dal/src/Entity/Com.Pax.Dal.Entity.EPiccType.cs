/*
 * Makes a two-constant Java enum usable from .NET through JNI: either constant can be read, a
 * constant can be found by name, or both can be listed. All access runs through the static
 * _members table, which resolves each member by name and JNI signature. Each result is a wrapper
 * around a Java reference, created by the internal constructor with the local reference handed
 * over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity {
	/// <summary>
	///   <para>Picc type</para>
	/// </summary>
	/// <java-name>com/pax/dal/entity/EPiccType</java-name>
	[global::Android.Runtime.Register ("com/pax/dal/entity/EPiccType", DoNotGenerateAcw=true)]
	public sealed class EPiccType : global::Java.Lang.Enum {
		/* from com.pax.dal.entity.EPiccType */
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/EPiccType", typeof (EPiccType));

		/// <summary>
		/// Returns the class handle held by the peer table, not a new reference.
		/// </summary>
		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shares the static member table with the base class for instance calls.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the exact bound Java class and managed type
		/// for the base class's dispatch decisions.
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
		/// Wraps an existing Java reference with the ownership that transfer describes.
		/// </summary>
		internal EPiccType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/dal/entity/EPiccType;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPiccType ValueOf (string p0)
		{
			// The managed name is copied into a JNI local string, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The one-argument block is passed to the static valueOf. A name that matches
				// neither constant makes Java throw.
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pax/dal/entity/EPiccType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPiccType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/pax/dal/entity/EPiccType;", "")]
		public unsafe static global::Com.Pax.Dal.Entity.EPiccType[] Values ()
		{
			// Converts the Java values() array, in declaration order, into a managed array and
			// releases the Java array reference.
			return (global::Com.Pax.Dal.Entity.EPiccType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pax/dal/entity/EPiccType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.Dal.Entity.EPiccType));
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPiccType']/field[@name='EXTERNAL']"
		[Register ("EXTERNAL")]
		public static global::Com.Pax.Dal.Entity.EPiccType External {
			get {
				// Field name plus JNI type signature form the lookup key.
				const string __id = "EXTERNAL.Lcom/pax/dal/entity/EPiccType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPiccType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal.entity']/enum[@name='EPiccType']/field[@name='INTERNAL']"
		[Register ("INTERNAL")]
		public static global::Com.Pax.Dal.Entity.EPiccType Internal {
			get {
				const string __id = "INTERNAL.Lcom/pax/dal/entity/EPiccType;";

				// Reads INTERNAL the same way as External. It is a different type from
				// EPedType.Internal despite the shared name.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.EPiccType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
