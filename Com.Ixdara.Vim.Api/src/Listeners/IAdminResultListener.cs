/*
 * Listener for the admin operation. Besides OnSuccess and OnFailure it inherits display, input,
 * print, result and timeout callbacks, so an implementation must also handle device requests
 * raised during the operation.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/AdminResultListener", "", "Com.Ixdara.Vim.Api.Listeners.IAdminResultListenerInvoker")]
	public partial interface IAdminResultListener : IDisplayRequestListener, IJavaObject, IDisposable, IInputRequestListener, IPrintRequestListener, IResultListener, ITimeoutListener {
		/// <summary>
		/// Java passes an AdminFailureResult. The handler named after the colon lives in
		/// IAdminResultListenerInvoker.
		/// </summary>
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/AdminFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_AdminFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.IAdminResultListenerInvoker, NordicDroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.AdminFailureResult p0);

		/// <summary>
		/// Overloads on the result type, so OnSuccess and OnFailure stay separate methods in Java
		/// as well.
		/// </summary>
		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/AdminResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_AdminResult_Handler:Com.Ixdara.Vim.Api.Listeners.IAdminResultListenerInvoker, NordicDroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.AdminResult p0);
	}
}
