using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Events;
using Java.Util;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TerminalConnectListener']"
	[Register ("com/ixdara/vim/api/listeners/TerminalConnectListener", "", "Com.Ixdara.Vim.Api.Listeners.ITerminalConnectListenerInvoker")]
	public partial interface ITerminalConnectListener : IEventListener, IJavaObject, IDisposable
	{
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='TerminalConnectListener']/method[@name='onTerminalConnect' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.TerminalConnectEvent']]"
		[Register ("onTerminalConnect", "(Lcom/ixdara/vim/api/events/TerminalConnectEvent;)V", "GetOnTerminalConnect_Lcom_ixdara_vim_api_events_TerminalConnectEvent_Handler:Com.Ixdara.Vim.Api.Listeners.ITerminalConnectListenerInvoker, NordicDroidBind")]
		void OnTerminalConnect (global::Com.Ixdara.Vim.Api.Events.TerminalConnectEvent p0);

	}
}
