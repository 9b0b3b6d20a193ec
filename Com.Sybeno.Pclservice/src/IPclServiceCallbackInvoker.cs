// The invoker that IPclServiceCallback's [Register] connectors name (no file held it), written in the generated
// invokers' form: it wraps a Java-side callback, and its handlers carry calls from the Java side to a managed one.
using System;
using Android.Runtime;

namespace Com.Sybeno.Pclservice
{
	/// <summary>
	/// Wraps a Java object that implements the callback interface. Outgoing methods call into Java
	/// through JNI method IDs, cached per instance and resolved against the object's runtime class.
	/// Each static Get...Handler and n_ pair carries calls arriving from Java to the managed
	/// implementation found for the Java this. DoNotGenerateAcw means no Java wrapper class is
	/// generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/sybeno/pclservice/IPclServiceCallback", DoNotGenerateAcw=true)]
	internal class IPclServiceCallbackInvoker : global::Java.Lang.Object, global::Com.Sybeno.Pclservice.IPclServiceCallback {

		/// <summary>
		/// Peer description for the Java interface. java_class_ref reads its class handle for the
		/// instance check in Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/sybeno/pclservice/IPclServiceCallback", typeof (IPclServiceCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's own runtime class, held in class_ref, as the threshold class for
		/// the base type's dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, and
		/// Dispose releases and zeroes it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Sybeno.Pclservice.IPclServiceCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle to an object that does not
		/// implement the interface fails with InvalidCastException before the wrapper exists. The
		/// message names the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.sybeno.pclservice.IPclServiceCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below it keep a repeated Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPclServiceCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference bound to the current JNI frame. It is
			// promoted to a global one so later method lookups can use it, and the local copy is
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ field caches one marshalling delegate shared by all instances, created the
		/// first time the runtime asks its handler for it.
		/// </summary>
		static Delegate cb_shouldAddSignature;
#pragma warning disable 0169
		/// <summary>
		/// The Register connector for shouldAddSignature names this handler. Repeated requests
		/// return the cached delegate rather than wrapping n_ShouldAddSignature again.
		/// </summary>
		static Delegate GetShouldAddSignatureHandler ()
		{
			if (cb_shouldAddSignature == null)
				cb_shouldAddSignature = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShouldAddSignature);
			return cb_shouldAddSignature;
		}

		/// <summary>
		/// Incoming call from Java: finds the managed peer for native__this without taking over the
		/// reference, then calls its implementation.
		/// </summary>
		static void n_ShouldAddSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sybeno.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldAddSignature ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for shouldAddSignature, zero until the first outgoing call resolves it.
		/// </summary>
		IntPtr id_shouldAddSignature;
		public unsafe void ShouldAddSignature ()
		{
			if (id_shouldAddSignature == IntPtr.Zero)
				id_shouldAddSignature = JNIEnv.GetMethodID (class_ref, "shouldAddSignature", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_shouldAddSignature);
		}

		static Delegate cb_shouldCutPaper;
#pragma warning disable 0169
		static Delegate GetShouldCutPaperHandler ()
		{
			if (cb_shouldCutPaper == null)
				cb_shouldCutPaper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShouldCutPaper);
			return cb_shouldCutPaper;
		}

		/// <summary>
		/// Same incoming pattern as shouldAddSignature: no arguments, no result, just a dispatch to
		/// the managed peer.
		/// </summary>
		static void n_ShouldCutPaper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sybeno.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldCutPaper ();
		}
#pragma warning restore 0169

		IntPtr id_shouldCutPaper;
		public unsafe void ShouldCutPaper ()
		{
			if (id_shouldCutPaper == IntPtr.Zero)
				id_shouldCutPaper = JNIEnv.GetMethodID (class_ref, "shouldCutPaper", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_shouldCutPaper);
		}

		static Delegate cb_shouldDoSignatureCapture_IIIII;
