/*
 * Managed wrapper for a Java enum class. Only the class lookup is bound, so this type reaches no
 * enum constant or method, and its values arrive as wrappers around Java objects.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/DocumentType", DoNotGenerateAcw=true)]
	public sealed class DocumentType : global::Java.Lang.Enum {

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
		/// Internal, so code outside this assembly cannot wrap handles as this type directly; the
		/// runtime uses it when a Java value of the enum is marshalled.
		/// </summary>
		internal DocumentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ixdara/vim/api/common/DocumentType", typeof (DocumentType));
	}
}
