/*
 * Listener for the card info operation. It extends the same display, input, print, result and
 * timeout listeners as the admin listener, so device requests can reach it as well as the final
 * result.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Listeners {
	[Register ("com/ixdara/vim/api/listeners/CardInfoResultListener", "", "Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListenerInvoker")]
	public partial interface ICardInfoResultListener : IDisplayRequestListener, IJavaObject, IDisposable, IInputRequestListener, IPrintRequestListener, IResultListener, ITimeoutListener {
		/// <summary>
		/// The JNI descriptor names CardInfoFailureResult, and the managed parameter type must stay
		/// registered under that Java name.
		/// </summary>
		[Register ("onFailure", "(Lcom/ixdara/vim/api/results/CardInfoFailureResult;)V", "GetOnFailure_Lcom_ixdara_vim_api_results_CardInfoFailureResult_Handler:Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListenerInvoker, NordicDroidBind")]
		void OnFailure (global::Com.Ixdara.Vim.Api.Results.CardInfoFailureResult p0);

		/// <summary>
		/// Called with a CardInfoResult; the handler lookup goes through
		/// ICardInfoResultListenerInvoker.
		/// </summary>
		[Register ("onSuccess", "(Lcom/ixdara/vim/api/results/CardInfoResult;)V", "GetOnSuccess_Lcom_ixdara_vim_api_results_CardInfoResult_Handler:Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListenerInvoker, NordicDroidBind")]
		void OnSuccess (global::Com.Ixdara.Vim.Api.Results.CardInfoResult p0);
	}
}
