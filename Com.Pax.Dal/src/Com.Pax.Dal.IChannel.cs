using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal']/interface[@name='IChannel']"
	[Register ("com/pax/dal/IChannel", "", "Com.Pax.Dal.IChannelInvoker")]
	public interface IChannel : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IChannel']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "GetDisableHandler:Com.Pax.Dal.IChannelInvoker, SytaRen.Pax")]
		void Disable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IChannel']/method[@name='enable' and count(parameter)=0]"
		[Register ("enable", "()V", "GetEnableHandler:Com.Pax.Dal.IChannelInvoker, SytaRen.Pax")]
		void Enable ();

		/// <summary>
		/// Read-only from .NET: only the Java getter isEnabled is bound, and its JNI return type Z
		/// is a Java boolean. The IChannelInvoker named in the interface's Register attribute
		/// forwards the call to Java.
		/// </summary>
		bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal']/interface[@name='IChannel']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Pax.Dal.IChannelInvoker, SytaRen.Pax")]
			get;
		}

	}

}
