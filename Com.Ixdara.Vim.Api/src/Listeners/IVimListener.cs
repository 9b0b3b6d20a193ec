using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Events;
using Java.Util;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimListener']"
	[Register ("com/ixdara/vim/api/listeners/VimListener", "", "Com.Ixdara.Vim.Api.Listeners.IVimListenerInvoker")]
	public partial interface IVimListener : IEventListener, IJavaObject, IDisposable {
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimListener']/method[@name='onTerminalReady' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.TerminalReadyEvent']]"
		[Register ("onTerminalReady", "(Lcom/ixdara/vim/api/events/TerminalReadyEvent;)V", "GetOnTerminalReady_Lcom_ixdara_vim_api_events_TerminalReadyEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimListenerInvoker, NordicDroidBind")]
		void OnTerminalReady (global::Com.Ixdara.Vim.Api.Events.TerminalReadyEvent p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimListener']/method[@name='onVimError' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.VimErrorEvent']]"
		[Register ("onVimError", "(Lcom/ixdara/vim/api/events/VimErrorEvent;)V", "GetOnVimError_Lcom_ixdara_vim_api_events_VimErrorEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimListenerInvoker, NordicDroidBind")]
		void OnVimError (global::Com.Ixdara.Vim.Api.Events.VimErrorEvent p0);
	}
}