#pragma warning disable 0169
		static Delegate GetShouldDoSignatureCapture_IIIIIHandler ()
		{
			if (cb_shouldDoSignatureCapture_IIIII == null)
				cb_shouldDoSignatureCapture_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_ShouldDoSignatureCapture_IIIII);
			return cb_shouldDoSignatureCapture_IIIII;
		}

		static void n_ShouldDoSignatureCapture_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Sybeno.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldDoSignatureCapture (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_shouldDoSignatureCapture_IIIII;
		public unsafe void ShouldDoSignatureCapture (int p0, int p1, int p2, int p3, int p4)
		{
			// The descriptor (IIIII)V means five int parameters and a void return, matching p0
			// through p4 in order.
			if (id_shouldDoSignatureCapture_IIIII == IntPtr.Zero)
				id_shouldDoSignatureCapture_IIIII = JNIEnv.GetMethodID (class_ref, "shouldDoSignatureCapture", "(IIIII)V");
			// Five stack-allocated JValue slots, filled in parameter order, so the Java side sees
			// p0 first.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_shouldDoSignatureCapture_IIIII, __args);
		}

		static Delegate cb_shouldEndReceipt;
#pragma warning disable 0169
		static Delegate GetShouldEndReceiptHandler ()
		{
			// This is a Func rather than an Action because shouldEndReceipt returns an int, which
			// the handler must pass back to Java.
			if (cb_shouldEndReceipt == null)
				cb_shouldEndReceipt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ShouldEndReceipt);
			return cb_shouldEndReceipt;
		}

		/// <summary>
		/// The managed implementation's int result becomes the value the Java caller receives.
		/// </summary>
		static int n_ShouldEndReceipt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sybeno.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ShouldEndReceipt ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_shouldEndReceipt;
		public unsafe int ShouldEndReceipt ()
		{
			if (id_shouldEndReceipt == IntPtr.Zero)
				id_shouldEndReceipt = JNIEnv.GetMethodID (class_ref, "shouldEndReceipt", "()I");
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_shouldEndReceipt);
			return __ret;
		}

		static Delegate cb_shouldFeedPaper_I;
#pragma warning disable 0169
		static Delegate GetShouldFeedPaper_IHandler ()
		{
			if (cb_shouldFeedPaper_I == null)
				cb_shouldFeedPaper_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShouldFeedPaper_I);
			return cb_shouldFeedPaper_I;
		}

		/// <summary>
		/// The int argument passes through unchanged to the managed implementation.
		/// </summary>
		static void n_ShouldFeedPaper_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sybeno.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldFeedPaper (p0);
		}
#pragma warning restore 0169

		IntPtr id_shouldFeedPaper_I;
		public unsafe void ShouldFeedPaper (int p0)
		{
			if (id_shouldFeedPaper_I == IntPtr.Zero)
				id_shouldFeedPaper_I = JNIEnv.GetMethodID (class_ref, "shouldFeedPaper", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_shouldFeedPaper_I, __args);
		}

		static Delegate cb_shouldPrintImage_Landroid_graphics_Bitmap_B;
