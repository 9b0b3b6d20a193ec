using System;
using Android.Runtime;

using Com.Ixdara.Vim.Api.Events;

namespace Com.Ixdara.Vim.Api.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimApiListener']"
	[Register ("com/ixdara/vim/api/listeners/VimApiListener", "", "Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker")]
	public partial interface IVimApiListener : IJavaObject, IDisposable {
		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimApiListener']/method[@name='onBarcodeScanEvent' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.BarcodeScanEvent']]"
		[Register ("onBarcodeScanEvent", "(Lcom/ixdara/vim/api/events/BarcodeScanEvent;)V", "GetOnBarcodeScanEvent_Lcom_ixdara_vim_api_events_BarcodeScanEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker, NordicDroidBind")]
		void OnBarcodeScanEvent (global::Com.Ixdara.Vim.Api.Events.BarcodeScanEvent p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimApiListener']/method[@name='onCardEvent' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.CardEvent']]"
		[Register ("onCardEvent", "(Lcom/ixdara/vim/api/events/CardEvent;)V", "GetOnCardEvent_Lcom_ixdara_vim_api_events_CardEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker, NordicDroidBind")]
		void OnCardEvent (global::Com.Ixdara.Vim.Api.Events.CardEvent p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimApiListener']/method[@name='onCommunicationErrorEvent' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.CommunicationErrorEvent']]"
		[Register ("onCommunicationErrorEvent", "(Lcom/ixdara/vim/api/events/CommunicationErrorEvent;)V", "GetOnCommunicationErrorEvent_Lcom_ixdara_vim_api_events_CommunicationErrorEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker, NordicDroidBind")]
		void OnCommunicationErrorEvent (global::Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimApiListener']/method[@name='onConnectionChangedEvent' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.ConnectionChangedEvent']]"
		[Register ("onConnectionChangedEvent", "(Lcom/ixdara/vim/api/events/ConnectionChangedEvent;)V", "GetOnConnectionChangedEvent_Lcom_ixdara_vim_api_events_ConnectionChangedEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker, NordicDroidBind")]
		void OnConnectionChangedEvent (global::Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent p0);

		// Metadata.xml XPath conditional xref: path="/api/package[@name='com.ixdara.vim.api.listeners']/interface[@name='VimApiListener']/method[@name='onTerminalMaintenanceEvent' and count(parameter)=1 and parameter[1][@type='com.ixdara.vim.api.events.MaintenanceEvent']]"
		[Register ("onTerminalMaintenanceEvent", "(Lcom/ixdara/vim/api/events/MaintenanceEvent;)V", "GetOnTerminalMaintenanceEvent_Lcom_ixdara_vim_api_events_MaintenanceEvent_Handler:Com.Ixdara.Vim.Api.Listeners.IVimApiListenerInvoker, NordicDroidBind")]
		void OnTerminalMaintenanceEvent (global::Com.Ixdara.Vim.Api.Events.MaintenanceEvent p0);
	}
}
