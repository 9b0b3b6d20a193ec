/*
 * Binds a Java probe interface and its nested listener. Start passes a listener that Java later
 * calls with OnProbeItem for each pair of strings, OnFinish, or OnFailure with an int. Stop takes
 * no arguments. Results and Status can be read as properties at any time, since the interface sets
 * no call order.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	[global::Android.Runtime.Register ("com/pax/dal/IWifiProbe", "", "Com.Pax.Dal.IWifiProbeInvoker")]
	public interface IWifiProbe : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The Java getter returns a java.util.List, which the binding exposes as an IList of
		/// strings.
		/// </summary>
		global::System.Collections.Generic.IList<string> Results {
			[global::Android.Runtime.Register ("getResults", "()Ljava/util/List;", "GetGetResultsHandler:Com.Pax.Dal.IWifiProbeInvoker, SytaRen.Pax")] get;
		}

		int Status {
			[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler:Com.Pax.Dal.IWifiProbeInvoker, SytaRen.Pax")] get;
		}

		[global::Android.Runtime.Register ("start", "(Lcom/pax/dal/IWifiProbe$ProbeListener;)V", "GetStart_Lcom_pax_dal_IWifiProbe_ProbeListener_Handler:Com.Pax.Dal.IWifiProbeInvoker, SytaRen.Pax")]
		void Start (global::Com.Pax.Dal.IWifiProbeProbeListener p0);


		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Com.Pax.Dal.IWifiProbeInvoker, SytaRen.Pax")]
		void Stop ();

	}

	/// <summary>
	/// The Java nested type IWifiProbe$ProbeListener is bound under the concatenated name
	/// IWifiProbeProbeListener; Java reaches a managed implementation through the handlers on the
	/// named invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/pax/dal/IWifiProbe$ProbeListener", "", "Com.Pax.Dal.IWifiProbeProbeListenerInvoker")]
	public interface IWifiProbeProbeListener : global::Android.Runtime.IJavaObject {


		[global::Android.Runtime.Register ("onFailure", "(I)V", "GetOnFailure_IHandler:Com.Pax.Dal.IWifiProbeProbeListenerInvoker, SytaRen.Pax")]
		void OnFailure (int p0);


		[global::Android.Runtime.Register ("onFinish", "()V", "GetOnFinishHandler:Com.Pax.Dal.IWifiProbeProbeListenerInvoker, SytaRen.Pax")]
		void OnFinish ();


		[global::Android.Runtime.Register ("onProbeItem", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnProbeItem_Ljava_lang_String_Ljava_lang_String_Handler:Com.Pax.Dal.IWifiProbeProbeListenerInvoker, SytaRen.Pax")]
		void OnProbeItem (string p0, string p1);

	}
}
