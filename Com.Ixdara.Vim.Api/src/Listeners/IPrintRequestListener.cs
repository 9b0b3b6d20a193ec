using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Device_requests.Print;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='PrintRequestListener']"
	[Register ("com/ixdara/vim/api/listeners/PrintRequestListener", "", "Com.Ixdara.Vim.Api.Listeners.IPrintRequestListenerInvoker")]
	public partial interface IPrintRequestListener : IJavaObject, IDisposable {
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='PrintRequestListener']/method[@name='onPrintRequest' and count(parameter)=2 and parameter[1][@type='com.ixdara.vim.api.device_requests.print.PrintRequestData'] and parameter[2][@type='com.ixdara.vim.api.device_requests.print.PrintReceiver']]"
		[Register ("onPrintRequest", "(Lcom/ixdara/vim/api/device_requests/print/PrintRequestData;Lcom/ixdara/vim/api/device_requests/print/PrintReceiver;)V", "GetOnPrintRequest_Lcom_ixdara_vim_api_device_requests_print_PrintRequestData_Lcom_ixdara_vim_api_device_requests_print_PrintReceiver_Handler:Com.Ixdara.Vim.Api.Listeners.IPrintRequestListenerInvoker, NordicDroidBind")]
		void OnPrintRequest (global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData p0, global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver p1);
	}
}
