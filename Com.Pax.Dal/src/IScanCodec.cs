/*
 * Binds a Java codec interface. Init takes an Android Context and two ints, EnableFormat and
 * DisableFormat each pass one int, Decode turns a byte array into a DecodeResult entity, and
 * Release takes no arguments; the interface enforces no calling order.
 */
using Android.Runtime;

namespace Com.Pax.Dal {
	[global::Android.Runtime.Register ("com/pax/dal/IScanCodec", "", "Com.Pax.Dal.IScanCodecInvoker")]
	public interface IScanCodec : global::Android.Runtime.IJavaObject {


		[global::Android.Runtime.Register ("decode", "([B)Lcom/pax/dal/entity/DecodeResult;", "GetDecode_arrayBHandler:Com.Pax.Dal.IScanCodecInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.DecodeResult Decode (byte[] p0);


		[global::Android.Runtime.Register ("disableFormat", "(I)V", "GetDisableFormat_IHandler:Com.Pax.Dal.IScanCodecInvoker, SytaRen.Pax")]
		void DisableFormat (int p0);


		[global::Android.Runtime.Register ("enableFormat", "(I)V", "GetEnableFormat_IHandler:Com.Pax.Dal.IScanCodecInvoker, SytaRen.Pax")]
		void EnableFormat (int p0);


		/// <summary>
		/// The signature (Landroid/content/Context;II)V decodes as an L...; reference to
		/// android.content.Context, then two Java ints, with a void return.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;II)V", "GetInit_Landroid_content_Context_IIHandler:Com.Pax.Dal.IScanCodecInvoker, SytaRen.Pax")]
		void Init (global::Android.Content.Context p0, int p1, int p2);


		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Com.Pax.Dal.IScanCodecInvoker, SytaRen.Pax")]
		void Release ();

	}
}
