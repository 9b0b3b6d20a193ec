using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Device_requests.Display;
using Com.Ixdara.Vim.Api.Device_requests.Input;
using Com.Ixdara.Vim.Api.Device_requests.Print;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='ResetContextResultListener']"
	[Register ("com/ixdara/vim/api/listeners/ResetContextResultListener", "", "Com.Ixdara.Vim.Api.Listeners.IResetContextResultListenerInvoker")]
	public partial interface IResetContextResultListener : IDisplayRequestListener, IJavaObject, IDisposable, IInputRequestListener, IPrintRequestListener, IResultListener, ITimeoutListener {
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='ResetContextResultListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.ResetContextFailureResult']]"
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/ResetContextFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_ResetContextFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.IResetContextResultListenerInvoker, NordicDroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.ResetContextFailureResult p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='ResetContextResultListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.ResetContextResult']]"
		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/ResetContextResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_ResetContextResult_Handler:Com.Ixdara.Vim.Api.Listeners.IResetContextResultListenerInvoker, NordicDroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.ResetContextResult p0);

	}
}
