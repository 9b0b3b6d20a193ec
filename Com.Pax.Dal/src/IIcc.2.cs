/*
 * Binds a Java chip-card interface. Its getters return helpers for several memory-card types. Its
 * methods take a signed byte argument and initialise, detect, send commands to or close a card, or
 * set auto-response.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	[Register ("com/pax/dal/IIcc", "", "Com.Pax.Dal.IIccInvoker")]
	public interface IIcc : IJavaObject, IDisposable {
		Com.Pax.Dal.Memorycard.ICardAT24Cxx CardAT24Cxx { [Register ("getCardAT24Cxx", "()Lcom/pax/dal/memorycard/ICardAT24Cxx;", "GetGetCardAT24CxxHandler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")] get; }

		Com.Pax.Dal.Memorycard.ICardAT88SC102 CardAT88SC102 { [Register ("getCardAT88SC102", "()Lcom/pax/dal/memorycard/ICardAT88SC102;", "GetGetCardAT88SC102Handler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")] get; }

		Com.Pax.Dal.Memorycard.ICardAT88SC153 CardAT88SC153 { [Register ("getCardAT88SC153", "()Lcom/pax/dal/memorycard/ICardAT88SC153;", "GetGetCardAT88SC153Handler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")] get; }

		Com.Pax.Dal.Memorycard.ICardAT88SC1608 CardAT88SC1608 { [Register ("getCardAT88SC1608", "()Lcom/pax/dal/memorycard/ICardAT88SC1608;", "GetGetCardAT88SC1608Handler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")] get; }

		Com.Pax.Dal.Memorycard.ICardSle4428 CardSle4428 { [Register ("getCardSle4428", "()Lcom/pax/dal/memorycard/ICardSle4428;", "GetGetCardSle4428Handler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")] get; }

		Com.Pax.Dal.Memorycard.ICardSle4442 CardSle4442 { [Register ("getCardSle4442", "()Lcom/pax/dal/memorycard/ICardSle4442;", "GetGetCardSle4442Handler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")] get; }

		/// <summary>
		/// "(BZ)V" means a Java byte and a Java boolean go in, and nothing is returned.
		/// </summary>
		[Register ("autoResp", "(BZ)V", "GetAutoResp_BZHandler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")]
		void AutoResp (sbyte p0, bool p1);

		[Register ("close", "(B)V", "GetClose_BHandler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")]
		void Close (sbyte p0);

		[Register ("detect", "(B)Z", "GetDetect_BHandler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")]
		bool Detect (sbyte p0);

		/// <summary>
		/// The "[B" result is a Java byte array, surfaced as byte[]. The first argument stays an
		/// sbyte because its JNI type "B" is signed.
		/// </summary>
		[Register ("init", "(B)[B", "GetInit_BHandler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")]
		byte[] Init (sbyte p0);

		[Register ("isoCommand", "(B[B)[B", "GetIsoCommand_BarrayBHandler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")]
		byte[] IsoCommand (sbyte p0, byte[] p1);

		/// <summary>
		/// Unlike IsoCommand, this passes and returns entity objects, ApduSendInfo and
		/// ApduRespInfo, instead of raw byte arrays.
		/// </summary>
		[Register ("isoCommandByApdu", "(BLcom/pax/dal/entity/ApduSendInfo;)Lcom/pax/dal/entity/ApduRespInfo;", "GetIsoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_Handler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")]
		Com.Pax.Dal.Entity.ApduRespInfo IsoCommandByApdu (sbyte p0, Com.Pax.Dal.Entity.ApduSendInfo p1);

		[Register ("light", "(Z)V", "GetLight_ZHandler:Com.Pax.Dal.IIccInvoker, SytaRen.Pax")]
		void Light (bool p0);
	}

}
