/*
 * Wraps a Java object that holds a record of text fields and three Bitmap images, so managed code
 * can read and write them as .NET properties. All managed reads and writes go through the shared
 * _members table, which looks up each Java method by its name and JNI signature and invokes it
 * virtually on the wrapped object. Strings cross as fresh Java string references, and Bitmaps
 * cross as their existing handles. For the Java-to-managed direction, each accessor's Register
 * attribute names a static handler factory, which lazily builds and caches a delegate to an n_
 * method that forwards to the virtual managed property. The values themselves live in the Java
 * object, and the managed instance holds only a handle to it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Entity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='IDReadResult']"
	[global::Android.Runtime.Register ("com/pax/dal/entity/IDReadResult", DoNotGenerateAcw=true)]
	public class IDReadResult : global::Java.Lang.Object {

		/// <summary>
		/// Single static member table for this binding, keyed by the JNI class name and this
		/// managed type. The constructor, every property accessor and the Threshold overrides all
		/// resolve through it, so the class name string must match the Java class exactly or method
		/// lookups fail at runtime.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/entity/IDReadResult", typeof (IDReadResult));

		/// <summary>
		/// Returns the raw JNI class handle held by the member table. The new modifier hides the
		/// inherited member of the same name instead of overriding it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base route method and constructor lookups through this class's
		/// table instead of the base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from the same member table, so they always
		/// describe this binding level's Java class and managed type together.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java reference that already exists. The transfer argument
		/// decides whether this peer takes over that reference, for example with TransferLocalRef,
		/// or leaves the caller's reference alone with DoNotTransfer.
		/// </summary>
		protected IDReadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.dal.entity']/class[@name='IDReadResult']/constructor[@name='IDReadResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IDReadResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with a zero handle. A non-zero handle here means a Java
			// instance is already attached, so a second one must not be created, and the
			// constructor returns without touching it.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature selects the Java no-argument constructor, and passing GetType()
			// lets a managed subclass get an instance of its own Java type. The handle must be set
			// before FinishCreateInstance runs, because that step invokes the constructor on this
			// peer. TransferLocalRef hands the new local reference to the peer, so it is not
			// deleted here.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-side getAddress entry point. It stays null until its
		/// factory is first asked for it.
		/// </summary>
		static Delegate cb_getAddress;
		#pragma warning disable 0169
		/// <summary>
		/// Factory named by the Register attribute on the Address getter. The first call wraps
		/// n_GetAddress with JNINativeWrapper.CreateDelegate, and later calls return the same
		/// cached delegate.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// Entry point when Java calls getAddress on an object backed by a managed peer.
		/// DoNotTransfer finds the peer without taking Java's reference. Reading the virtual
		/// Address property runs any managed override, and the result goes back as a new Java
		/// string reference.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Address);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-side setAddress entry point, filled on first request in the
		/// same way as the getter's.
		/// </summary>
		static Delegate cb_setAddress_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Address setter. It wraps
		/// n_SetAddress_Ljava_lang_String_ only once and reuses the cached delegate afterwards.
		/// </summary>
		static Delegate GetSetAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setAddress_Ljava_lang_String_ == null)
				cb_setAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAddress_Ljava_lang_String_);
			return cb_setAddress_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string with DoNotTransfer because the Java caller still owns
		/// that reference. The converted value is then assigned through the virtual setter.
		/// </summary>
		static void n_SetAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			__this.Address = address;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getAddress through the "name.signature" key. GetString copies the
		/// result into a managed string and, with TransferLocalRef, takes the returned local
		/// reference. Every read crosses JNI and allocates a new string, so callers that need the
		/// value repeatedly should keep a local copy.
		/// </summary>
		public virtual unsafe string Address {
			[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAddress", "(Ljava/lang/String;)V", "GetSetAddress_Ljava_lang_String_Handler")]
			set {
				// The setter creates a Java string local reference from the value. The finally
				// block deletes that reference even if the Java call throws, so repeated sets do
				// not pile up local references in the current JNI frame.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The one-element argument array is stack-allocated and valid only for this
					// call, which is enough because the invocation completes before the frame
					// ends.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAddress.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getAuthority. It follows the same lazy pattern as
		/// cb_getAddress.
		/// </summary>
		static Delegate cb_getAuthority;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the getAuthority delegate on first use and returns the same instance on every
		/// later call.
		/// </summary>
		static Delegate GetGetAuthorityHandler ()
		{
			if (cb_getAuthority == null)
				cb_getAuthority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthority);
			return cb_getAuthority;
		}

		/// <summary>
		/// Java-to-managed getter path. It finds the peer without owning the reference, reads the
		/// virtual Authority property, and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_GetAuthority (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Authority);
		}
		#pragma warning restore 0169

		static Delegate cb_setAuthority_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Factory for the setAuthority callback, named by the setter's Register attribute.
		/// </summary>
		static Delegate GetSetAuthority_Ljava_lang_String_Handler ()
		{
			if (cb_setAuthority_Ljava_lang_String_ == null)
				cb_setAuthority_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAuthority_Ljava_lang_String_);
			return cb_setAuthority_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference is only read here. Ownership stays with the Java caller.
		/// </summary>
		static void n_SetAuthority_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authority)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string authority = JNIEnv.GetString (native_authority, JniHandleOwnership.DoNotTransfer);
			__this.Authority = authority;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getAuthority and setAuthority in the same way as Address. Reads
		/// allocate a new managed string each time, and writes create and then release one local
		/// Java string.
		/// </summary>
		public virtual unsafe string Authority {
			[Register ("getAuthority", "()Ljava/lang/String;", "GetGetAuthorityHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthority.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAuthority", "(Ljava/lang/String;)V", "GetSetAuthority_Ljava_lang_String_Handler")]
			set {
				// The local reference is released in finally whether or not setAuthority throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAuthority.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getAvatar, which returns a Bitmap rather than a string.
		/// </summary>
		static Delegate cb_getAvatar;
		#pragma warning disable 0169
		static Delegate GetGetAvatarHandler ()
		{
			if (cb_getAvatar == null)
				cb_getAvatar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvatar);
			return cb_getAvatar;
		}

		/// <summary>
		/// The getter callback uses ToLocalJniHandle, which hands Java a local reference to the
		/// Bitmap's underlying Java object instead of converting a string.
		/// </summary>
		static IntPtr n_GetAvatar (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Avatar);
		}
		#pragma warning restore 0169

		static Delegate cb_setAvatar_Landroid_graphics_Bitmap_;
		#pragma warning disable 0169
		static Delegate GetSetAvatar_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setAvatar_Landroid_graphics_Bitmap_ == null)
				cb_setAvatar_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAvatar_Landroid_graphics_Bitmap_);
			return cb_setAvatar_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The Bitmap path mirrors the string setters. GetObject with DoNotTransfer finds or
		/// creates a managed Bitmap wrapper without taking the caller's reference.
		/// </summary>
		static void n_SetAvatar_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_avatar)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap avatar = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_avatar, JniHandleOwnership.DoNotTransfer);
			__this.Avatar = avatar;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Avatar returns an Android Bitmap wrapper around the Java object's image. The getter
		/// takes ownership of the returned local reference through TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap Avatar {
			[Register ("getAvatar", "()Landroid/graphics/Bitmap;", "GetGetAvatarHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvatar.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAvatar", "(Landroid/graphics/Bitmap;)V", "GetSetAvatar_Landroid_graphics_Bitmap_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as IntPtr.Zero, which Java receives as null. Otherwise
				// the Bitmap's existing handle is passed directly. No new reference is created, so
				// there is nothing to delete and no try/finally is needed, unlike the string
				// setters.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAvatar.(Landroid/graphics/Bitmap;)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getBirth, created lazily by its factory.
		/// </summary>
		static Delegate cb_getBirth;
		#pragma warning disable 0169
		static Delegate GetGetBirthHandler ()
		{
			if (cb_getBirth == null)
				cb_getBirth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirth);
			return cb_getBirth;
		}

		/// <summary>
		/// Reads the virtual Birth property on the managed peer and returns it to Java as a new
		/// string reference.
		/// </summary>
		static IntPtr n_GetBirth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Birth);
		}
		#pragma warning restore 0169

		static Delegate cb_setBirth_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetBirth_Ljava_lang_String_Handler ()
		{
			if (cb_setBirth_Ljava_lang_String_ == null)
				cb_setBirth_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBirth_Ljava_lang_String_);
			return cb_setBirth_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking ownership of it, then assigns it through the
		/// Birth setter.
		/// </summary>
		static void n_SetBirth_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_birth)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string birth = JNIEnv.GetString (native_birth, JniHandleOwnership.DoNotTransfer);
			__this.Birth = birth;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Birth is carried as a plain string. The wrapper does no parsing or validation of its
		/// content, and passes it through to getBirth and setBirth unchanged.
		/// </summary>
		public virtual unsafe string Birth {
			[Register ("getBirth", "()Ljava/lang/String;", "GetGetBirthHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBirth.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBirth", "(Ljava/lang/String;)V", "GetSetBirth_Ljava_lang_String_Handler")]
			set {
				// Create, invoke, release: this is the same local-reference pattern as the other
				// string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBirth.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getCardNo.
		/// </summary>
		static Delegate cb_getCardNo;
		#pragma warning disable 0169
		static Delegate GetGetCardNoHandler ()
		{
			if (cb_getCardNo == null)
				cb_getCardNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardNo);
			return cb_getCardNo;
		}

		/// <summary>
		/// Forwards Java's getCardNo call to the virtual managed CardNo property.
		/// </summary>
		static IntPtr n_GetCardNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardNo);
		}
		#pragma warning restore 0169

		static Delegate cb_setCardNo_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetCardNo_Ljava_lang_String_Handler ()
		{
			if (cb_setCardNo_Ljava_lang_String_ == null)
				cb_setCardNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardNo_Ljava_lang_String_);
			return cb_setCardNo_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns the converted incoming string through the CardNo setter. The caller's reference
		/// is left untouched.
		/// </summary>
		static void n_SetCardNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardNo)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cardNo = JNIEnv.GetString (native_cardNo, JniHandleOwnership.DoNotTransfer);
			__this.CardNo = cardNo;
		}
		#pragma warning restore 0169

		/// <summary>
		/// CardNo is a string on both sides, so no numeric conversion happens and leading
		/// characters such as zeros reach Java exactly as given.
		/// </summary>
		public virtual unsafe string CardNo {
			[Register ("getCardNo", "()Ljava/lang/String;", "GetGetCardNoHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCardNo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardNo", "(Ljava/lang/String;)V", "GetSetCardNo_Ljava_lang_String_Handler")]
			set {
				// The finally block frees the temporary Java string even when setCardNo throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardNo.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getDn.
		/// </summary>
		static Delegate cb_getDn;
		#pragma warning disable 0169
		static Delegate GetGetDnHandler ()
		{
			if (cb_getDn == null)
				cb_getDn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDn);
			return cb_getDn;
		}

		/// <summary>
		/// Reads Dn from the managed peer and returns a new Java string to the caller.
		/// </summary>
		static IntPtr n_GetDn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Dn);
		}
		#pragma warning restore 0169

		static Delegate cb_setDn_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetDn_Ljava_lang_String_Handler ()
		{
			if (cb_setDn_Ljava_lang_String_ == null)
				cb_setDn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDn_Ljava_lang_String_);
			return cb_setDn_Ljava_lang_String_;
		}

		static void n_SetDn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dn)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string dn = JNIEnv.GetString (native_dn, JniHandleOwnership.DoNotTransfer);
			__this.Dn = dn;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getDn and setDn with the same string marshalling as the other text
		/// properties.
		/// </summary>
		public virtual unsafe string Dn {
			[Register ("getDn", "()Ljava/lang/String;", "GetGetDnHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDn.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDn", "(Ljava/lang/String;)V", "GetSetDn_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDn.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getEthnicity.
		/// </summary>
		static Delegate cb_getEthnicity;
		#pragma warning disable 0169
		static Delegate GetGetEthnicityHandler ()
		{
			if (cb_getEthnicity == null)
				cb_getEthnicity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEthnicity);
			return cb_getEthnicity;
		}

		/// <summary>
		/// Reads the virtual Ethnicity property and hands it back to Java as a new string.
		/// </summary>
		static IntPtr n_GetEthnicity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Ethnicity);
		}
		#pragma warning restore 0169

		static Delegate cb_setEthnicity_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetEthnicity_Ljava_lang_String_Handler ()
		{
			if (cb_setEthnicity_Ljava_lang_String_ == null)
				cb_setEthnicity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEthnicity_Ljava_lang_String_);
			return cb_setEthnicity_Ljava_lang_String_;
		}

		static void n_SetEthnicity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ethnicity)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ethnicity = JNIEnv.GetString (native_ethnicity, JniHandleOwnership.DoNotTransfer);
			__this.Ethnicity = ethnicity;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Text property forwarded to Java getEthnicity and setEthnicity. The value is stored only
		/// in the Java object.
		/// </summary>
		public virtual unsafe string Ethnicity {
			[Register ("getEthnicity", "()Ljava/lang/String;", "GetGetEthnicityHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEthnicity.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEthnicity", "(Ljava/lang/String;)V", "GetSetEthnicity_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEthnicity.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getName.
		/// </summary>
		static Delegate cb_getName;
		#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Forwards Java's getName call to the managed Name property, including any override.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
		#pragma warning restore 0169

		static Delegate cb_setName_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Name = name;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getName and setName. Reading after writing calls Java again rather than
		/// returning a managed copy, so the result reflects whatever the Java setter stored.
		/// </summary>
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				// A temporary local Java string is created for the call and always released in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getOffImage, the second of the three Bitmap properties.
		/// </summary>
		static Delegate cb_getOffImage;
		#pragma warning disable 0169
		static Delegate GetGetOffImageHandler ()
		{
			if (cb_getOffImage == null)
				cb_getOffImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOffImage);
			return cb_getOffImage;
		}

		/// <summary>
		/// Returns a local reference to the OffImage Bitmap's Java object, as the Avatar callback
		/// does.
		/// </summary>
		static IntPtr n_GetOffImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OffImage);
		}
		#pragma warning restore 0169

		static Delegate cb_setOffImage_Landroid_graphics_Bitmap_;
		#pragma warning disable 0169
		static Delegate GetSetOffImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setOffImage_Landroid_graphics_Bitmap_ == null)
				cb_setOffImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOffImage_Landroid_graphics_Bitmap_);
			return cb_setOffImage_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Bitmap reference without owning it and assigns it through the
		/// OffImage setter.
		/// </summary>
		static void n_SetOffImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offImage)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap offImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_offImage, JniHandleOwnership.DoNotTransfer);
			__this.OffImage = offImage;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Bitmap property forwarded to Java getOffImage and setOffImage. The getter wraps the
		/// returned reference with TransferLocalRef.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap OffImage {
			[Register ("getOffImage", "()Landroid/graphics/Bitmap;", "GetGetOffImageHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOffImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOffImage", "(Landroid/graphics/Bitmap;)V", "GetSetOffImage_Landroid_graphics_Bitmap_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes null as a zero handle and otherwise passes the Bitmap's existing handle,
				// with no local reference to free afterwards.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOffImage.(Landroid/graphics/Bitmap;)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getOnImage, the third Bitmap property.
		/// </summary>
		static Delegate cb_getOnImage;
		#pragma warning disable 0169
		static Delegate GetGetOnImageHandler ()
		{
			if (cb_getOnImage == null)
				cb_getOnImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnImage);
			return cb_getOnImage;
		}

		/// <summary>
		/// Hands Java a local reference to the OnImage Bitmap read from the managed peer.
		/// </summary>
		static IntPtr n_GetOnImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnImage);
		}
		#pragma warning restore 0169

		static Delegate cb_setOnImage_Landroid_graphics_Bitmap_;
		#pragma warning disable 0169
		static Delegate GetSetOnImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setOnImage_Landroid_graphics_Bitmap_ == null)
				cb_setOnImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnImage_Landroid_graphics_Bitmap_);
			return cb_setOnImage_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Bitmap without taking Java's reference, then stores it through the
		/// OnImage setter.
		/// </summary>
		static void n_SetOnImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onImage)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap onImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_onImage, JniHandleOwnership.DoNotTransfer);
			__this.OnImage = onImage;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same Bitmap marshalling as Avatar and OffImage, but against getOnImage and setOnImage.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap OnImage {
			[Register ("getOnImage", "()Landroid/graphics/Bitmap;", "GetGetOnImageHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOnImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnImage", "(Landroid/graphics/Bitmap;)V", "GetSetOnImage_Landroid_graphics_Bitmap_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes a Java null, and any other value is passed by its current
				// handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnImage.(Landroid/graphics/Bitmap;)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getPeriod.
		/// </summary>
		static Delegate cb_getPeriod;
		#pragma warning disable 0169
		static Delegate GetGetPeriodHandler ()
		{
			if (cb_getPeriod == null)
				cb_getPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPeriod);
			return cb_getPeriod;
		}

		/// <summary>
		/// Forwards Java's getPeriod call to the managed Period property and returns a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Period);
		}
		#pragma warning restore 0169

		static Delegate cb_setPeriod_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetPeriod_Ljava_lang_String_Handler ()
		{
			if (cb_setPeriod_Ljava_lang_String_ == null)
				cb_setPeriod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPeriod_Ljava_lang_String_);
			return cb_setPeriod_Ljava_lang_String_;
		}

		static void n_SetPeriod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_period)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string period = JNIEnv.GetString (native_period, JniHandleOwnership.DoNotTransfer);
			__this.Period = period;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Period is passed through as an opaque string. The wrapper never interprets or checks its
		/// format.
		/// </summary>
		public virtual unsafe string Period {
			[Register ("getPeriod", "()Ljava/lang/String;", "GetGetPeriodHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPeriod.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPeriod", "(Ljava/lang/String;)V", "GetSetPeriod_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPeriod.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-side getSex.
		/// </summary>
		static Delegate cb_getSex;
		#pragma warning disable 0169
		static Delegate GetGetSexHandler ()
		{
			if (cb_getSex == null)
				cb_getSex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSex);
			return cb_getSex;
		}

		/// <summary>
		/// Reads the virtual Sex property and returns it to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetSex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sex);
		}
		#pragma warning restore 0169

		static Delegate cb_setSex_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetSex_Ljava_lang_String_Handler ()
		{
			if (cb_setSex_Ljava_lang_String_ == null)
				cb_setSex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSex_Ljava_lang_String_);
			return cb_setSex_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the caller's string without taking ownership of it and assigns it through the
		/// Sex setter.
		/// </summary>
		static void n_SetSex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sex)
		{
			global::Com.Pax.Dal.Entity.IDReadResult __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Entity.IDReadResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sex = JNIEnv.GetString (native_sex, JniHandleOwnership.DoNotTransfer);
			__this.Sex = sex;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Last of the text properties, forwarded to Java getSex and setSex with the same
		/// create-invoke-release pattern used throughout.
		/// </summary>
		public virtual unsafe string Sex {
			[Register ("getSex", "()Ljava/lang/String;", "GetGetSexHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSex.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSex", "(Ljava/lang/String;)V", "GetSetSex_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSex.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
