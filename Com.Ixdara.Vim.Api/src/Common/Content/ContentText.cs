/*
 * Managed wrapper for an existing Java class, so that Java instances of it can be passed into
 * managed code. Each property reads its class handle or type from the shared _members table. No
 * field or method of the Java class is bound.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Content {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/content/ContentText", DoNotGenerateAcw=true)]
	public class ContentText : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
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
		/// The runtime calls this to wrap a Java instance it already holds; transfer says whether
		/// the wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected ContentText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/content/ContentText", typeof (ContentText));
	}
}
