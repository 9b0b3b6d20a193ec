/*
 * Declares the Java entry points of this API as a managed interface. Each Register attribute maps
 * a method to its Java name and JNI descriptor, and it names a handler in IVimApiInvoker through
 * which Java reaches a managed implementation. Every descriptor ends in V, so no call returns a
 * value. Except for Abort, every call takes a parameters object and a listener, and the listener's
 * callbacks carry the outcome.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api {
	[Register ("com/ixdara/vim/api/VimApi", "", "Com.Ixdara.Vim.Api.IVimApiInvoker")]
	public partial interface IVimApi : IJavaObject, IDisposable {
		/// <summary>
		/// Descriptor (LAbortParameters;)V: one object argument and a void result. Unlike the other
		/// calls it takes no listener, so nothing reports back through this call.
		/// </summary>
		[Register ("abort", "(Lcom/ixdara/vim/api/parameters/AbortParameters;)V", "GetAbort_Lcom_ixdara_vim_api_parameters_AbortParameters_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, NordicDroidBind")]
		void Abort (global::Com.Ixdara.Vim.Api.Parameters.AbortParameters p0);

		/// <summary>
		/// The two object arguments follow the order in the descriptor. The text after the colon
		/// names the invoker handler and its assembly, and renaming either one breaks how managed
		/// implementations are found.
		/// </summary>
		[Register ("getCardInfo", "(Lcom/ixdara/vim/api/parameters/CardInfoParameters;Lcom/ixdara/vim/api/listeners/CardInfoResultListener;)V", "GetGetCardInfo_Lcom_ixdara_vim_api_parameters_CardInfoParameters_Lcom_ixdara_vim_api_listeners_CardInfoResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, NordicDroidBind")]
		void GetCardInfo (global::Com.Ixdara.Vim.Api.Parameters.CardInfoParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ICardInfoResultListener p1);

		/// <summary>
		/// The listener's Java type is LoginResultListener, and the managed ILoginResultListener
		/// must stay registered under that name for the descriptor to match.
		/// </summary>
		[Register ("login", "(Lcom/ixdara/vim/api/parameters/LoginParameters;Lcom/ixdara/vim/api/listeners/LoginResultListener;)V", "GetLogin_Lcom_ixdara_vim_api_parameters_LoginParameters_Lcom_ixdara_vim_api_listeners_LoginResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, NordicDroidBind")]
		void Login (global::Com.Ixdara.Vim.Api.Parameters.LoginParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ILoginResultListener p1);

		/// <summary>
		/// The names p0 and p1 carry no meaning; only the order matters, parameters first and
		/// listener second, as in the Java signature.
		/// </summary>
		[Register ("logout", "(Lcom/ixdara/vim/api/parameters/LogoutParameters;Lcom/ixdara/vim/api/listeners/LogoutResultListener;)V", "GetLogout_Lcom_ixdara_vim_api_parameters_LogoutParameters_Lcom_ixdara_vim_api_listeners_LogoutResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, NordicDroidBind")]
		void Logout (global::Com.Ixdara.Vim.Api.Parameters.LogoutParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ILogoutResultListener p1);

		/// <summary>
		/// Java implementations of this listener are wrapped by IResetContextResultListenerInvoker,
		/// whose callbacks cover success, failure, display, input, print and timeout.
		/// </summary>
		[Register ("resetContext", "(Lcom/ixdara/vim/api/parameters/ResetContextParameters;Lcom/ixdara/vim/api/listeners/ResetContextResultListener;)V", "GetResetContext_Lcom_ixdara_vim_api_parameters_ResetContextParameters_Lcom_ixdara_vim_api_listeners_ResetContextResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, NordicDroidBind")]
		void ResetContext (global::Com.Ixdara.Vim.Api.Parameters.ResetContextParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IResetContextResultListener p1);

		/// <summary>
		/// IAdminResultListener extends the display, input, print, result and timeout listeners, so
		/// a listener given here must handle device requests as well as OnSuccess and OnFailure.
		/// </summary>
		[Register ("startAdmin", "(Lcom/ixdara/vim/api/parameters/AdminParameters;Lcom/ixdara/vim/api/listeners/AdminResultListener;)V", "GetStartAdmin_Lcom_ixdara_vim_api_parameters_AdminParameters_Lcom_ixdara_vim_api_listeners_AdminResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, NordicDroidBind")]
		void StartAdmin (global::Com.Ixdara.Vim.Api.Parameters.AdminParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IAdminResultListener p1);

		/// <summary>
		/// IInputResultListener extends only the result and timeout listeners, so the listener for
		/// this call has no display, input or print request callbacks.
		/// </summary>
		[Register ("startInput", "(Lcom/ixdara/vim/api/parameters/InputParameters;Lcom/ixdara/vim/api/listeners/InputResultListener;)V", "GetStartInput_Lcom_ixdara_vim_api_parameters_InputParameters_Lcom_ixdara_vim_api_listeners_InputResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, NordicDroidBind")]
		void StartInput (global::Com.Ixdara.Vim.Api.Parameters.InputParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IInputResultListener p1);

		/// <summary>
		/// Same shape as the other calls: a ReconciliationParameters object and a
		/// ReconciliationResultListener, with a void result.
		/// </summary>
		[Register ("startReconciliation", "(Lcom/ixdara/vim/api/parameters/ReconciliationParameters;Lcom/ixdara/vim/api/listeners/ReconciliationResultListener;)V", "GetStartReconciliation_Lcom_ixdara_vim_api_parameters_ReconciliationParameters_Lcom_ixdara_vim_api_listeners_ReconciliationResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, NordicDroidBind")]
		void StartReconciliation (global::Com.Ixdara.Vim.Api.Parameters.ReconciliationParameters p0, global::Com.Ixdara.Vim.Api.Listeners.IReconciliationResultListener p1);

		/// <summary>
		/// The descriptor types must match the Java method exactly; a parameter type registered
		/// under a different Java name would make the lookup fail.
		/// </summary>
		[Register ("startTransaction", "(Lcom/ixdara/vim/api/parameters/TransactionParameters;Lcom/ixdara/vim/api/listeners/TransactionResultListener;)V", "GetStartTransaction_Lcom_ixdara_vim_api_parameters_TransactionParameters_Lcom_ixdara_vim_api_listeners_TransactionResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, NordicDroidBind")]
		void StartTransaction (global::Com.Ixdara.Vim.Api.Parameters.TransactionParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ITransactionResultListener p1);

		/// <summary>
		/// Takes a status parameters object and a listener; any status information comes back
		/// through the listener, because the method returns void.
		/// </summary>
		[Register ("transactionStatus", "(Lcom/ixdara/vim/api/parameters/TransactionStatusParameters;Lcom/ixdara/vim/api/listeners/TransactionStatusResultListener;)V", "GetTransactionStatus_Lcom_ixdara_vim_api_parameters_TransactionStatusParameters_Lcom_ixdara_vim_api_listeners_TransactionStatusResultListener_Handler:Com.Ixdara.Vim.Api.IVimApiInvoker, NordicDroidBind")]
		void TransactionStatus (global::Com.Ixdara.Vim.Api.Parameters.TransactionStatusParameters p0, global::Com.Ixdara.Vim.Api.Listeners.ITransactionStatusResultListener p1);
	}
}
