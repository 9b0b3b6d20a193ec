/*
 * Turns PrintRequestListener callbacks into a .NET event: a Java peer object that, when
 * OnPrintRequest is called, wraps both arguments in PrintRequestEventArgs and invokes Handler with
 * the stored sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixdara.Vim.Api.Listeners
{
	public class PrintRequestEventArgs : global::System.EventArgs
	{
				/// <summary>
				/// Only stores the two callback arguments, unchanged, for the handler to read
				/// through P0 and P1.
				/// </summary>
				public PrintRequestEventArgs (global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData p0, global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData p0;

		public global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData P0 {
			get { return p0;}
		}

		global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver p1;

		public global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver P1 {
			get { return p1;}
		}
	}

	[global::Android.Runtime.Register ("mono/com/ixdara/vim/api/listeners/PrintRequestListenerImplementor")]
	sealed class IPrintRequestListenerImplementor : global::Java.Lang.Object, global::Com.Ixdara.Vim.Api.Listeners.IPrintRequestListener
	{
		object sender;

		/// <summary>
		/// Creates the Java-side peer with its no-argument constructor and takes over the returned
		/// local reference. FinishCreateInstance then completes the construction on that handle,
		/// and only afterwards is sender stored.
		/// </summary>
		public IPrintRequestListenerImplementor (object sender) : base (
			unchecked ((global::System.IntPtr) global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ixdara/vim/api/listeners/PrintRequestListenerImplementor", "()V")),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		/// <summary>
		/// Public delegate field rather than an event; it stays null until a handler is assigned.
		/// </summary>
		public global::System.EventHandler<global::Com.Ixdara.Vim.Api.Listeners.PrintRequestEventArgs> Handler;

		public void OnPrintRequest (global::Com.Ixdara.Vim.Api.Device_requests.Print.PrintRequestData p0, global::Com.Ixdara.Vim.Api.Device_requests.Print.IPrintReceiver p1)
		{
			// Copying Handler first means a handler removed between the null check and the call is
			// still invoked once rather than causing a null invocation; with no handler the
			// request is ignored.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PrintRequestEventArgs (p0, p1));
		}

		/// <summary>
		/// True once no handler is attached; value itself must not be null.
		/// </summary>
		internal static bool __IsEmpty (IPrintRequestListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
