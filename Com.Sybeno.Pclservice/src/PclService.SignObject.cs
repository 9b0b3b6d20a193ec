// The head of the nested SignObject binding (PclService.NestedClasses.cs holds its members): [Register], the callback fields
// its handlers use, the peer overrides and the constructor, as TextObject beside it has them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sybeno.Pclservice
{
	public partial class PclService
	{
		[global::Android.Runtime.Register ("com/sybeno/pclservice/PclService$SignObject", DoNotGenerateAcw=true)]
		public partial class SignObject {

			/// <summary>
			/// Hides the base class_ref, so calls made through this type resolve against the nested
			/// Java class PclService$SignObject.
			/// </summary>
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
			/// Wraps an existing Java instance. The transfer argument says whether this peer takes
			/// over the passed reference.
			/// </summary>
			protected SignObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_getWidth;
			static Delegate cb_setWidth_I;
			static Delegate cb_getXpos;
			static Delegate cb_setXpos_I;
			static Delegate cb_getYpos;
			static Delegate cb_setYpos_I;
		}
	}
}
