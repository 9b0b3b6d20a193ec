/*
 * Turns the listener's Java callbacks into .NET events. Each OnComplete or onIdRead call is passed
 * to the matching delegate field when one is attached. The sender is the object captured at
 * construction. The read result travels in onIdReadEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	public class onIdReadEventArgs : global::System.EventArgs {

		public onIdReadEventArgs (global::Com.Pax.Dal.Entity.IDReadResult p0)
		{
			this.p0 = p0;
		}
		global::Com.Pax.Dal.Entity.IDReadResult p0;
		public global::Com.Pax.Dal.Entity.IDReadResult P0 {
			get { return p0; }
		}
	}
	[global::Android.Runtime.RegisterAttribute ("mono/com/pax/dal/IIDReader_IDReadListenerImplementor")]
	internal sealed class IIDReaderDReadListenerImplementor : global::Java.Lang.Object, global::Com.Pax.Dal.IIDReaderDReadListener {
		object sender;

		public IIDReaderDReadListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pax/dal/IIDReader_IDReadListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
#pragma warning disable 0169
		public EventHandler OnCompleteHandler;
#pragma warning restore 0169
		public void OnComplete ()
		{
			// The delegate is copied to a local first, so a handler removed between the null check
			// and the call cannot cause a null invocation.
			var __h = OnCompleteHandler;
			if (__h != null)
				__h (this.sender, new System.EventArgs ());
		}

		public EventHandler<onIdReadEventArgs> onIdReadHandler;
		public void onIdRead (global::Com.Pax.Dal.Entity.IDReadResult p0)
		{
			var __h = onIdReadHandler;
			if (__h != null)
				__h (this.sender, new onIdReadEventArgs (p0));
		}

		/// <summary>
		/// True when neither handler is set, so an instance with no subscribers can be recognised.
		/// </summary>
		internal static bool __IsEmpty (IIDReaderDReadListenerImplementor value)
		{
			return value.OnCompleteHandler == null && value.onIdReadHandler == null;
		}
	}
}
