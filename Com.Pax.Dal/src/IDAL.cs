/*
 * Exposes a Java device-access interface to .NET through Xamarin.Android binding metadata. Each
 * member's Register attribute gives the Java method name, its JNI signature and a connector string
 * naming a handler on IDALInvoker. Callers reach most hardware helpers through property getters.
 * The PED, key-isolation, PICC and scanner helpers come from factory methods that take an enum.
 * Each helper is itself an IJavaObject and IDisposable.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	/// <summary>
	/// The third Register argument names the C# Invoker type that wraps a Java object implementing
	/// this interface.
	/// </summary>
	[Register ("com/pax/dal/IDAL", "", "Com.Pax.Dal.IDALInvoker")]
	public interface IDAL : IJavaObject, IDisposable {
		/// <summary>
		/// In a signature such as "()L...;", the empty parentheses mean the Java method takes no
		/// arguments, and the part after them is the Java return type.
		/// </summary>
		ICardReaderHelper CardReaderHelper { [Register ("getCardReaderHelper", "()Lcom/pax/dal/ICardReaderHelper;", "GetGetCardReaderHelperHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IDalCommManager CommManager { [Register ("getCommManager", "()Lcom/pax/dal/IDalCommManager;", "GetGetCommManagerHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IDeviceInfo DeviceInfo { [Register ("getDeviceInfo", "()Lcom/pax/dal/IDeviceInfo;", "GetGetDeviceInfoHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IIDReader IDReader { [Register ("getIDReader", "()Lcom/pax/dal/IIDReader;", "GetGetIDReaderHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IIcc Icc { [Register ("getIcc", "()Lcom/pax/dal/IIcc;", "GetGetIccHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		/// <summary>
		/// ISle4442 and Sle4442 share a return type but bind to two different Java getters,
		/// getISle4442 and getSle4442. IPuk and Puk are paired the same way.
		/// </summary>
		ISle4442 ISle4442 { [Register ("getISle4442", "()Lcom/pax/dal/ISle4442;", "GetGetISle4442Handler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IPuk IPuk { [Register ("getIPuk", "()Lcom/pax/dal/IPuk;", "GetGetIPukHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IKeyBoard KeyBoard { [Register ("getKeyBoard", "()Lcom/pax/dal/IKeyBoard;", "GetGetKeyBoardHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IMag Mag { [Register ("getMag", "()Lcom/pax/dal/IMag;", "GetGetMagHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IPedTrSys PedTrSys { [Register ("getPedTrSys", "()Lcom/pax/dal/IPedTrSys;", "GetGetPedTrSysHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IPrinter Printer { [Register ("getPrinter", "()Lcom/pax/dal/IPrinter;", "GetGetPrinterHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IPuk Puk { [Register ("getPuk", "()Lcom/pax/dal/IPuk;", "GetGetPukHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IScanCodec ScanCodec { [Register ("getScanCodec", "()Lcom/pax/dal/IScanCodec;", "GetGetScanCodecHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		ISignPad SignPad { [Register ("getSignPad", "()Lcom/pax/dal/ISignPad;", "GetGetSignPadHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		ISle4442 Sle4442 { [Register ("getSle4442", "()Lcom/pax/dal/ISle4442;", "GetGetSle4442Handler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		ISys Sys { [Register ("getSys", "()Lcom/pax/dal/ISys;", "GetGetSysHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		IWifiProbe WifiProbe { [Register ("getWifiProbe", "()Lcom/pax/dal/IWifiProbe;", "GetGetWifiProbeHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		ICashDrawer CashDrawer { [Register ("getCashDrawer", "()Lcom/pax/dal/ICashDrawer;", "GetGetCashDrawerHandler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")] get; }

		/// <summary>
		/// The EPedType argument goes to Java as its enum object, as the "(L...EPedType;)"
		/// signature shows, and the call returns an IPed.
		/// </summary>
		[Register ("getPed", "(Lcom/pax/dal/entity/EPedType;)Lcom/pax/dal/IPed;", "GetGetPed_Lcom_pax_dal_entity_EPedType_Handler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")]
		IPed GetPed (Com.Pax.Dal.Entity.EPedType p0);

		[Register ("getPedKeyIsolation", "(Lcom/pax/dal/entity/EPedType;)Lcom/pax/dal/pedkeyisolation/IPedKeyIsolation;", "GetGetPedKeyIsolation_Lcom_pax_dal_entity_EPedType_Handler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")]
		Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolation GetPedKeyIsolation (Com.Pax.Dal.Entity.EPedType p0);

		[Register ("getPicc", "(Lcom/pax/dal/entity/EPiccType;)Lcom/pax/dal/IPicc;", "GetGetPicc_Lcom_pax_dal_entity_EPiccType_Handler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")]
		IPicc GetPicc (Com.Pax.Dal.Entity.EPiccType p0);

		[Register ("getScanner", "(Lcom/pax/dal/entity/EScannerType;)Lcom/pax/dal/IScanner;", "GetGetScanner_Lcom_pax_dal_entity_EScannerType_Handler:Com.Pax.Dal.IDALInvoker, SytaRen.Pax")]
		IScanner GetScanner (Com.Pax.Dal.Entity.EScannerType p0);
	}

}
