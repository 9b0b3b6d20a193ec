/*
 * Wraps a Java object implementing the memory-card interface, whose one member selects a slot from
 * a signed byte. Calls run managed to Java through SetSlot, which looks up its method ID once
 * against the object's runtime class, held as a global reference from construction to Dispose.
 * They also run Java to managed through n_SetSlot_B, reached by the lazily built cb_setSlot_B
 * delegate.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pax.Dal.Memorycard {
	// Invoker of the Java interface com.pax.dal.memorycard.IMemoryCard: wraps a Java-side object so managed code can call it, and
	// holds the callbacks [Register] connectors of IMemoryCard name (written as the generated invokers beside it are).
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/IMemoryCard", DoNotGenerateAcw=true)]
	internal partial class IMemoryCardInvoker : global::Java.Lang.Object, global::Com.Pax.Dal.Memorycard.IMemoryCard {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/dal/memorycard/IMemoryCard", typeof (IMemoryCardInvoker), isInterface: true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Pax.Dal.Memorycard.IMemoryCard GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.IMemoryCard> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pax.dal.memorycard.IMemoryCard"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// A handle that is not an instance of the interface is rejected before the base type takes
		/// it. The runtime class obtained here is kept globally, because later SetSlot lookups
		/// outlive this JNI frame.
		/// </summary>
		public IMemoryCardInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setSlot_B;
#pragma warning disable 0169
		static Delegate GetSetSlot_BHandler ()
		{
			// Built once per type on first request; later requests return the same delegate.
			if (cb_setSlot_B == null)
				cb_setSlot_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetSlot_B);
			return cb_setSlot_B;
		}

		/// <summary>
		/// DoNotTransfer leaves the this reference with the JNI caller. The sbyte arrives already
		/// converted from Java byte and is passed on unchanged.
		/// </summary>
		static void n_SetSlot_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Pax.Dal.Memorycard.IMemoryCard __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.Memorycard.IMemoryCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSlot (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSlot_B;
		/// <summary>
		/// The (B)V signature takes one Java byte and returns nothing. A value such as -1 or 3 goes
		/// in the single JValue slot as is.
		/// </summary>
		public unsafe void SetSlot (sbyte p0)
		{
			if (id_setSlot_B == IntPtr.Zero)
				id_setSlot_B = JNIEnv.GetMethodID (class_ref, "setSlot", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSlot_B, __args);
		}

	}
}
