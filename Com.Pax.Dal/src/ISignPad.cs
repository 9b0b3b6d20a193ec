/*
 * Binds a Java signature-pad interface. Cancel, ShowIdleScreen and DisplayWord each return an int,
 * and SignStart takes a string and returns a SignPadResp entity.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	[global::Android.Runtime.Register ("com/pax/dal/ISignPad", "", "Com.Pax.Dal.ISignPadInvoker")]
	public interface ISignPad : global::Android.Runtime.IJavaObject {


		[global::Android.Runtime.Register ("cancel", "()I", "GetCancelHandler:Com.Pax.Dal.ISignPadInvoker, SytaRen.Pax")]
		int Cancel ();


		[global::Android.Runtime.Register ("displayWord", "(IIBBBI)I", "GetDisplayWord_IIBBBIHandler:Com.Pax.Dal.ISignPadInvoker, SytaRen.Pax")]
		int DisplayWord (int p0, int p1, sbyte p2, sbyte p3, sbyte p4, int p5);


		[global::Android.Runtime.Register ("showIdleScreen", "()I", "GetShowIdleScreenHandler:Com.Pax.Dal.ISignPadInvoker, SytaRen.Pax")]
		int ShowIdleScreen ();


		[global::Android.Runtime.Register ("signStart", "(Ljava/lang/String;)Lcom/pax/dal/entity/SignPadResp;", "GetSignStart_Ljava_lang_String_Handler:Com.Pax.Dal.ISignPadInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.SignPadResp SignStart (string p0);

	}
}
