using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Device_requests.Display;
using Com.Ixdara.Vim.Api.Device_requests.Input;
using Com.Ixdara.Vim.Api.Device_requests.Print;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TransactionResultListener']"
	[Register ("com/ixdara/vim/api/listeners/TransactionResultListener", "", "Com.Ixdara.Vim.Api.Listeners.ITransactionResultListenerInvoker")]
	public partial interface ITransactionResultListener : IDisplayRequestListener, IJavaObject, IDisposable, IInputRequestListener, IPrintRequestListener, IResultListener, ITimeoutListener
	{
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TransactionResultListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.TransactionFailureResult']]"
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/TransactionFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_TransactionFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.ITransactionResultListenerInvoker, NordicDroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.TransactionFailureResult p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TransactionResultListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.TransactionResult']]"
		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/TransactionResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_TransactionResult_Handler:Com.Ixdara.Vim.Api.Listeners.ITransactionResultListenerInvoker, NordicDroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.TransactionResult p0);

	}
}
