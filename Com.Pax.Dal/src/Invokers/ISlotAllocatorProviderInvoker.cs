/*
 * Exposes a Java slot allocator provider to managed code, and lets Java call a managed one, for
 * six operations that each take an Android Bundle. Five of them return an int from Java unchanged,
 * and one returns a list of allocated key records. The constructor validates the handle and keeps
 * a global reference to the object's concrete class. Each outgoing method looks up its JNI method
 * ID on first use, caches it in its own field, passes the Bundle's handle (zero for null) and
 * returns the result. Incoming calls use lazily created static delegates that wrap the raw handles
 * as managed peers without taking ownership, then forward the call.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System;

namespace Com.Pax.Dal.Pedkeyisolation {
	// Invoker of the Java interface com.pax.dal.pedkeyisolation.ISlotAllocatorProvider: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of ISlotAllocatorProvider name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/pedkeyisolation/ISlotAllocatorProvider", DoNotGenerateAcw=true)]
	internal partial class ISlotAllocatorProviderInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider {

		/// <summary>
		/// Peer metadata for the JNI interface name. It provides the interface class for Validate
		/// and the managed type for ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/pedkeyisolation/ISlotAllocatorProvider", typeof (ISlotAllocatorProviderInvoker), isInterface: true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the provider object's own class. All six method lookups use it, and
		/// Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor call, so a handle to any object that does not
		/// implement the provider interface throws before a peer exists. The message carries the
		/// object's real class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.pedkeyisolation.ISlotAllocatorProvider"));
			return handle;
		}

		/// <summary>
		/// The class reference is released here and zeroed, so a second Dispose skips the delete;
		/// the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISlotAllocatorProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference, promoted to a global one that outlives this JNI frame, then
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr, int&gt; matches the JNI shape of deallocate: the
		/// environment, the target object, the Bundle handle, and an int result.
		/// </summary>
		static Delegate cb_deallocate_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetDeallocate_Landroid_os_Bundle_Handler ()
		{
			if (cb_deallocate_Landroid_os_Bundle_ == null)
				cb_deallocate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Deallocate_Landroid_os_Bundle_);
			return cb_deallocate_Landroid_os_Bundle_;
		}

		static int n_Deallocate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle is wrapped as an Android.OS.Bundle peer with DoNotTransfer, so the Java
			// caller keeps its reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Deallocate (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_deallocate_Landroid_os_Bundle_;
		public unsafe int Deallocate (global::Android.OS.Bundle p0)
		{
			if (id_deallocate_Landroid_os_Bundle_ == IntPtr.Zero)
				id_deallocate_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "deallocate", "(Landroid/os/Bundle;)I");
			JValue* __args = stackalloc JValue [1];
			// A null Bundle is passed as a zero handle, which arrives in Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is returned exactly as Java produced it. This code gives it no meaning of
			// its own.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_deallocate_Landroid_os_Bundle_, __args);
		}

		static Delegate cb_deallocateAll_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetDeallocateAll_Landroid_os_Bundle_Handler ()
		{
			if (cb_deallocateAll_Landroid_os_Bundle_ == null)
				cb_deallocateAll_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_DeallocateAll_Landroid_os_Bundle_);
			return cb_deallocateAll_Landroid_os_Bundle_;
		}

		static int n_DeallocateAll_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same shape as deallocate: the managed int result becomes the JNI return value.
			var __ret = __this.DeallocateAll (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_deallocateAll_Landroid_os_Bundle_;
		public unsafe int DeallocateAll (global::Android.OS.Bundle p0)
		{
			if (id_deallocateAll_Landroid_os_Bundle_ == IntPtr.Zero)
				id_deallocateAll_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "deallocateAll", "(Landroid/os/Bundle;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_deallocateAll_Landroid_os_Bundle_, __args);
		}

		static Delegate cb_find_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetFind_Landroid_os_Bundle_Handler ()
		{
			if (cb_find_Landroid_os_Bundle_ == null)
				cb_find_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Find_Landroid_os_Bundle_);
			return cb_find_Landroid_os_Bundle_;
		}

		static int n_Find_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed Find result goes straight back to Java as the int return.
			var __ret = __this.Find (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_find_Landroid_os_Bundle_;
		public unsafe int Find (global::Android.OS.Bundle p0)
		{
			if (id_find_Landroid_os_Bundle_ == IntPtr.Zero)
				id_find_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "find", "(Landroid/os/Bundle;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_find_Landroid_os_Bundle_, __args);
		}

		static Delegate cb_getAllocatedKeys_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetGetAllocatedKeys_Landroid_os_Bundle_Handler ()
		{
			// Unlike the other handlers here, this one returns an IntPtr, because the Java method
			// returns an object, a java.util.List.
			if (cb_getAllocatedKeys_Landroid_os_Bundle_ == null)
				cb_getAllocatedKeys_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllocatedKeys_Landroid_os_Bundle_);
			return cb_getAllocatedKeys_Landroid_os_Bundle_;
		}

		static IntPtr n_GetAllocatedKeys_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed list into a Java list and returns a local
			// reference to it, which becomes the Java caller's result.
			var __ret = global::Android.Runtime.JavaList<global::Com.Pax.Dal.Entity.AllocatedKeyInfo>.ToLocalJniHandle (__this.GetAllocatedKeys (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getAllocatedKeys_Landroid_os_Bundle_;
		public unsafe global::System.Collections.Generic.IList<global::Com.Pax.Dal.Entity.AllocatedKeyInfo> GetAllocatedKeys (global::Android.OS.Bundle p0)
		{
			if (id_getAllocatedKeys_Landroid_os_Bundle_ == IntPtr.Zero)
				id_getAllocatedKeys_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getAllocatedKeys", "(Landroid/os/Bundle;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod returns a local reference. TransferLocalRef hands that reference to
			// the JavaList wrapper, which takes ownership, so this method does not delete it. The
			// caller receives the wrapper as an IList of AllocatedKeyInfo.
			return global::Android.Runtime.JavaList<global::Com.Pax.Dal.Entity.AllocatedKeyInfo>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAllocatedKeys_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_preallocate_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPreallocate_Landroid_os_Bundle_Handler ()
		{
			if (cb_preallocate_Landroid_os_Bundle_ == null)
				cb_preallocate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Preallocate_Landroid_os_Bundle_);
			return cb_preallocate_Landroid_os_Bundle_;
		}

		static int n_Preallocate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int from the managed Preallocate is the value Java receives.
			var __ret = __this.Preallocate (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_preallocate_Landroid_os_Bundle_;
		public unsafe int Preallocate (global::Android.OS.Bundle p0)
		{
			if (id_preallocate_Landroid_os_Bundle_ == IntPtr.Zero)
				id_preallocate_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "preallocate", "(Landroid/os/Bundle;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_preallocate_Landroid_os_Bundle_, __args);
		}

		static Delegate cb_setAllocated_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSetAllocated_Landroid_os_Bundle_Handler ()
		{
			if (cb_setAllocated_Landroid_os_Bundle_ == null)
				cb_setAllocated_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SetAllocated_Landroid_os_Bundle_);
			return cb_setAllocated_Landroid_os_Bundle_;
		}

		static int n_SetAllocated_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed SetAllocated result is passed back to Java as the int return.
			var __ret = __this.SetAllocated (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setAllocated_Landroid_os_Bundle_;
		public unsafe int SetAllocated (global::Android.OS.Bundle p0)
		{
			if (id_setAllocated_Landroid_os_Bundle_ == IntPtr.Zero)
				id_setAllocated_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "setAllocated", "(Landroid/os/Bundle;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_setAllocated_Landroid_os_Bundle_, __args);
		}

	}
}
