/*
 * Binds a Java version helper and its inner entity type. Version.Instance fetches the object from
 * Java's static getInstance. CreateEntity sends a date string and two ints and returns a
 * VersionEntity. Pack sends an entity and returns an int, and Unpack sends an int and returns an
 * entity; all of these forward to Java. VersionEntity is an inner class whose constructor passes
 * the owning Version to Java as its first argument, and each of its three getters reads its value
 * through a fresh Java call. Every method also has a static n_ handler that routes calls from Java
 * into managed overrides.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Neptunelite.Serviceinterface {
	[global::Android.Runtime.Register ("com/pax/neptunelite/serviceinterface/Version", DoNotGenerateAcw=true)]
	public partial class Version : global::Java.Lang.Object {

		/// <summary>
		/// Peer members keyed by the outer class's Java name; the inner entity type keeps its own
		/// set.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pax/neptunelite/serviceinterface/Version", typeof (Version));

		internal static new global::System.IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected Version (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static global::Com.Pax.Neptunelite.Serviceinterface.Version Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/pax/neptunelite/serviceinterface/Version;", "GetGetInstanceHandler")]
			get {
				// Each read calls getInstance again and wraps the returned local reference, which
				// the wrapper owns.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.Version> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/pax/neptunelite/serviceinterface/Version;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_createEntity_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetCreateEntity_Ljava_lang_String_IIHandler ()
		{
			if (cb_createEntity_Ljava_lang_String_II is null)
				cb_createEntity_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_CreateEntity_Ljava_lang_String_II);
			return cb_createEntity_Ljava_lang_String_II;
		}

		/// <summary>
		/// The Java string is copied into a managed string without taking over its reference; date!
		/// only silences the nullable check. The entity returned by the managed CreateEntity goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_CreateEntity_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_date, int subVer, int level)
		{
			global::Com.Pax.Neptunelite.Serviceinterface.Version __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? date = Android.Runtime.JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateEntity (date!, subVer, level));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("createEntity", "(Ljava/lang/String;II)Lcom/pax/neptunelite/serviceinterface/Version$VersionEntity;", "GetCreateEntity_Ljava_lang_String_IIHandler")]
		public unsafe virtual global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity? CreateEntity (string? date, int subVer, int level)
		{
			// NewString creates a local reference to a Java string; a null date gives a null
			// reference. The finally block deletes it after the call even if Java throws, so
			// repeated calls do not pile up local references.
			IntPtr native_date = global::Android.Runtime.JNIEnv.NewString (date);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_date);
				__args [1] = new JniArgumentValue (subVer);
				__args [2] = new JniArgumentValue (level);
				// The return type in the signature uses $ to name the inner class, matching Java's
				// binary name for VersionEntity.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createEntity.(Ljava/lang/String;II)Lcom/pax/neptunelite/serviceinterface/Version$VersionEntity;", this, __args);
				// The returned entity reference passes to the wrapper with TransferLocalRef; a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_date);
			}
		}

		static Delegate cb_pack_Lcom_pax_neptunelite_serviceinterface_Version_VersionEntity_;
#pragma warning disable 0169
		static Delegate GetPack_Lcom_pax_neptunelite_serviceinterface_Version_VersionEntity_Handler ()
		{
			if (cb_pack_Lcom_pax_neptunelite_serviceinterface_Version_VersionEntity_ is null)
				cb_pack_Lcom_pax_neptunelite_serviceinterface_Version_VersionEntity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Pack_Lcom_pax_neptunelite_serviceinterface_Version_VersionEntity_);
			return cb_pack_Lcom_pax_neptunelite_serviceinterface_Version_VersionEntity_;
		}

		/// <summary>
		/// Borrows the receiver and entity handles, calls the managed Pack and returns its int
		/// directly to Java.
		/// </summary>
		static int n_Pack_Lcom_pax_neptunelite_serviceinterface_Version_VersionEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			global::Com.Pax.Neptunelite.Serviceinterface.Version __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity? entity = global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Pack (entity!);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("pack", "(Lcom/pax/neptunelite/serviceinterface/Version$VersionEntity;)I", "GetPack_Lcom_pax_neptunelite_serviceinterface_Version_VersionEntity_Handler")]
		public unsafe virtual int Pack (global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity? entity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null entity is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((object) entity == null ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
			// The Java int comes back as it is, with no reference to free.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pack.(Lcom/pax/neptunelite/serviceinterface/Version$VersionEntity;)I", this, __args);
			return __rm;
		}

		static Delegate cb_unpack_I;
#pragma warning disable 0169
		static Delegate GetUnpack_IHandler ()
		{
			if (cb_unpack_I is null)
				cb_unpack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Unpack_I);
			return cb_unpack_I;
		}

		/// <summary>
		/// The managed Unpack result is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_Unpack_I (IntPtr jnienv, IntPtr native__this, int data)
		{
			global::Com.Pax.Neptunelite.Serviceinterface.Version __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Unpack (data));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("unpack", "(I)Lcom/pax/neptunelite/serviceinterface/Version$VersionEntity;", "GetUnpack_IHandler")]
		public unsafe virtual global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity? Unpack (int data)
		{
			// The int argument is passed by value, so no local reference needs cleanup here,
			// unlike CreateEntity.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (data);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("unpack.(I)Lcom/pax/neptunelite/serviceinterface/Version$VersionEntity;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("com/pax/neptunelite/serviceinterface/Version$VersionEntity", DoNotGenerateAcw=true)]
		public partial class VersionEntity : global::Java.Lang.Object {

			/// <summary>
			/// Peer members for the inner class, registered under the Java binary name, where $
			/// separates the outer and inner class names.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pax/neptunelite/serviceinterface/Version$VersionEntity", typeof (global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity));

			internal static new global::System.IntPtr class_ref {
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
			/// Wraps an existing Java entity object without calling any Java constructor.
			/// </summary>
			protected VersionEntity (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Lcom/pax/neptunelite/serviceinterface/Version;Ljava/lang/String;II)V", "")]
			public unsafe VersionEntity (global::Com.Pax.Neptunelite.Serviceinterface.Version __self, string? date, int subVer, int level) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built at run time from the JNI name of the declaring type,
				// because the Java constructor of an inner class takes the outer instance first.
				// For VersionEntity itself this yields
				// (Lcom/pax/neptunelite/serviceinterface/Version;Ljava/lang/String;II)V, which
				// matches the Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;II)V";
				// A handle that is already set means this object is the peer of an existing Java
				// entity, so no new one is built.
				if (Handle != IntPtr.Zero)
					return;

				// The date's local string reference is freed in the finally block whether or not
				// construction succeeds.
				IntPtr native_date = global::Android.Runtime.JNIEnv.NewString (date);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// The outer Version goes first, matching the signature above; a null __self is
					// sent as a null reference.
					__args [0] = new JniArgumentValue ((object) __self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (native_date);
					__args [2] = new JniArgumentValue (subVer);
					__args [3] = new JniArgumentValue (level);
					// The Java object is allocated, then attached to this wrapper, and only then
					// is its constructor run with the same four arguments.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_date);
				}
			}

			static Delegate cb_getDate;
#pragma warning disable 0169
			static Delegate GetGetDateHandler ()
			{
				if (cb_getDate is null)
					cb_getDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDate);
				return cb_getDate;
			}

			/// <summary>
			/// Reads the managed Date and returns it to Java as a new string local reference; a
			/// null Date gives a null reference.
			/// </summary>
			static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Date);
			}
#pragma warning restore 0169

			public virtual unsafe string? Date {
				[global::Android.Runtime.Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
				get {
					const string __id = "getDate.()Ljava/lang/String;";
					// Every read makes a Java call; the value is not cached on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, GetString frees the returned reference after copying
					// the text; a null Java string gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getLevel;
#pragma warning disable 0169
			static Delegate GetGetLevelHandler ()
			{
				if (cb_getLevel is null)
					cb_getLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel);
				return cb_getLevel;
			}

			/// <summary>
			/// Returns the managed Level override's value to Java as a plain int.
			/// </summary>
			static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Level;
			}
#pragma warning restore 0169

			public virtual unsafe int Level {
				[global::Android.Runtime.Register ("getLevel", "()I", "GetGetLevelHandler")]
				get {
					const string __id = "getLevel.()I";
					// Each read calls Java's getLevel; no reference handling is needed for an int
					// result.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getSubVer;
#pragma warning disable 0169
			static Delegate GetGetSubVerHandler ()
			{
				if (cb_getSubVer is null)
					cb_getSubVer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSubVer);
				return cb_getSubVer;
			}

			/// <summary>
			/// Returns the managed SubVer value to Java unchanged.
			/// </summary>
			static int n_GetSubVer (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Serviceinterface.Version.VersionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.SubVer;
			}
#pragma warning restore 0169

			public virtual unsafe int SubVer {
				[global::Android.Runtime.Register ("getSubVer", "()I", "GetGetSubVerHandler")]
				get {
					const string __id = "getSubVer.()I";
					// Each read calls Java's getSubVer; the result is passed through as it is.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

		}

	}

}

#pragma warning restore 1591
