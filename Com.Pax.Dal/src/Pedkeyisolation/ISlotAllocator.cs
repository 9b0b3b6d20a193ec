/*
 * Lets .NET code call the Java ISlotAllocator interface and lets Java call a .NET implementation
 * of it, through five int-returning members: Deallocate, DeallocateAll, Find, Preallocate and
 * SetAllocated. ISlotAllocatorInvoker wraps a Java object that implements the interface. Each call
 * resolves a method ID once on the object's runtime class, passes int arguments in a stack array,
 * and returns the Java int unchanged. Static handlers named in the Register attributes serve the
 * opposite direction. IPedSlotAllocatorManager's getters return objects of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Dal.Pedkeyisolation   {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']"
	[Register ("com/pax/dal/pedkeyisolation/ISlotAllocator", "", "Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker")]
	public partial interface ISlotAllocator : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']/add_child[@name='method']"
		[Register ("deallocate", "(I)I", "GetDeallocate_IHandler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker, PAX_Android_SDK")]
		int Deallocate (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']/add_child[@name='method']"
		[Register ("deallocateAll", "()I", "GetDeallocateAllHandler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker, PAX_Android_SDK")]
		int DeallocateAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']/add_child[@name='method']"
		[Register ("find", "(I)I", "GetFind_IHandler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker, PAX_Android_SDK")]
		int Find (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']/add_child[@name='method']"
		[Register ("preallocate", "()I", "GetPreallocateHandler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker, PAX_Android_SDK")]
		int Preallocate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']/add_child[@name='method']"
		[Register ("setAllocated", "(II)I", "GetSetAllocated_IIHandler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker, PAX_Android_SDK")]
		int SetAllocated (int p0, int p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']"
	[global::Android.Runtime.Register ("com/pax/dal/pedkeyisolation/ISlotAllocator", DoNotGenerateAcw=true)]
	internal class ISlotAllocatorInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator {

		/// <summary>
		/// Shared by all instances. It names the Java interface that Validate checks handles
		/// against and gives the base class its peer member table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pax/dal/pedkeyisolation/ISlotAllocator", typeof (ISlotAllocatorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class sees the wrapped object's runtime class here, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; all method-ID lookups depend on
		/// it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ISlotAllocator GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return GetObject<ISlotAllocator> (handle, transfer);
		}
		
		/// <summary>
		/// Checked before the base constructor keeps the handle; a non-implementing object throws
		/// InvalidCastException with its actual Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.pedkeyisolation.ISlotAllocator"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete means a repeated Dispose does not delete the global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISlotAllocatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in this JNI frame, so it is promoted to a
			// global one and the local copy is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first request for the handler and reused after that.
		/// </summary>
		static Delegate cb_deallocate_I;
#pragma warning disable 0169
		static Delegate GetDeallocate_IHandler ()
		{
			if (cb_deallocate_I == null)
				cb_deallocate_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Deallocate_I);
			return cb_deallocate_I;
		}

		/// <summary>
		/// Finds the managed object behind the Java reference without taking ownership and returns
		/// its int result to Java unchanged.
		/// </summary>
		static int n_Deallocate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Deallocate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, because the ID comes from this object's runtime class; zero means
		/// not yet resolved.
		/// </summary>
		IntPtr id_deallocate_I;
		public unsafe int Deallocate (int p0)
		{
			if (id_deallocate_I == IntPtr.Zero)
				id_deallocate_I = JNIEnv.GetMethodID (class_ref, "deallocate", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod  (Handle, id_deallocate_I, __args);
		}

		static Delegate cb_deallocateAll;
#pragma warning disable 0169
		static Delegate GetDeallocateAllHandler ()
		{
			if (cb_deallocateAll == null)
				cb_deallocateAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DeallocateAll);
			return cb_deallocateAll;
		}

		static int n_DeallocateAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeallocateAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on first use, then reused; the call takes no arguments.
		/// </summary>
		IntPtr id_deallocateAll;
		public unsafe int DeallocateAll ()
		{
			if (id_deallocateAll == IntPtr.Zero)
				id_deallocateAll = JNIEnv.GetMethodID (class_ref, "deallocateAll", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_deallocateAll);
		}

		static Delegate cb_find_I;
#pragma warning disable 0169
		static Delegate GetFind_IHandler ()
		{
			if (cb_find_I == null)
				cb_find_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Find_I);
			return cb_find_I;
		}

		/// <summary>
		/// Delegate entry point for Java calls to find, passing the int through to the managed
		/// Find.
		/// </summary>
		static int n_Find_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Find (p0);
		}
#pragma warning restore 0169

		IntPtr id_find_I;
		public unsafe int Find (int p0)
		{
			if (id_find_I == IntPtr.Zero)
				id_find_I = JNIEnv.GetMethodID (class_ref, "find", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod  (Handle, id_find_I, __args);
		}

		static Delegate cb_preallocate;
#pragma warning disable 0169
		static Delegate GetPreallocateHandler ()
		{
			if (cb_preallocate == null)
				cb_preallocate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Preallocate);
			return cb_preallocate;
		}

		static int n_Preallocate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Preallocate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on first use; Preallocate takes no arguments and returns the Java int
		/// unchanged.
		/// </summary>
		IntPtr id_preallocate;
		public unsafe int Preallocate ()
		{
			if (id_preallocate == IntPtr.Zero)
				id_preallocate = JNIEnv.GetMethodID (class_ref, "preallocate", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_preallocate);
		}

		static Delegate cb_setAllocated_II;
#pragma warning disable 0169
		static Delegate GetSetAllocated_IIHandler ()
		{
			if (cb_setAllocated_II == null)
				cb_setAllocated_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_SetAllocated_II);
			return cb_setAllocated_II;
		}

		/// <summary>
		/// Both ints reach the managed SetAllocated in the order Java passed them.
		/// </summary>
		static int n_SetAllocated_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetAllocated (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setAllocated_II;
		public unsafe int SetAllocated (int p0, int p1)
		{
			if (id_setAllocated_II == IntPtr.Zero)
				id_setAllocated_II = JNIEnv.GetMethodID (class_ref, "setAllocated", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod  (Handle, id_setAllocated_II, __args);
		}

	}

}