#pragma warning disable 0169
		static Delegate GetShouldPrintImage_Landroid_graphics_Bitmap_BHandler ()
		{
			if (cb_shouldPrintImage_Landroid_graphics_Bitmap_B == null)
				cb_shouldPrintImage_Landroid_graphics_Bitmap_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte>) n_ShouldPrintImage_Landroid_graphics_Bitmap_B);
			return cb_shouldPrintImage_Landroid_graphics_Bitmap_B;
		}

		/// <summary>
		/// The bitmap arrives as a handle and is wrapped as a managed Bitmap without taking
		/// ownership. The flag arrives as sbyte because Java bytes are signed.
		/// </summary>
		static void n_ShouldPrintImage_Landroid_graphics_Bitmap_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1)
		{
			global::Com.Sybeno.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShouldPrintImage (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_shouldPrintImage_Landroid_graphics_Bitmap_B;
		public unsafe void ShouldPrintImage (global::Android.Graphics.Bitmap p0, sbyte p1)
		{
			if (id_shouldPrintImage_Landroid_graphics_Bitmap_B == IntPtr.Zero)
				id_shouldPrintImage_Landroid_graphics_Bitmap_B = JNIEnv.GetMethodID (class_ref, "shouldPrintImage", "(Landroid/graphics/Bitmap;B)V");
			JValue* __args = stackalloc JValue [2];
			// A null bitmap is passed to Java as a null reference; otherwise the bitmap's own
			// handle is passed. No new reference is made here, so nothing needs freeing after the
			// call.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_shouldPrintImage_Landroid_graphics_Bitmap_B, __args);
		}

		static Delegate cb_shouldPrintRawText_arrayBBBBBBBB;
#pragma warning disable 0169
		static Delegate GetShouldPrintRawText_arrayBBBBBBBBHandler ()
		{
			if (cb_shouldPrintRawText_arrayBBBBBBBB == null)
				cb_shouldPrintRawText_arrayBBBBBBBB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte, sbyte, sbyte, sbyte>) n_ShouldPrintRawText_arrayBBBBBBBB);
			return cb_shouldPrintRawText_arrayBBBBBBBB;
		}

		static void n_ShouldPrintRawText_arrayBBBBBBBB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6, sbyte p7)
		{
			global::Com.Sybeno.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a new managed array for the implementation, which
			// is not a view of the Java array.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ShouldPrintRawText (p0, p1, p2, p3, p4, p5, p6, p7);
			// Copying the managed array back after the call lets changes made in managed code
			// reach the Java caller's array. When no array was received, the copy-back is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_shouldPrintRawText_arrayBBBBBBBB;
		public unsafe void ShouldPrintRawText (byte[] p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6, sbyte p7)
		{
			// The descriptor ([BBBBBBBB)V means a byte array followed by seven bytes, matching p0
			// through p7.
			if (id_shouldPrintRawText_arrayBBBBBBBB == IntPtr.Zero)
				id_shouldPrintRawText_arrayBBBBBBBB = JNIEnv.GetMethodID (class_ref, "shouldPrintRawText", "([BBBBBBBB)V");
			// The managed bytes are copied into a new Java array local reference for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_shouldPrintRawText_arrayBBBBBBBB, __args);
			// After the call, the Java array's contents are copied back into p0, so writes made on
			// the Java side show up in the caller's array, and then the local reference is freed.
			// With a null p0 neither step runs.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_shouldPrintText_Ljava_lang_String_BBBBBB;
#pragma warning disable 0169
		static Delegate GetShouldPrintText_Ljava_lang_String_BBBBBBHandler ()
		{
			if (cb_shouldPrintText_Ljava_lang_String_BBBBBB == null)
				cb_shouldPrintText_Ljava_lang_String_BBBBBB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte, sbyte, sbyte>) n_ShouldPrintText_Ljava_lang_String_BBBBBB);
			return cb_shouldPrintText_Ljava_lang_String_BBBBBB;
		}

		static void n_ShouldPrintText_Ljava_lang_String_BBBBBB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6)
		{
			global::Com.Sybeno.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string and no reference is taken over.
			// Strings are not copied back because neither side can change them.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShouldPrintText (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		IntPtr id_shouldPrintText_Ljava_lang_String_BBBBBB;
		public unsafe void ShouldPrintText (string p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6)
		{
			// The descriptor (Ljava/lang/String;BBBBBB)V means one string followed by six bytes.
			if (id_shouldPrintText_Ljava_lang_String_BBBBBB == IntPtr.Zero)
				id_shouldPrintText_Ljava_lang_String_BBBBBB = JNIEnv.GetMethodID (class_ref, "shouldPrintText", "(Ljava/lang/String;BBBBBB)V");
			// New Java string local reference owned by this method and freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_shouldPrintText_Ljava_lang_String_BBBBBB, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_shouldStartReceipt_B;
#pragma warning disable 0169
		static Delegate GetShouldStartReceipt_BHandler ()
		{
			if (cb_shouldStartReceipt_B == null)
				cb_shouldStartReceipt_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, int>) n_ShouldStartReceipt_B);
			return cb_shouldStartReceipt_B;
		}

		/// <summary>
		/// The sbyte argument and the int result pass unchanged between Java and the managed
		/// implementation.
		/// </summary>
		static int n_ShouldStartReceipt_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Sybeno.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ShouldStartReceipt (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_shouldStartReceipt_B;
		public unsafe int ShouldStartReceipt (sbyte p0)
		{
			if (id_shouldStartReceipt_B == IntPtr.Zero)
				id_shouldStartReceipt_B = JNIEnv.GetMethodID (class_ref, "shouldStartReceipt", "(B)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_shouldStartReceipt_B, __args);
			return __ret;
		}

		static Delegate cb_signatureTimeoutExceeded;
#pragma warning disable 0169
		static Delegate GetSignatureTimeoutExceededHandler ()
		{
			if (cb_signatureTimeoutExceeded == null)
				cb_signatureTimeoutExceeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SignatureTimeoutExceeded);
			return cb_signatureTimeoutExceeded;
		}

		static void n_SignatureTimeoutExceeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sybeno.Pclservice.IPclServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Sybeno.Pclservice.IPclServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SignatureTimeoutExceeded ();
		}
#pragma warning restore 0169

		IntPtr id_signatureTimeoutExceeded;
		/// <summary>
		/// No parameters and a void return (descriptor ()V), so no argument array is built.
		/// </summary>
		public unsafe void SignatureTimeoutExceeded ()
		{
			if (id_signatureTimeoutExceeded == IntPtr.Zero)
				id_signatureTimeoutExceeded = JNIEnv.GetMethodID (class_ref, "signatureTimeoutExceeded", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_signatureTimeoutExceeded);
		}
	}
}
