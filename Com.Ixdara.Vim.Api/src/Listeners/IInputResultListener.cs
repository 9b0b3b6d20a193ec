/*
 * Listener for the input operation's final outcome. It extends only the result and timeout
 * listeners, so it receives no display, input or print requests.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/InputResultListener", "", "Com.Ixdara.Vim.Api.Listeners.IInputResultListenerInvoker")]
	public partial interface IInputResultListener : IResultListener, IJavaObject, IDisposable, ITimeoutListener {
		/// <summary>
		/// Receives an InputFailureResult, and the handler comes from IInputResultListenerInvoker.
		/// </summary>
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/InputFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_InputFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.IInputResultListenerInvoker, NordicDroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.InputFailureResult p0);

		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/InputResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_InputResult_Handler:Com.Ixdara.Vim.Api.Listeners.IInputResultListenerInvoker, NordicDroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.InputResult p0);
	}
}
