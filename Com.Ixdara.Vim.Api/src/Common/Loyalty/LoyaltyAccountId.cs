/*
 * Wraps a Java loyalty account id made of four values: an entry mode, an identification support
 * type, an IdentificationType constant and an id string. Each getter makes a virtual JNI call and
 * then wraps or copies the result. The matching n_ callback, found through the getter's Register
 * attribute, lets Java read the value from a managed subclass that overrides it. Values are set
 * only through the nested Builder: each setter passes its argument to the Java builder and returns
 * the wrapped builder Java hands back. Build returns the finished object as a LoyaltyAccountId,
 * the type LoyaltyAccount.Builder.LoyaltyAccountId accepts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixdara.Vim.Api.Common.Loyalty {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyAccountId']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/loyalty/LoyaltyAccountId", DoNotGenerateAcw=true)]
	public class LoyaltyAccountId : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref and returns the jclass resolved by this type's _members table.
		/// </summary>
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
		/// Wraps an existing Java reference only. Instances come from Builder.Build or from Java,
		/// for example from LoyaltyAccount.LoyaltyAccountId.
		/// </summary>
		protected LoyaltyAccountId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Filled lazily by GetGetEntryModeHandler and then kept, so the JNI delegate is created
		/// once.
		/// </summary>
		static Delegate cb_getEntryMode;
#pragma warning disable 0169
		static Delegate GetGetEntryModeHandler ()
		{
			if (cb_getEntryMode == null)
				cb_getEntryMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntryMode);
			return cb_getEntryMode;
		}

		static IntPtr n_GetEntryMode (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of Java's reference and reads the
			// possibly overridden EntryMode. It returns a new local reference that Java then owns.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EntryMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyAccountId']/method[@name='getEntryMode' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.EntryModeType EntryMode {
			[Register ("getEntryMode", "()Lcom/ixdara/vim/api/common/EntryModeType;", "GetGetEntryModeHandler")]
			get {
				const string __id = "getEntryMode.()Lcom/ixdara/vim/api/common/EntryModeType;";
				try {
					// InvokeVirtualObjectMethod dispatches through the Java object's class, so
					// overrides on either side are honoured. The result is wrapped with ownership
					// of its local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EntryModeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getIdentificationSupportType;
#pragma warning disable 0169
		static Delegate GetGetIdentificationSupportTypeHandler ()
		{
			if (cb_getIdentificationSupportType == null)
				cb_getIdentificationSupportType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentificationSupportType);
			return cb_getIdentificationSupportType;
		}

		static IntPtr n_GetIdentificationSupportType (IntPtr jnienv, IntPtr native__this)
		{
			// Follows the same path as EntryMode: the managed value goes back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IdentificationSupportType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyAccountId']/method[@name='getIdentificationSupportType' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType IdentificationSupportType {
			// The Java getter and the builder method have different names
			// (getIdentificationSupportType versus identificationSupport), so each Register string
			// must match its own Java method.
			[Register ("getIdentificationSupportType", "()Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;", "GetGetIdentificationSupportTypeHandler")]
			get {
				const string __id = "getIdentificationSupportType.()Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getIdentificationType;
#pragma warning disable 0169
		static Delegate GetGetIdentificationTypeHandler ()
		{
			if (cb_getIdentificationType == null)
				cb_getIdentificationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentificationType);
			return cb_getIdentificationType;
		}

		static IntPtr n_GetIdentificationType (IntPtr jnienv, IntPtr native__this)
		{
			// Hands Java the handle of the managed IdentificationType value as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IdentificationType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyAccountId']/method[@name='getIdentificationType' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType IdentificationType {
			[Register ("getIdentificationType", "()Lcom/ixdara/vim/api/common/loyalty/IdentificationType;", "GetGetIdentificationTypeHandler")]
			get {
				const string __id = "getIdentificationType.()Lcom/ixdara/vim/api/common/loyalty/IdentificationType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned Java constant, such as PAN, comes back wrapped as a managed
					// IdentificationType.
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLoyaltyId;
#pragma warning disable 0169
		static Delegate GetGetLoyaltyIdHandler ()
		{
			if (cb_getLoyaltyId == null)
				cb_getLoyaltyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoyaltyId);
			return cb_getLoyaltyId;
		}

		static IntPtr n_GetLoyaltyId (IntPtr jnienv, IntPtr native__this)
		{
			// Strings are copied into a new java.lang.String, because a managed string has no Java
			// handle to pass back.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoyaltyId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyAccountId']/method[@name='getLoyaltyId' and count(parameter)=0]"
		public virtual unsafe string LoyaltyId {
			[Register ("getLoyaltyId", "()Ljava/lang/String;", "GetGetLoyaltyIdHandler")]
			get {
				const string __id = "getLoyaltyId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a managed one and releases the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The shared JNI member table bound to the Java class name. The nested Builder keeps a
		/// separate table for the $Builder class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/loyalty/LoyaltyAccountId", typeof (LoyaltyAccountId));

		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Returns the jclass of the $Builder class, resolved through the Builder's own table.
			/// </summary>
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
			/// Wraps an existing Java builder reference, for example the one each setter gets back
			/// from Java.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				try {
					// StartCreateInstance makes the Java object and SetHandle binds it to this
					// wrapper. This must happen before FinishCreateInstance, which runs the Java
					// constructor on that object.
					var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			[Register ("build", "()Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId Build ()
			{
				const string __id = "build.()Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId;";
				try {
					// A nonvirtual call, since the sealed Builder has no overrides. It wraps the
					// object Java's build returns, with ownership of its local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("entryMode", "(Lcom/ixdara/vim/api/common/EntryModeType;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId.Builder EntryMode (global::Com.Ixdara.Vim.Api.Common.EntryModeType p0)
			{
				const string __id = "entryMode.(Lcom/ixdara/vim/api/common/EntryModeType;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null entry mode is sent as a null Java reference. Any check is left to the
					// Java side.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Each setter returns the builder Java returns, so calls can chain, for
					// example new
					// Builder().LoyaltyId("123").IdentificationType(IdentificationType.Pan).Build().
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("identificationSupport", "(Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId.Builder IdentificationSupport (global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationSupportType p0)
			{
				const string __id = "identificationSupport.(Lcom/ixdara/vim/api/common/loyalty/IdentificationSupportType;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with EntryMode, a null argument becomes a null Java reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("identificationType", "(Lcom/ixdara/vim/api/common/loyalty/IdentificationType;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId.Builder IdentificationType (global::Com.Ixdara.Vim.Api.Common.Loyalty.IdentificationType p0)
			{
				const string __id = "identificationType.(Lcom/ixdara/vim/api/common/loyalty/IdentificationType;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("loyaltyId", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId.Builder LoyaltyId (string p0)
			{
				const string __id = "loyaltyId.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder;";
				// The id becomes a temporary Java string local reference, which the finally block
				// deletes even if the call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// The Builder's own member table, bound to LoyaltyAccountId$Builder. Inside Builder it
			/// hides the outer class's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/loyalty/LoyaltyAccountId$Builder", typeof (Builder));
		}
	}
}
