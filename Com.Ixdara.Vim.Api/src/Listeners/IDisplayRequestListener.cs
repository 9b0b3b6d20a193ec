/*
 * Single-callback listener that the admin, card info and reset context listeners inherit; Java
 * calls OnDisplayRequest with a DisplayRequestData object.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/DisplayRequestListener", "", "Com.Ixdara.Vim.Api.Listeners.IDisplayRequestListenerInvoker")]
	public partial interface IDisplayRequestListener : IJavaObject, IDisposable {
		/// <summary>
		/// Descriptor (LDisplayRequestData;)V, so it returns nothing to Java.
		/// </summary>
		[Register ("onDisplayRequest", "(Lcom/ixdara/vim/api/device_requests/display/DisplayRequestData;)V", "GetOnDisplayRequest_Lcom_ixdara_vim_api_device_requests_display_DisplayRequestData_Handler:Com.Ixdara.Vim.Api.Listeners.IDisplayRequestListenerInvoker, NordicDroidBind")]
		void OnDisplayRequest (global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayRequestData p0);
	}
}
