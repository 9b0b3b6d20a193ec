/*
 * Binds a Java communication manager. Its members read modem and serial-port state, set LAN,
 * mobile, Wi-Fi sleep-policy and route settings, switch the APN, toggle multipath and exclusive
 * channels, and return IChannel and IComm objects built from parameter entities. Each call is
 * forwarded to the Java method named in its Register attribute, so the Java side decides call
 * order and the meaning of any result.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Pax.Dal {
	[Register ("com/pax/dal/IDalCommManager", "", "Com.Pax.Dal.IDalCommManagerInvoker")]
	public interface IDalCommManager : IJavaObject, IDisposable {
		/// <summary>
		/// JNI type "B" is a signed Java byte, so the value is an sbyte ranging from -128 to 127,
		/// not a byte.
		/// </summary>
		sbyte ModemStatus { [Register ("getModemStatus", "()B", "GetGetModemStatusHandler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")] get; }

		/// <summary>
		/// The Java method returns a java.util.List, which the binding exposes as an IList of the
		/// EUartPort enum type.
		/// </summary>
		global::System.Collections.Generic.IList<Com.Pax.Dal.Entity.EUartPort> UartPortList { [Register ("getUartPortList", "()Ljava/util/List;", "GetGetUartPortListHandler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")] get; }

		[Register ("disableMultiPath", "()Z", "GetDisableMultiPathHandler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		bool DisableMultiPath ();

		/// <summary>
		/// The signature "(L...EChannelType;I)I" takes the channel enum and a Java int and returns
		/// a Java int.
		/// </summary>
		[Register ("enableChannelExclusive", "(Lcom/pax/dal/entity/EChannelType;I)I", "GetEnableChannelExclusive_Lcom_pax_dal_entity_EChannelType_IHandler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		int EnableChannelExclusive (Com.Pax.Dal.Entity.EChannelType p0, int p1);

		[Register ("enableMultiPath", "()Z", "GetEnableMultiPathHandler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		bool EnableMultiPath ();

		[Register ("getChannel", "(Lcom/pax/dal/entity/EChannelType;)Lcom/pax/dal/IChannel;", "GetGetChannel_Lcom_pax_dal_entity_EChannelType_Handler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		IChannel GetChannel (Com.Pax.Dal.Entity.EChannelType p0);

		/// <summary>
		/// GetModemComm and GetUartComm both return IComm. They differ only in the Java method
		/// called and in the parameter entity passed, ModemParam or UartParam.
		/// </summary>
		[Register ("getModemComm", "(Lcom/pax/dal/entity/ModemParam;)Lcom/pax/dal/IComm;", "GetGetModemComm_Lcom_pax_dal_entity_ModemParam_Handler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		IComm GetModemComm (Com.Pax.Dal.Entity.ModemParam p0);

		[Register ("getUartComm", "(Lcom/pax/dal/entity/UartParam;)Lcom/pax/dal/IComm;", "GetGetUartComm_Lcom_pax_dal_entity_UartParam_Handler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		IComm GetUartComm (Com.Pax.Dal.Entity.UartParam p0);

		[Register ("setLanParam", "(Lcom/pax/dal/entity/LanParam;)V", "GetSetLanParam_Lcom_pax_dal_entity_LanParam_Handler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		void SetLanParam (Com.Pax.Dal.Entity.LanParam p0);

		[Register ("setMobileParam", "(Lcom/pax/dal/entity/MobileParam;)V", "GetSetMobileParam_Lcom_pax_dal_entity_MobileParam_Handler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		void SetMobileParam (Com.Pax.Dal.Entity.MobileParam p0);

		/// <summary>
		/// "Z" is a Java boolean; the string argument is sent as a java.lang.String.
		/// </summary>
		[Register ("setRoute", "(Ljava/lang/String;Lcom/pax/dal/entity/ERoute;)Z", "GetSetRoute_Ljava_lang_String_Lcom_pax_dal_entity_ERoute_Handler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		bool SetRoute (string p0, Com.Pax.Dal.Entity.ERoute p1);

		[Register ("setWifiSleepPolicy", "(Lcom/pax/dal/entity/EWifiSleepPolicy;)V", "GetSetWifiSleepPolicy_Lcom_pax_dal_entity_EWifiSleepPolicy_Handler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		void SetWifiSleepPolicy (Com.Pax.Dal.Entity.EWifiSleepPolicy p0);

		/// <summary>
		/// Four java.lang.String arguments and one Java int are passed, and the Java int result is
		/// returned as a C# int.
		/// </summary>
		[Register ("switchAPN", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetSwitchAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Pax.Dal.IDalCommManagerInvoker, SytaRen.Pax")]
		int SwitchAPN (string p0, string p1, string p2, string p3, int p4);
	}
}
