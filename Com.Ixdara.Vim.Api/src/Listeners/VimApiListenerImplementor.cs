/*
 * Turns VimApiListener callbacks into .NET-style events. A Java-visible implementor object
 * receives each of the five callbacks and forwards it to a matching EventHandler field. Each event
 * object is wrapped in an EventArgs type of its own, with the sender given at construction. A
 * callback that arrives with no handler attached is dropped, and __IsEmpty reports whether any
 * handler is attached at all.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Com.Ixdara.Vim.Api.Events;


namespace Com.Ixdara.Vim.Api.Listeners
{
	/// <summary>
	/// Carries a barcode scan event to handlers; P0 returns the object given to the constructor.
	/// </summary>
	public class BarcodeScanEventEventArgs : global::System.EventArgs
	{
		public BarcodeScanEventEventArgs (Com.Ixdara.Vim.Api.Events.BarcodeScanEvent p0)
		{
			this.p0 = p0;
		}
		Com.Ixdara.Vim.Api.Events.BarcodeScanEvent p0;
		public Com.Ixdara.Vim.Api.Events.BarcodeScanEvent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries a card event to handlers through P0.
	/// </summary>
	public class CardEventEventArgs : global::System.EventArgs
	{
		public CardEventEventArgs (Com.Ixdara.Vim.Api.Events.CardEvent p0)
		{
			this.p0 = p0;
		}
		Com.Ixdara.Vim.Api.Events.CardEvent p0;
		public Com.Ixdara.Vim.Api.Events.CardEvent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries a communication error event to handlers through P0.
	/// </summary>
	public class CommunicationErrorEventEventArgs : global::System.EventArgs
	{
		public CommunicationErrorEventEventArgs (Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent p0)
		{
			this.p0 = p0;
		}
		Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent p0;
		public Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries a connection change event to handlers through P0.
	/// </summary>
	public class ConnectionChangedEventEventArgs : global::System.EventArgs
	{
		public ConnectionChangedEventEventArgs (Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent p0)
		{
			this.p0 = p0;
		}
		Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent p0;
		public Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Wraps a MaintenanceEvent for the terminal maintenance callback; P0 returns it as given.
	/// </summary>
	public class TerminalMaintenanceEventEventArgs : global::System.EventArgs
	{
		public TerminalMaintenanceEventEventArgs (Com.Ixdara.Vim.Api.Events.MaintenanceEvent p0)
		{
			this.p0 = p0;
		}
		Com.Ixdara.Vim.Api.Events.MaintenanceEvent p0;
		public Com.Ixdara.Vim.Api.Events.MaintenanceEvent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Paired with a Java class of the registered name, so Java code sees an ordinary listener
	/// object whose calls arrive in the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/ixdara/vim/api/listeners/VimApiListenerImplementor")]
	internal sealed class IVimApiListenerImplementor : Java.Lang.Object, global::Com.Ixdara.Vim.Api.Listeners.IVimApiListener
	{

		/// <summary>
		/// Passed as the sender argument to every handler, in place of this implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// Starts the Java instance through its no-argument constructor, and TransferLocalRef hands
		/// the resulting local reference to this wrapper. FinishCreateInstance then completes
		/// construction on that handle before sender is stored.
		/// </summary>
		public IVimApiListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ixdara/vim/api/listeners/VimApiListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnBarcodeScanEvent (Com.Ixdara.Vim.Api.Events.BarcodeScanEvent p0)
		{
			// Copying the field into a local first means a handler removed between the null check
			// and the call cannot cause a null invocation.
			var __h = OnBarcodeScanEventHandler;
			if (__h != null)
				__h (this.sender, new BarcodeScanEventEventArgs (p0));
		}

		/// <summary>
		/// Multicast field: each handler combined into it runs for every barcode event, in the
		/// order added.
		/// </summary>
		public EventHandler<BarcodeScanEventEventArgs> OnBarcodeScanEventHandler;

		public void OnCardEvent (Com.Ixdara.Vim.Api.Events.CardEvent p0)
		{
			var __h = OnCardEventHandler;
			if (__h != null)
				__h (this.sender, new CardEventEventArgs (p0));
		}

		public EventHandler<CardEventEventArgs> OnCardEventHandler;

		public void OnCommunicationErrorEvent (Com.Ixdara.Vim.Api.Events.CommunicationErrorEvent p0)
		{
			var __h = OnCommunicationErrorEventHandler;
			if (__h != null)
				__h (this.sender, new CommunicationErrorEventEventArgs (p0));
		}

		public EventHandler<CommunicationErrorEventEventArgs> OnCommunicationErrorEventHandler;

		public void OnConnectionChangedEvent (Com.Ixdara.Vim.Api.Events.ConnectionChangedEvent p0)
		{
			var __h = OnConnectionChangedEventHandler;
			if (__h != null)
				__h (this.sender, new ConnectionChangedEventEventArgs (p0));
		}

		public EventHandler<ConnectionChangedEventEventArgs> OnConnectionChangedEventHandler;

		public void OnTerminalMaintenanceEvent (Com.Ixdara.Vim.Api.Events.MaintenanceEvent p0)
		{
			var __h = OnTerminalMaintenanceEventHandler;
			// With no handler attached, the maintenance event is silently ignored, like every
			// other callback here.
			if (__h != null)
				__h (this.sender, new TerminalMaintenanceEventEventArgs (p0));
		}

		public EventHandler<TerminalMaintenanceEventEventArgs> OnTerminalMaintenanceEventHandler;

		/// <summary>
		/// True only when all five handler fields are null; a single remaining handler on any event
		/// makes it false, and value itself must not be null.
		/// </summary>
		internal static bool __IsEmpty (IVimApiListenerImplementor value)
		{
			return value.OnBarcodeScanEventHandler == null && value.OnCardEventHandler == null && value.OnCommunicationErrorEventHandler == null && value.OnConnectionChangedEventHandler == null && value.OnTerminalMaintenanceEventHandler == null;
		}
	}

}
