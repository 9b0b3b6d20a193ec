using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;
using Com.Ixdara.Vim.Api.Results;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='LoginResultListener']"
	[Register ("com/ixdara/vim/api/listeners/LoginResultListener", "", "Com.Ixdara.Vim.Api.Listeners.ILoginResultListenerInvoker")]
	public partial interface ILoginResultListener : IResultListener, IJavaObject, IDisposable, ITimeoutListener
	{
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='LoginResultListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.LoginFailureResult']]"
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/LoginFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_LoginFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.ILoginResultListenerInvoker, NordicDroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.LoginFailureResult p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='LoginResultListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.results.LoginResult']]"
		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/LoginResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_LoginResult_Handler:Com.Ixdara.Vim.Api.Listeners.ILoginResultListenerInvoker, NordicDroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.LoginResult p0);

	}
}
