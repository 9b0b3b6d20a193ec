/*
 * Lets C# code drive a Java printer object through Xamarin.Android bindings. It also declares the
 * callback interface that the print overloads accept. Each member's Register attribute gives the
 * Java method name and its JNI signature, and the runtime uses these to route calls in both
 * directions. Font, gray level, indent, spacing, inversion and doubling are each set by a separate
 * call, and Start returns an int; the interface itself imposes no order among these calls. Print
 * hands Java a bitmap together with a listener, and the Java side reports back through that
 * listener's OnError or OnSucc.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	/// <summary>
	/// The first Register argument is the Java type name in JNI form, with slashes in place of
	/// package dots. The third argument names the invoker type, which wraps a Java object handed to
	/// C# so that it can be used as IPrinter.
	/// </summary>
	[global::Android.Runtime.Register ("com/pax/dal/IPrinter", "", "Com.Pax.Dal.IPrinterInvoker")]
	public interface IPrinter : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Read-only properties bind Java getters: getCutMode has signature ()I, meaning it takes
		/// nothing and returns a Java int, and it surfaces here as a C# get accessor.
		/// </summary>
		int CutMode {
			[global::Android.Runtime.Register ("getCutMode", "()I", "GetGetCutModeHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")] get;
		}

		int DotLine {
			[global::Android.Runtime.Register ("getDotLine", "()I", "GetGetDotLineHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")] get;
		}

		int Status {
			[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")] get;
		}

		/// <summary>
		/// In each connector string, the part before the colon names a handler method on the
		/// invoker type, and the part after it names that type's type and assembly. The runtime
		/// uses the handler when Java calls into a managed implementation; (I)V here means one int
		/// in and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("cutPaper", "(I)V", "GetCutPaper_IHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void CutPaper (int p0);


		/// <summary>
		/// (ZZ)V reads as two Java booleans and a void return, which is why both parameters bind to
		/// bool.
		/// </summary>
		[global::Android.Runtime.Register ("doubleHeight", "(ZZ)V", "GetDoubleHeight_ZZHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void DoubleHeight (bool p0, bool p1);


		[global::Android.Runtime.Register ("doubleWidth", "(ZZ)V", "GetDoubleWidth_ZZHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void DoubleWidth (bool p0, bool p1);


		[global::Android.Runtime.Register ("fontSet", "(Lcom/pax/dal/entity/EFontTypeAscii;Lcom/pax/dal/entity/EFontTypeExtCode;)V", "GetFontSet_Lcom_pax_dal_entity_EFontTypeAscii_Lcom_pax_dal_entity_EFontTypeExtCode_Handler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void FontSet (global::Com.Pax.Dal.Entity.EFontTypeAscii p0, global::Com.Pax.Dal.Entity.EFontTypeExtCode p1);


		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void Init ();


		[global::Android.Runtime.Register ("invert", "(Z)V", "GetInvert_ZHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void Invert (bool p0);


		[global::Android.Runtime.Register ("leftIndent", "(I)V", "GetLeftIndent_IHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void LeftIndent (int p0);


		/// <summary>
		/// The two print overloads share one Java name and differ only in their JNI signatures; the
		/// second adds an int between the bitmap and the listener. The $ in
		/// IPrinter$IPinterListener marks a nested Java type, which is bound here as
		/// IPrinterPinterListener.
		/// </summary>
		[global::Android.Runtime.Register ("print", "(Landroid/graphics/Bitmap;Lcom/pax/dal/IPrinter$IPinterListener;)V", "GetPrint_Landroid_graphics_Bitmap_Lcom_pax_dal_IPrinter_IPinterListener_Handler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void Print (global::Android.Graphics.Bitmap p0, global::Com.Pax.Dal.IPrinterPinterListener p1);


		[global::Android.Runtime.Register ("print", "(Landroid/graphics/Bitmap;ILcom/pax/dal/IPrinter$IPinterListener;)V", "GetPrint_Landroid_graphics_Bitmap_ILcom_pax_dal_IPrinter_IPinterListener_Handler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void Print (global::Android.Graphics.Bitmap p0, int p1, global::Com.Pax.Dal.IPrinterPinterListener p2);


		[global::Android.Runtime.Register ("printBitmap", "(Landroid/graphics/Bitmap;)V", "GetPrintBitmap_Landroid_graphics_Bitmap_Handler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void PrintBitmap (global::Android.Graphics.Bitmap p0);


		[global::Android.Runtime.Register ("printBitmapWithMonoThreshold", "(Landroid/graphics/Bitmap;I)V", "GetPrintBitmapWithMonoThreshold_Landroid_graphics_Bitmap_IHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void PrintBitmapWithMonoThreshold (global::Android.Graphics.Bitmap p0, int p1);


		[global::Android.Runtime.Register ("printStr", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPrintStr_Ljava_lang_String_Ljava_lang_String_Handler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void PrintStr (string p0, string p1);


		[global::Android.Runtime.Register ("setGray", "(I)V", "GetSetGray_IHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void SetGray (int p0);


		/// <summary>
		/// Java byte is signed, so each B in (BB)V binds to sbyte. A value above 127 therefore has
		/// to be passed as its two's-complement negative, so 200 is passed as (sbyte)200, which is
		/// -56.
		/// </summary>
		[global::Android.Runtime.Register ("spaceSet", "(BB)V", "GetSpaceSet_BBHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void SpaceSet (sbyte p0, sbyte p1);


		[global::Android.Runtime.Register ("start", "()I", "GetStartHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		int Start ();


		[global::Android.Runtime.Register ("step", "(I)V", "GetStep_IHandler:Com.Pax.Dal.IPrinterInvoker, SytaRen.Pax")]
		void Step (int p0);

	}

	/// <summary>
	/// This is the callback contract for Print. A managed class that implements it is reached from
	/// Java through the connector handlers on the named invoker; OnError receives one int and
	/// OnSucc receives nothing.
	/// </summary>
	[global::Android.Runtime.Register ("com/pax/dal/IPrinter$IPinterListener", "", "Com.Pax.Dal.IPrinterPinterListenerInvoker")]
	public interface IPrinterPinterListener : global::Android.Runtime.IJavaObject {


		[global::Android.Runtime.Register ("onError", "(I)V", "GetOnError_IHandler:Com.Pax.Dal.IPrinterPinterListenerInvoker, SytaRen.Pax")]
		void OnError (int p0);


		[global::Android.Runtime.Register ("onSucc", "()V", "GetOnSuccHandler:Com.Pax.Dal.IPrinterPinterListenerInvoker, SytaRen.Pax")]
		void OnSucc ();

	}
}
