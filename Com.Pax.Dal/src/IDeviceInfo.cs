/*
 * Binds a Java device-information interface that reports printer status, module support, and
 * failure and usage counts selected by an int argument.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Pax.Dal {
	[Register ("com/pax/dal/IDeviceInfo", "", "Com.Pax.Dal.IDeviceInfoInvoker")]
	public interface IDeviceInfo : IJavaObject, IDisposable {
		int PrinterStatus { [Register ("getPrinterStatus", "()I", "GetGetPrinterStatusHandler:Com.Pax.Dal.IDeviceInfoInvoker, SytaRen.Pax")] get; }

		/// <summary>
		/// Binds the no-argument Java getModuleSupported, whose java.util.Map result appears here
		/// as a dictionary keyed by boxed Java Integers. GetModuleSupported(int) binds the
		/// one-argument overload instead.
		/// </summary>
		IDictionary<Java.Lang.Integer, DeviceInfoESupported> ModuleSupported { [Register ("getModuleSupported", "()Ljava/util/Map;", "GetGetModuleSupportedHandler:Com.Pax.Dal.IDeviceInfoInvoker, SytaRen.Pax")] get; }

		/// <summary>
		/// The "J" in "(I)J" is a Java long, so the count is a 64-bit C# long.
		/// </summary>
		[Register ("getFailCount", "(I)J", "GetGetFailCount_IHandler:Com.Pax.Dal.IDeviceInfoInvoker, SytaRen.Pax")]
		long GetFailCount (int p0);

		[Register ("getModuleSupported", "(I)Lcom/pax/dal/IDeviceInfo$ESupported;", "GetGetModuleSupported_IHandler:Com.Pax.Dal.IDeviceInfoInvoker, SytaRen.Pax")]
		DeviceInfoESupported GetModuleSupported (int p0);

		[Register ("getUsageCount", "(I)J", "GetGetUsageCount_IHandler:Com.Pax.Dal.IDeviceInfoInvoker, SytaRen.Pax")]
		long GetUsageCount (int p0);

	}
}
