/*
 * Binds a Java class marked obsolete that hands out a device-access object. The static Instance
 * property calls Java's getInstance on every read. GetDal passes an Android Context to Java's
 * getDal and wraps the interface it returns. Calls go through the shared peer members, which find
 * methods by name-and-signature strings rather than by IDs held in fields. The n_GetDal handler
 * and its lazily built delegate carry calls made from Java into a managed override of GetDal.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.Neptunelite.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.neptunelite.api']/class[@name='DALProxyClient']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/pax/neptunelite/api/DALProxyClient", DoNotGenerateAcw=true)]
	public partial class DALProxyClient : global::Java.Lang.Object {

		/// <summary>
		/// Peer members keyed by the Java class name. Unlike the interface invokers, ThresholdClass
		/// here is this declared class, not one instance's runtime class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pax/neptunelite/api/DALProxyClient", typeof (DALProxyClient));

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
		/// Used by the runtime to wrap an existing Java object; transfer states whether the
		/// reference is taken over.
		/// </summary>
		protected DALProxyClient (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.neptunelite.api']/class[@name='DALProxyClient']/method[@name='getInstance' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public static unsafe global::Com.Pax.Neptunelite.Api.DALProxyClient Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/pax/neptunelite/api/DALProxyClient;", "GetGetInstanceHandler")]
			get {
				// The id joins the method name and JNI signature with a dot, which is the form the
				// static-method lookup expects.
				const string __id = "getInstance.()Lcom/pax/neptunelite/api/DALProxyClient;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each read makes a new Java call, and the returned local reference becomes owned
				// by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Api.DALProxyClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDal_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetDal_Landroid_content_Context_Handler ()
		{
			if (cb_getDal_Landroid_content_Context_ is null)
				cb_getDal_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDal_Landroid_content_Context_);
			return cb_getDal_Landroid_content_Context_;
		}

		/// <summary>
		/// context! only silences the nullable warning; a null Java context still reaches GetDal as
		/// null.
		/// </summary>
		static IntPtr n_GetDal_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Pax.Neptunelite.Api.DALProxyClient __this = global::Java.Lang.Object.GetObject<global::Com.Pax.Neptunelite.Api.DALProxyClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDal (context!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.neptunelite.api']/class[@name='DALProxyClient']/method[@name='getDal' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Obsolete ("deprecated")]
		[Register ("getDal", "(Landroid/content/Context;)Lcom/pax/dal/IDAL;", "GetGetDal_Landroid_content_Context_Handler")]
		public unsafe virtual global::Com.Pax.Dal.IDAL? GetDal (global::Android.Content.Context? context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The peer members pick virtual or non-virtual dispatch from the managed type of this.
			// A managed subclass whose GetDal override calls the base method therefore reaches
			// Java's getDal instead of looping back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDal.(Landroid/content/Context;)Lcom/pax/dal/IDAL;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.Dal.IDAL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

#pragma warning restore 1591
