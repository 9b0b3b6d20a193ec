#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Pax.Dal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']"
	[global::Android.Runtime.Register ("com/pax/dal/IDeviceInfo", DoNotGenerateAcw=true)]
	public abstract class DeviceInfo : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_BT']"
		[global::Android.Runtime.Register ("MODULE_BT")]
		public const int ModuleBt = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_CASH_BOX']"
		[global::Android.Runtime.Register ("MODULE_CASH_BOX")]
		public const int ModuleCashBox = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_CUSTOMER_DISPLAY']"
		[global::Android.Runtime.Register ("MODULE_CUSTOMER_DISPLAY")]
		public const int ModuleCustomerDisplay = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_ETHERNET']"
		[global::Android.Runtime.Register ("MODULE_ETHERNET")]
		public const int ModuleEthernet = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_FINGERPRINT_READER']"
		[global::Android.Runtime.Register ("MODULE_FINGERPRINT_READER")]
		public const int ModuleFingerprintReader = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_G_SENSOR']"
		[global::Android.Runtime.Register ("MODULE_G_SENSOR")]
		public const int ModuleGSensor = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_HDMI']"
		[global::Android.Runtime.Register ("MODULE_HDMI")]
		public const int ModuleHdmi = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_ICC']"
		[global::Android.Runtime.Register ("MODULE_ICC")]
		public const int ModuleIcc = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_ID_CARD_READER']"
		[global::Android.Runtime.Register ("MODULE_ID_CARD_READER")]
		public const int ModuleIdCardReader = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_KEYBOARD']"
		[global::Android.Runtime.Register ("MODULE_KEYBOARD")]
		public const int ModuleKeyboard = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_MAG']"
		[global::Android.Runtime.Register ("MODULE_MAG")]
		public const int ModuleMag = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_MODEM']"
		[global::Android.Runtime.Register ("MODULE_MODEM")]
		public const int ModuleModem = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_PED']"
		[global::Android.Runtime.Register ("MODULE_PED")]
		public const int ModulePed = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_PICC']"
		[global::Android.Runtime.Register ("MODULE_PICC")]
		public const int ModulePicc = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_PRINTER']"
		[global::Android.Runtime.Register ("MODULE_PRINTER")]
		public const int ModulePrinter = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.dal']/interface[@name='IDeviceInfo']/field[@name='MODULE_SM']"
		[global::Android.Runtime.Register ("MODULE_SM")]
		public const int ModuleSm = (int) 15;

		/// <summary>
		/// The module IDs above are C# constants, so their values are copied into calling
		/// assemblies when those are built, and they must equal the fields of the Java IDeviceInfo
		/// interface they are registered against. Together they cover 1 (ModuleMag) to 16
		/// (ModuleModem) with no value repeated. The internal constructor stops code outside this
		/// assembly from deriving from or creating the class.
		/// </summary>
		internal DeviceInfo ()
		{
		}
	}

	/// <summary>
	/// This class carries the same constants, inherited from DeviceInfo. The Obsolete attribute
	/// turns each use into a compiler warning pointing to DeviceInfo. Both classes map to the same
	/// Java interface name, and DoNotGenerateAcw means no Java wrapper class is produced for
	/// either.
	/// </summary>
	[global::System.Obsolete ("Use the 'DeviceInfo' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/pax/dal/IDeviceInfo", DoNotGenerateAcw=true)]
	public abstract class DeviceInfoConsts : global::Com.Pax.Dal.DeviceInfo {
		/// <summary>
		/// Private, so no instance or subclass can exist. The class only serves as a second name
		/// for the constants.
		/// </summary>
		private DeviceInfoConsts ()
		{
		}

	}
}
