/*
 * Exposes two values from a Java class as C# constants, so reading them needs no JNI call. The
 * class also has a public constructor that creates a real Java instance through the peer members.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Neptunelite.Api {
	[global::Android.Runtime.Register ("com/pax/neptunelite/api/Constants", DoNotGenerateAcw=true)]
	public partial class Constants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.neptunelite.api']/class[@name='Constants']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "20180208";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pax.neptunelite.api']/class[@name='Constants']/field[@name='VERSION_SUB']"
		[Register ("VERSION_SUB")]
		public const int VersionSub = (int) 0;
		/// <summary>
		/// Peer members for the Java class; only the constructor and the threshold properties use
		/// them, since the constants are compiled into callers.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pax/neptunelite/api/Constants", typeof (Constants));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected Constants (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pax.neptunelite.api']/class[@name='Constants']/constructor[@name='Constants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Handle is already set when this object is built as the peer of an existing Java
			// instance; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type of this, which
			// may be a subclass. SetHandle then takes ownership of the local reference.
			// FinishCreateInstance runs the ()V constructor. The handle is attached before that
			// last step so that this object already has its Java peer when the constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}

#pragma warning restore 1591
