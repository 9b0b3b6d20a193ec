/*
 * Listener for input requests, inherited by the admin and card info listeners. Java delivers a
 * request with a receiver through OnInputRequest and reports a withdrawn request through
 * OnInputRequestAborted.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/InputRequestListener", "", "Com.Ixdara.Vim.Api.Listeners.IInputRequestListenerInvoker")]
	public partial interface IInputRequestListener : IJavaObject, IDisposable {
		/// <summary>
		/// The receiver arrives together with the data. IInputReceiver declares no members of its
		/// own, so the handle can be held or passed back to Java.
		/// </summary>
		[Register ("onInputRequest", "(Lcom/ixdara/vim/api/device_requests/input/InputRequestData;Lcom/ixdara/vim/api/device_requests/input/InputReceiver;)V", "GetOnInputRequest_Lcom_ixdara_vim_api_device_requests_input_InputRequestData_Lcom_ixdara_vim_api_device_requests_input_InputReceiver_Handler:Com.Ixdara.Vim.Api.Listeners.IInputRequestListenerInvoker, NordicDroidBind")]
		void OnInputRequest (global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestData p0, global::Com.Ixdara.Vim.Api.Device_requests.Input.IInputReceiver p1);

		/// <summary>
		/// Carries only the aborted data and no receiver.
		/// </summary>
		[Register ("onInputRequestAborted", "(Lcom/ixdara/vim/api/device_requests/input/InputRequestAbortedData;)V", "GetOnInputRequestAborted_Lcom_ixdara_vim_api_device_requests_input_InputRequestAbortedData_Handler:Com.Ixdara.Vim.Api.Listeners.IInputRequestListenerInvoker, NordicDroidBind")]
		void OnInputRequestAborted (global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestAbortedData p0);
	}
}
