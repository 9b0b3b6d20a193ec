using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='LogoutResultListener']"
	[Register ("com/ixdara/vim/api/listeners/LogoutResultListener", "", "Com.Ixdara.Vim.Api.Listeners.ILogoutResultListenerInvoker")]
	public partial interface ILogoutResultListener : IResultListener, IJavaObject, IDisposable, ITimeoutListener
	{
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='LogoutResultListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.LogoutFailureResult']]"
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/LogoutFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_LogoutFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.ILogoutResultListenerInvoker, NordicDroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.LogoutFailureResult p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='LogoutResultListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.LogoutResult']]"
		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/LogoutResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_LogoutResult_Handler:Com.Ixdara.Vim.Api.Listeners.ILogoutResultListenerInvoker, NordicDroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.LogoutResult p0);

	}
}
