using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Common;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TimeoutListener']"
	[Register ("com/ixdara/vim/api/listeners/TimeoutListener", "", "Com.Ixdara.Vim.Api.Listeners.ITimeoutListenerInvoker")]
	public partial interface ITimeoutListener : IJavaObject, IDisposable {
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TimeoutListener']/method[@name='onTimeout' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.common.TimeoutReason']]"
		[Register ("onTimeout", "(Lcom/ixdara/vim/api/common/TimeoutReason;)V", "GetOnTimeout_Lcom_ixdara_vim_api_common_TimeoutReason_Handler:Com.Ixdara.Vim.Api.Listeners.ITimeoutListenerInvoker, NordicDroidBind")]
		void OnTimeout (global::Com.Ixdara.Vim.Api.Common.TimeoutReason p0);
	}
}
