using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	[Register ("com/pax/dal/IIDReader", "", "Com.Pax.Dal.IIDReaderInvoker")]
	public interface IIDReader : IJavaObject, IDisposable {
		[Register ("start", "(Lcom/pax/dal/IIDReader$IDReadListener;)V", "GetStart_Lcom_pax_dal_IIDReader_IDReadListener_Handler:Com.Pax.Dal.IIDReaderInvoker, SytaRen.Pax")]
		void Start (Com.Pax.Dal.IIDReaderDReadListener p0);
	}

#if PAX_DAL_REPEATS // repeat of IIDReaderDReadListener (built from IIDReaderDReadListener.cs)
	[Register ("com/pax/dal/IIDReader$IDReadListener", "", "Com.Pax.Dal.IIDReaderDReadListenerInvoker")]
	public interface IIDReaderDReadListener : IJavaObject, IDisposable {
		[Register ("onComplete", "()V", "GetOnCompleteHandler:Com.Pax.Dal.IIDReaderDReadListenerInvoker, SytaRen.Pax")]
		void OnComplete ();

		[Register ("onRead", "(Lcom/pax/dal/entity/IDReadResult;)V", "GetonIdRead_Lcom_pax_dal_entity_IDReadResult_Handler:Com.Pax.Dal.IIDReaderDReadListenerInvoker, SytaRen.Pax")]
		void onIdRead (Com.Pax.Dal.Entity.IDReadResult p0);
	}
#endif
}
