using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TransactionStatusResultListener']"
	[Register ("com/ixdara/vim/api/listeners/TransactionStatusResultListener", "", "Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListenerInvoker")]
	public partial interface ITransactionStatusResultListener : IResultListener, IJavaObject, IDisposable, ITimeoutListener
	{
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TransactionStatusResultListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.TransactionStatusFailureResult']]"
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/TransactionStatusFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_TransactionStatusFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListenerInvoker, NordicDroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.TransactionStatusFailureResult p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TransactionStatusResultListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.TransactionStatusResult']]"
		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/TransactionStatusResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_TransactionStatusResult_Handler:Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListenerInvoker, NordicDroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.TransactionStatusResult p0);

	}
}
