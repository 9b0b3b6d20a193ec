using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='ICardReaderHelper']"
	[Register ("com/pax/dal/ICardReaderHelper", "", "Com.Pax.Dal.ICardReaderHelperInvoker")]
	public interface ICardReaderHelper : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='ICardReaderHelper']/method[@name='polling' and count(parameter)=2 and parameter[1][@type='com.pax.dal.entity.EReaderType'] and parameter[2][@type='int']]"
		[Register ("polling", "(Lcom/pax/dal/entity/EReaderType;I)Lcom/pax/dal/entity/PollingResult;", "GetPolling_Lcom_pax_dal_entity_EReaderType_IHandler:Com.Pax.Dal.ICardReaderHelperInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.PollingResult Polling (global::Com.Pax.Dal.Entity.EReaderType p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='ICardReaderHelper']/method[@name='setIsPause' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("setIsPause", "(Z)V", "GetSetIsPause_ZHandler:Com.Pax.Dal.ICardReaderHelperInvoker, SytaRen.Pax")]
		void SetIsPause (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='ICardReaderHelper']/method[@name='stopPolling' and count(parameter)=0]"
		[Register ("stopPolling", "()V", "GetStopPollingHandler:Com.Pax.Dal.ICardReaderHelperInvoker, SytaRen.Pax")]
		void StopPolling ();

	}

}
