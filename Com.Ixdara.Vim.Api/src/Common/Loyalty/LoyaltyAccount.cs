/*
 * Wraps a Java loyalty account whose two values, an id object and a brand string, are read through
 * virtual JNI calls and set only through the nested Builder. A caller creates a Builder, chains
 * LoyaltyAccountId and LoyaltyBrand, then calls Build. Each chained call passes its argument to
 * the Java builder and returns the builder Java hands back, and Build returns the Java-made
 * account wrapped as a LoyaltyAccount. The static handler and n_ methods work in the other
 * direction: they let Java call into a managed subclass that overrides a property. They are found
 * by name through the Register attribute on each getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixdara.Vim.Api.Common.Loyalty {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyAccount']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/loyalty/LoyaltyAccount", DoNotGenerateAcw=true)]
	public class LoyaltyAccount : global::Java.Lang.Object {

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
		/// The only constructor wraps an existing Java reference. There is no public one, so
		/// accounts come from Builder.Build or from values Java returns.
		/// </summary>
		protected LoyaltyAccount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the JNI callback delegate so it is built once and then reused.
		/// </summary>
		static Delegate cb_getLoyaltyAccountId;
#pragma warning disable 0169
		static Delegate GetGetLoyaltyAccountIdHandler ()
		{
			if (cb_getLoyaltyAccountId == null)
				cb_getLoyaltyAccountId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoyaltyAccountId);
			return cb_getLoyaltyAccountId;
		}

		static IntPtr n_GetLoyaltyAccountId (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java on a managed subclass. The peer is looked up with DoNotTransfer
			// because the reference belongs to the caller, and the result goes back as a new local
			// reference that Java then owns.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoyaltyAccountId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyAccount']/method[@name='getLoyaltyAccountId' and count(parameter)=0]"
		public virtual unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId LoyaltyAccountId {
			[Register ("getLoyaltyAccountId", "()Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId;", "GetGetLoyaltyAccountIdHandler")]
			get {
				const string __id = "getLoyaltyAccountId.()Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId;";
				try {
					// A virtual call, so a Java override runs. A managed override is reached
					// through the n_ callback.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLoyaltyBrand;
#pragma warning disable 0169
		static Delegate GetGetLoyaltyBrandHandler ()
		{
			if (cb_getLoyaltyBrand == null)
				cb_getLoyaltyBrand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoyaltyBrand);
			return cb_getLoyaltyBrand;
		}

		static IntPtr n_GetLoyaltyBrand (IntPtr jnienv, IntPtr native__this)
		{
			// Unlike the object getter, this one must copy the managed string into a new
			// java.lang.String before returning it to Java.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoyaltyBrand);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.loyalty']/class[@name='LoyaltyAccount']/method[@name='getLoyaltyBrand' and count(parameter)=0]"
		public virtual unsafe string LoyaltyBrand {
			[Register ("getLoyaltyBrand", "()Ljava/lang/String;", "GetGetLoyaltyBrandHandler")]
			get {
				const string __id = "getLoyaltyBrand.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// JNIEnv.GetString copies the Java string into a managed string and releases
					// the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/loyalty/LoyaltyAccount", typeof (LoyaltyAccount));

		[global::Android.Runtime.Register ("com/ixdara/vim/api/common/loyalty/LoyaltyAccount$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Passes IntPtr.Zero so the base creates no Java object yet. The Handle check returns
			/// early when the peer already has one, such as when Java itself created this object.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				try {
					// The order matters. StartCreateInstance makes the Java object, SetHandle
					// binds it to this wrapper, and only then does FinishCreateInstance run the
					// Java constructor on it.
					var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			[Register ("build", "()Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccount;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccount Build ()
			{
				const string __id = "build.()Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccount;";
				try {
					// A nonvirtual call is enough because Builder is sealed, so no managed
					// override can exist.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("loyaltyAccountId", "(Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccount$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccount.Builder LoyaltyAccountId (global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccountId p0)
			{
				const string __id = "loyaltyAccountId.(Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccountId;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccount$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null id is sent as a null Java reference. The managed side does no check.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccount.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("loyaltyBrand", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccount$Builder;", "")]
			public unsafe global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccount.Builder LoyaltyBrand (string p0)
			{
				const string __id = "loyaltyBrand.(Ljava/lang/String;)Lcom/ixdara/vim/api/common/loyalty/LoyaltyAccount$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Returns the builder Java returns, wrapped, so calls can chain, for example
					// new Builder().LoyaltyBrand("b").Build().
					return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Loyalty.LoyaltyAccount.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary Java string even if the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// The Builder's own member table, bound to the $Builder class. Inside Builder it hides
			/// the outer class's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/loyalty/LoyaltyAccount$Builder", typeof (Builder));
		}
	}
}
