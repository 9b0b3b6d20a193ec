using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Device_requests.Display;
using Com.Ixdara.Vim.Api.Device_requests.Input;
using Com.Ixdara.Vim.Api.Device_requests.Print;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='ReconciliationResultListener']"
	[Register ("com/ixdara/vim/api/listeners/ReconciliationResultListener", "", "Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListenerInvoker")]
	public partial interface IReconciliationResultListener : IDisplayRequestListener, IJavaObject, IDisposable, IInputRequestListener, IPrintRequestListener, IResultListener, ITimeoutListener {
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='ReconciliationResultListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.ReconciliationFailureResult']]"
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/ReconciliationFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_ReconciliationFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListenerInvoker, NordicDroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.ReconciliationFailureResult p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='ReconciliationResultListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.ReconciliationResult']]"
		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/ReconciliationResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_ReconciliationResult_Handler:Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListenerInvoker, NordicDroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.ReconciliationResult p0);

	}
}
