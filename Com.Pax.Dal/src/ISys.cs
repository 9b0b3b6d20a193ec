/*
 * Binds a Java system-control interface. Read-only properties expose device information and the
 * state of the bars, power key and base. Date is the only property here with a setter. Methods
 * toggle the bars, keys and touch mode, manage apps, firmware and SIM selection, and trigger
 * reboot or shutdown. Every member is routed by a Java name and JNI signature through handlers on
 * the named invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	/// <summary>
	/// Java objects returned as ISys are wrapped by the invoker type named in the third Register
	/// argument.
	/// </summary>
	[global::Android.Runtime.Register ("com/pax/dal/ISys", "", "Com.Pax.Dal.ISysInvoker")]
	public interface ISys : global::Android.Runtime.IJavaObject {
		global::Com.Pax.Dal.Entity.BaseInfo BaseInfo {
			[global::Android.Runtime.Register ("getBaseInfo", "()Lcom/pax/dal/entity/BaseInfo;", "GetGetBaseInfoHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
		}

		/// <summary>
		/// Date pairs two Java methods: reading the property calls getDate, which returns a Java
		/// String, and assigning it calls setDate with the new string.
		/// </summary>
		string Date {
			[global::Android.Runtime.Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
			[global::Android.Runtime.Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] set;
		}

		string DevInterfaceVer {
			[global::Android.Runtime.Register ("getDevInterfaceVer", "()Ljava/lang/String;", "GetGetDevInterfaceVerHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
		}

		/// <summary>
		/// Java boolean getters named isX bind as read-only bool properties; ()Z means no arguments
		/// and a boolean result.
		/// </summary>
		bool IsNavigationBarEnabled {
			[global::Android.Runtime.Register ("isNavigationBarEnabled", "()Z", "GetIsNavigationBarEnabledHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
		}

		bool IsNavigationBarVisible {
			[global::Android.Runtime.Register ("isNavigationBarVisible", "()Z", "GetIsNavigationBarVisibleHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
		}

		bool IsOnBase {
			[global::Android.Runtime.Register ("isOnBase", "()Z", "GetIsOnBaseHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
		}

		bool IsPowerKeyEnabled {
			[global::Android.Runtime.Register ("isPowerKeyEnabled", "()Z", "GetIsPowerKeyEnabledHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
		}

		bool IsStatusBarEnabled {
			[global::Android.Runtime.Register ("isStatusBarEnabled", "()Z", "GetIsStatusBarEnabledHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
		}

		bool IsStatusBarVisible {
			[global::Android.Runtime.Register ("isStatusBarVisible", "()Z", "GetIsStatusBarVisibleHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
		}

		int PedMode {
			[global::Android.Runtime.Register ("getPedMode", "()I", "GetGetPedModeHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
		}

		/// <summary>
		/// The Java method returns a java.util.Map, which the binding presents as an IDictionary
		/// keyed by the ETermInfoKey enum with string values.
		/// </summary>
		global::System.Collections.Generic.IDictionary<global::Com.Pax.Dal.Entity.ETermInfoKey, string> TermInfo {
			[global::Android.Runtime.Register ("getTermInfo", "()Ljava/util/Map;", "GetGetTermInfoHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")] get;
		}

		/// <summary>
		/// The two Beep overloads share a Java name and are distinguished by JNI signature: one
		/// takes an EBeepMode and an int and returns a bool, and the other takes a single string
		/// and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("beep", "(Lcom/pax/dal/entity/EBeepMode;I)Z", "GetBeep_Lcom_pax_dal_entity_EBeepMode_IHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		bool Beep (global::Com.Pax.Dal.Entity.EBeepMode p0, int p1);


		[global::Android.Runtime.Register ("beep", "(Ljava/lang/String;)V", "GetBeep_Ljava_lang_String_Handler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void Beep (string p0);


		[global::Android.Runtime.Register ("checkPermission", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCheckPermission_Ljava_lang_String_Ljava_lang_String_Handler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		bool CheckPermission (string p0, string p1);


		[global::Android.Runtime.Register ("disableKeyEvent", "()Z", "GetDisableKeyEventHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		bool DisableKeyEvent ();


		[global::Android.Runtime.Register ("enableKeyEvent", "()Z", "GetEnableKeyEventHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		bool EnableKeyEvent ();


		[global::Android.Runtime.Register ("enableNavigationBar", "(Z)V", "GetEnableNavigationBar_ZHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void EnableNavigationBar (bool p0);


		[global::Android.Runtime.Register ("enableNavigationKey", "(Lcom/pax/dal/entity/ENavigationKey;Z)V", "GetEnableNavigationKey_Lcom_pax_dal_entity_ENavigationKey_ZHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void EnableNavigationKey (global::Com.Pax.Dal.Entity.ENavigationKey p0, bool p1);


		[global::Android.Runtime.Register ("enablePowerKey", "(Z)V", "GetEnablePowerKey_ZHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void EnablePowerKey (bool p0);


		[global::Android.Runtime.Register ("enableStatusBar", "(Z)V", "GetEnableStatusBar_ZHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void EnableStatusBar (bool p0);


		[global::Android.Runtime.Register ("getAppLogs", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetGetAppLogs_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		int GetAppLogs (string p0, string p1, string p2);


		/// <summary>
		/// (I)[B takes one int and returns a Java byte array, which arrives as a managed byte[].
		/// </summary>
		[global::Android.Runtime.Register ("getRandom", "(I)[B", "GetGetRandom_IHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		byte[] GetRandom (int p0);


		[global::Android.Runtime.Register ("getTermInfoExt", "()[B", "GetGetTermInfoExtHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		byte[] GetTermInfoExt ();


		[global::Android.Runtime.Register ("installApp", "(Ljava/lang/String;)I", "GetInstallApp_Ljava_lang_String_Handler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		int InstallApp (string p0);


		[global::Android.Runtime.Register ("isNavigationKeyEnabled", "(Lcom/pax/dal/entity/ENavigationKey;)Z", "GetIsNavigationKeyEnabled_Lcom_pax_dal_entity_ENavigationKey_Handler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		bool IsNavigationKeyEnabled (global::Com.Pax.Dal.Entity.ENavigationKey p0);


		[global::Android.Runtime.Register ("readTUSN", "()Ljava/lang/String;", "GetReadTUSNHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		string ReadTUSN ();


		[global::Android.Runtime.Register ("reboot", "()V", "GetRebootHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void Reboot ();


		/// <summary>
		/// Marked Obsolete, so callers compile with a warning but the call still binds to
		/// resetStatusBar.
		/// </summary>
		[global::Android.Runtime.Register ("resetStatusBar", "()V", "GetResetStatusBarHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		[Obsolete ("deprecated")]
		void ResetStatusBar ();


		[global::Android.Runtime.Register ("setSettingsNeedPassword", "(Z)V", "GetSetSettingsNeedPassword_ZHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void SetSettingsNeedPassword (bool p0);


		[global::Android.Runtime.Register ("showNavigationBar", "(Z)V", "GetShowNavigationBar_ZHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void ShowNavigationBar (bool p0);


		[global::Android.Runtime.Register ("showStatusBar", "(Z)V", "GetShowStatusBar_ZHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void ShowStatusBar (bool p0);


		[global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void Shutdown ();


		[global::Android.Runtime.Register ("switchSimCard", "(I)Z", "GetSwitchSimCard_IHandler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		bool SwitchSimCard (int p0);


		/// <summary>
		/// Enum-typed parameters such as ETouchMode bind to Java object references (the L...;
		/// form), not to ints.
		/// </summary>
		[global::Android.Runtime.Register ("switchTouchMode", "(Lcom/pax/dal/entity/ETouchMode;)V", "GetSwitchTouchMode_Lcom_pax_dal_entity_ETouchMode_Handler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void SwitchTouchMode (global::Com.Pax.Dal.Entity.ETouchMode p0);


		[global::Android.Runtime.Register ("uninstallApp", "(Ljava/lang/String;)I", "GetUninstallApp_Ljava_lang_String_Handler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		int UninstallApp (string p0);


		[global::Android.Runtime.Register ("updateFirmware", "(Ljava/lang/String;)I", "GetUpdateFirmware_Ljava_lang_String_Handler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		int UpdateFirmware (string p0);


		/// <summary>
		/// (Ljava/lang/String;)V: one string in and no result, so nothing is returned to the
		/// caller.
		/// </summary>
		[global::Android.Runtime.Register ("writeCSN", "(Ljava/lang/String;)V", "GetWriteCSN_Ljava_lang_String_Handler:Com.Pax.Dal.ISysInvoker, SytaRen.Pax")]
		void WriteCSN (string p0);

	}
}
