/*
 * Wraps a Java object that implements the printer interface so managed code can call it through
 * JNI, and supplies static callbacks that let Java call into a managed IPrinter. Each managed
 * member looks up its Java method ID against class_ref the first time it is used and caches it. It
 * then packs its arguments into a stack-allocated JValue array and invokes the method on Handle.
 * Each n_ method works the other way: it resolves the managed peer from the native this pointer,
 * converts the arguments, and forwards the call, while the matching Get...Handler creates and
 * caches the delegate that wraps it. The constructor must run before any call so that class_ref
 * holds a global reference to the object's runtime class; Dispose releases that reference.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Com.Pax.Dal.Entity;
using Java.Interop;

namespace Com.Pax.Dal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='IPrinter']"
	[Register("com/pax/dal/IPrinter", DoNotGenerateAcw=true)]
	internal class IPrinterInvoker : Java.Lang.Object, IPrinter
	{
		/// <summary>
		/// Peer metadata keyed by the Java interface name, shared by every instance; it supplies
		/// both the interface class handle used by Validate and the managed peer type used as
		/// ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers("com/pax/dal/IPrinter", typeof(IPrinterInvoker));

		/// <summary>
		/// Class handle of the interface itself, not of the wrapped object's concrete class, so it
		/// serves only the instanceof check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured in the constructor rather than the interface
		/// class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every GetMethodID lookup below
		/// resolves against it, and it is reset to zero on Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, reusing an existing one where present; transfer
		/// decides whether the caller's reference is taken over.
		/// </summary>
		public static IPrinter GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPrinter>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle that does not implement the interface
		/// is rejected with InvalidCastException before any wrapper state exists; the message names
		/// the handle's actual Java class.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance(handle), "com.pax.dal.IPrinter"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// The zero check and the reset below make a second Dispose skip DeleteGlobalRef
			// instead of deleting the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IPrinterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current JNI frame; it is
			// promoted to a global reference for the object's lifetime and the local one is freed
			// at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		/// <summary>
		/// Delegate created on first request and returned on every later one, so each callback is
		/// wrapped only once per process.
		/// </summary>
		static Delegate cb_getCutMode;
		static Delegate GetGetCutModeHandler()
		{
			if (cb_getCutMode == null)
				cb_getCutMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetCutMode);
			return cb_getCutMode;
		}

		/// <summary>
		/// Entry point Java calls for getCutMode; DoNotTransfer leaves ownership of native__this
		/// with the JNI caller, and the int from the managed peer's CutMode is returned unchanged.
		/// </summary>
		static int n_GetCutMode(IntPtr jnienv, IntPtr native__this)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CutMode;
		}

		/// <summary>
		/// Cached method ID for getCutMode; zero means it has not been looked up yet, and it is
		/// stored per instance because it belongs to this instance's class_ref.
		/// </summary>
		IntPtr id_getCutMode;
		public int CutMode {
			get {
				if (id_getCutMode == IntPtr.Zero)
					id_getCutMode = JNIEnv.GetMethodID(class_ref, "getCutMode", "()I");
				// The "()I" signature means no arguments and a Java int result, which
				// CallIntMethod returns directly as a C# int.
				return JNIEnv.CallIntMethod(Handle, id_getCutMode);
			}
		}

		static Delegate cb_getDotLine;
		static Delegate GetGetDotLineHandler()
		{
			if (cb_getDotLine == null)
				cb_getDotLine = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetDotLine);
			return cb_getDotLine;
		}

		static int n_GetDotLine(IntPtr jnienv, IntPtr native__this)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DotLine;
		}

		IntPtr id_getDotLine;
		/// <summary>
		/// Same lazy lookup and int call as CutMode, against getDotLine.
		/// </summary>
		public int DotLine {
			get {
				if (id_getDotLine == IntPtr.Zero)
					id_getDotLine = JNIEnv.GetMethodID(class_ref, "getDotLine", "()I");
				return JNIEnv.CallIntMethod(Handle, id_getDotLine);
			}
		}

		static Delegate cb_getStatus;
		static Delegate GetGetStatusHandler()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		static int n_GetStatus(IntPtr jnienv, IntPtr native__this)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}

		IntPtr id_getStatus;
		/// <summary>
		/// Same pattern again, against getStatus; the returned code is passed through without
		/// interpretation.
		/// </summary>
		public int Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID(class_ref, "getStatus", "()I");
				return JNIEnv.CallIntMethod(Handle, id_getStatus);
			}
		}

		static Delegate cb_cutPaper_I;
		static Delegate GetCutPaper_IHandler()
		{
			if (cb_cutPaper_I == null)
				cb_cutPaper_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_CutPaper_I);
			return cb_cutPaper_I;
		}

		/// <summary>
		/// Forwards the Java int argument to the managed CutPaper unchanged.
		/// </summary>
		static void n_CutPaper_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CutPaper(p0);
		}

		IntPtr id_cutPaper_I;
		/// <summary>
		/// One JValue slot holds the int for the "(I)V" signature; stackalloc keeps it off the
		/// heap, and it lives only until this method returns.
		/// </summary>
		public unsafe void CutPaper(int p0)
		{
			if (id_cutPaper_I == IntPtr.Zero)
				id_cutPaper_I = JNIEnv.GetMethodID(class_ref, "cutPaper", "(I)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_cutPaper_I, __args);
		}

		static Delegate cb_doubleHeight_ZZ;
		static Delegate GetDoubleHeight_ZZHandler()
		{
			if (cb_doubleHeight_ZZ == null)
				cb_doubleHeight_ZZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, bool>) n_DoubleHeight_ZZ);
			return cb_doubleHeight_ZZ;
		}

		/// <summary>
		/// Both booleans arrive already converted from Java booleans and are forwarded in the same
		/// order.
		/// </summary>
		static void n_DoubleHeight_ZZ(IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoubleHeight(p0, p1);
		}

		IntPtr id_doubleHeight_ZZ;
		public unsafe void DoubleHeight(bool p0, bool p1)
		{
			if (id_doubleHeight_ZZ == IntPtr.Zero)
				id_doubleHeight_ZZ = JNIEnv.GetMethodID(class_ref, "doubleHeight", "(ZZ)V");
			// The two slots follow the "(ZZ)V" signature order, so swapping p0 and p1 would swap
			// their meaning on the Java side.
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			JNIEnv.CallVoidMethod(Handle, id_doubleHeight_ZZ, __args);
		}

		static Delegate cb_doubleWidth_ZZ;
		static Delegate GetDoubleWidth_ZZHandler()
		{
			if (cb_doubleWidth_ZZ == null)
				cb_doubleWidth_ZZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, bool>) n_DoubleWidth_ZZ);
			return cb_doubleWidth_ZZ;
		}

		static void n_DoubleWidth_ZZ(IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoubleWidth(p0, p1);
		}

		IntPtr id_doubleWidth_ZZ;
		public unsafe void DoubleWidth(bool p0, bool p1)
		{
			// Same two-boolean marshalling as DoubleHeight, against doubleWidth.
			if (id_doubleWidth_ZZ == IntPtr.Zero)
				id_doubleWidth_ZZ = JNIEnv.GetMethodID(class_ref, "doubleWidth", "(ZZ)V");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			JNIEnv.CallVoidMethod(Handle, id_doubleWidth_ZZ, __args);
		}

		static Delegate cb_fontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_;
		static Delegate GetFontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_Handler()
		{
			if (cb_fontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_ == null)
				cb_fontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_);
			return cb_fontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_;
		}

		static void n_FontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Object arguments arrive as raw handles and are turned into managed peers without
			// taking ownership, since the JNI caller still owns those references.
			EFontTypeAscii p0 = Java.Lang.Object.GetObject<EFontTypeAscii>(native_p0, JniHandleOwnership.DoNotTransfer);
			EFontTypeExtCode p1 = Java.Lang.Object.GetObject<EFontTypeExtCode>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FontSet(p0, p1);
		}

		IntPtr id_fontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_;
		public unsafe void FontSet(EFontTypeAscii p0, EFontTypeExtCode p1)
		{
			if (id_fontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_ == IntPtr.Zero)
				id_fontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_ = JNIEnv.GetMethodID(class_ref, "fontSet", "(Lcom/pax/dal/entity/EFontTypeAscii;Lcom/pax/dal/entity/EFontTypeExtCode;)V");
			JValue* __args = stackalloc JValue[2];
			// A null argument becomes a zero handle, which Java sees as null; otherwise the
			// existing peer handle is passed without creating a new reference, so nothing has to
			// be freed after the call.
			__args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			__args[1] = new JValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod(Handle, id_fontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_, __args);
		}

		static Delegate cb_init;
		static Delegate GetInitHandler()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		static void n_Init(IntPtr jnienv, IntPtr native__this)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init();
		}

		IntPtr id_init;
		public void Init()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID(class_ref, "init", "()V");
			// No arguments, so the overload without an argument array is used.
			JNIEnv.CallVoidMethod(Handle, id_init);
		}

		static Delegate cb_invert_Z;
		static Delegate GetInvert_ZHandler()
		{
			if (cb_invert_Z == null)
				cb_invert_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_Invert_Z);
			return cb_invert_Z;
		}

		static void n_Invert_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invert(p0);
		}

		IntPtr id_invert_Z;
		/// <summary>
		/// Single boolean for the "(Z)V" signature.
		/// </summary>
		public unsafe void Invert(bool p0)
		{
			if (id_invert_Z == IntPtr.Zero)
				id_invert_Z = JNIEnv.GetMethodID(class_ref, "invert", "(Z)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_invert_Z, __args);
		}

		static Delegate cb_leftIndent_I;
		static Delegate GetLeftIndent_IHandler()
		{
			if (cb_leftIndent_I == null)
				cb_leftIndent_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_LeftIndent_I);
			return cb_leftIndent_I;
		}

		static void n_LeftIndent_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeftIndent(p0);
		}

		IntPtr id_leftIndent_I;
		/// <summary>
		/// The indent value is passed through unchanged; any range check is left to the Java side.
		/// </summary>
		public unsafe void LeftIndent(int p0)
		{
			if (id_leftIndent_I == IntPtr.Zero)
				id_leftIndent_I = JNIEnv.GetMethodID(class_ref, "leftIndent", "(I)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_leftIndent_I, __args);
		}

		static Delegate cb_print_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_;
		static Delegate GetPrint_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_Handler()
		{
			if (cb_print_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_ == null)
				cb_print_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Print_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_);
			return cb_print_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_;
		}

		static void n_Print_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bitmap handle is resolved to a managed Bitmap peer and the listener handle to an
			// IPrinterPinterListener peer, both without transferring ownership.
			Bitmap p0 = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
			IPrinterPinterListener p1 = Java.Lang.Object.GetObject<IPrinterPinterListener>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Print(p0, p1);
		}

		IntPtr id_print_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_;
		/// <summary>
		/// Chosen over the three-argument overload by its JNI signature, which has no int between
		/// the bitmap and the listener; both objects may be null and then reach Java as null.
		/// </summary>
		public unsafe void Print(Bitmap p0, IPrinterPinterListener p1)
		{
			if (id_print_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_ == IntPtr.Zero)
				id_print_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_ = JNIEnv.GetMethodID(class_ref, "print", "(Landroid/graphics/Bitmap;Lcom/pax/dal/IPrinter$IPinterListener;)V");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			__args[1] = new JValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod(Handle, id_print_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_, __args);
		}

		static Delegate cb_print_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_;
		static Delegate GetPrint_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_Handler()
		{
			if (cb_print_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_ == null)
				cb_print_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Print_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_);
			return cb_print_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_;
		}

		/// <summary>
		/// The int argument sits between the two handles, matching the Java parameter order, and is
		/// forwarded as is.
		/// </summary>
		static void n_Print_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bitmap p0 = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
			IPrinterPinterListener p2 = Java.Lang.Object.GetObject<IPrinterPinterListener>(native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Print(p0, p1, p2);
		}

		IntPtr id_print_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_;
		public unsafe void Print(Bitmap p0, int p1, IPrinterPinterListener p2)
		{
			if (id_print_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_ == IntPtr.Zero)
				id_print_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_ = JNIEnv.GetMethodID(class_ref, "print", "(Landroid/graphics/Bitmap;ILcom/pax/dal/IPrinter$IPinterListener;)V");
			// Three slots in signature order: bitmap handle, the int, then listener handle; for
			// example Print(bmp, 0, null) passes bmp's handle, 0 and a zero handle.
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			__args[1] = new JValue(p1);
			__args[2] = new JValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod(Handle, id_print_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_, __args);
		}

		static Delegate cb_printBitmap_Landroid_graphics_Bitmap_;
		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_Handler()
		{
			if (cb_printBitmap_Landroid_graphics_Bitmap_ == null)
				cb_printBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_PrintBitmap_Landroid_graphics_Bitmap_);
			return cb_printBitmap_Landroid_graphics_Bitmap_;
		}

		static void n_PrintBitmap_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bitmap p0 = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmap(p0);
		}

		IntPtr id_printBitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Passes only the bitmap handle, or zero for null, to printBitmap.
		/// </summary>
		public unsafe void PrintBitmap(Bitmap p0)
		{
			if (id_printBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_printBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "printBitmap", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod(Handle, id_printBitmap_Landroid_graphics_Bitmap_, __args);
		}

		static Delegate cb_printBitmapWithMonoThreshold_Landroid_graphics_Bitmap_I;
		static Delegate GetPrintBitmapWithMonoThreshold_Landroid_graphics_Bitmap_IHandler()
		{
			if (cb_printBitmapWithMonoThreshold_Landroid_graphics_Bitmap_I == null)
				cb_printBitmapWithMonoThreshold_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>) n_PrintBitmapWithMonoThreshold_Landroid_graphics_Bitmap_I);
			return cb_printBitmapWithMonoThreshold_Landroid_graphics_Bitmap_I;
		}

		static void n_PrintBitmapWithMonoThreshold_Landroid_graphics_Bitmap_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bitmap p0 = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmapWithMonoThreshold(p0, p1);
		}

		IntPtr id_printBitmapWithMonoThreshold_Landroid_graphics_Bitmap_I;
		/// <summary>
		/// The threshold int goes to Java unchanged; this wrapper imposes no range on it.
		/// </summary>
		public unsafe void PrintBitmapWithMonoThreshold(Bitmap p0, int p1)
		{
			if (id_printBitmapWithMonoThreshold_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_printBitmapWithMonoThreshold_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID(class_ref, "printBitmapWithMonoThreshold", "(Landroid/graphics/Bitmap;I)V");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			__args[1] = new JValue(p1);
			JNIEnv.CallVoidMethod(Handle, id_printBitmapWithMonoThreshold_Landroid_graphics_Bitmap_I, __args);
		}

		static Delegate cb_printStr_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetPrintStr_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_printStr_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_printStr_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStr_Ljava_lang_String_Ljava_lang_String_);
			return cb_printStr_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_PrintStr_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java strings are copied into managed strings; DoNotTransfer leaves deleting the
			// incoming local references to the JNI caller.
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintStr(p0, p1);
		}

		IntPtr id_printStr_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void PrintStr(string p0, string p1)
		{
			if (id_printStr_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_printStr_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "printStr", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Unlike the object handles above, each managed string is turned into a new Java
			// string through a fresh local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(native_p0);
			__args[1] = new JValue(native_p1);
			JNIEnv.CallVoidMethod(Handle, id_printStr_Ljava_lang_String_Ljava_lang_String_, __args);
			// The two local string references are freed once the call returns so that repeated
			// PrintStr calls do not pile up entries in the JNI local reference table.
			JNIEnv.DeleteLocalRef(native_p0);
			JNIEnv.DeleteLocalRef(native_p1);
		}

		static Delegate cb_setGray_I;
		static Delegate GetSetGray_IHandler()
		{
			if (cb_setGray_I == null)
				cb_setGray_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetGray_I);
			return cb_setGray_I;
		}

		static void n_SetGray_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGray(p0);
		}

		IntPtr id_setGray_I;
		/// <summary>
		/// Single int passed through unchanged to setGray.
		/// </summary>
		public unsafe void SetGray(int p0)
		{
			if (id_setGray_I == IntPtr.Zero)
				id_setGray_I = JNIEnv.GetMethodID(class_ref, "setGray", "(I)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_setGray_I, __args);
		}

		static Delegate cb_spaceSet_BB;
		static Delegate GetSpaceSet_BBHandler()
		{
			// The sbyte parameters match the Java byte type in the "(BB)V" signature, so each
			// value lies between -128 and 127.
			if (cb_spaceSet_BB == null)
				cb_spaceSet_BB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, sbyte, sbyte>) n_SpaceSet_BB);
			return cb_spaceSet_BB;
		}

		static void n_SpaceSet_BB(IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SpaceSet(p0, p1);
		}

		IntPtr id_spaceSet_BB;
		public unsafe void SpaceSet(sbyte p0, sbyte p1)
		{
			if (id_spaceSet_BB == IntPtr.Zero)
				id_spaceSet_BB = JNIEnv.GetMethodID(class_ref, "spaceSet", "(BB)V");
			JValue* __args = stackalloc JValue[2];
			// Slots follow the signature order, p0 first and p1 second, each carried as a Java
			// byte.
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			JNIEnv.CallVoidMethod(Handle, id_spaceSet_BB, __args);
		}

		static Delegate cb_start;
		static Delegate GetStartHandler()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// The managed Start result is returned to Java as its int return value.
		/// </summary>
		static int n_Start(IntPtr jnienv, IntPtr native__this)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Start();
		}

		IntPtr id_start;
		/// <summary>
		/// Returns whatever int the Java start method produces; no code here interprets it.
		/// </summary>
		public int Start()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID(class_ref, "start", "()I");
			return JNIEnv.CallIntMethod(Handle, id_start);
		}

		static Delegate cb_step_I;
		static Delegate GetStep_IHandler()
		{
			if (cb_step_I == null)
				cb_step_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_Step_I);
			return cb_step_I;
		}

		static void n_Step_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			IPrinter __this = Java.Lang.Object.GetObject<IPrinter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Step(p0);
		}

		IntPtr id_step_I;
		/// <summary>
		/// The step count is passed as a single Java int, unchanged and unchecked.
		/// </summary>
		public unsafe void Step(int p0)
		{
			if (id_step_I == IntPtr.Zero)
				id_step_I = JNIEnv.GetMethodID(class_ref, "step", "(I)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_step_I, __args);
		}
	}
}
