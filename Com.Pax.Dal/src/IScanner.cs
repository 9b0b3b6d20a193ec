/*
 * Binds a Java scanner interface and the listener that its Start method takes. Open returns a bool
 * and Close returns nothing. Interval, repeat count and timeout are each set with one int, and
 * Start passes a listener on which Java later calls OnCancel, OnFinish or the read callback with a
 * string.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	[global::Android.Runtime.Register ("com/pax/dal/IScanner", "", "Com.Pax.Dal.IScannerInvoker")]
	public interface IScanner : global::Android.Runtime.IJavaObject {


		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Pax.Dal.IScannerInvoker, SytaRen.Pax")]
		void Close ();


		/// <summary>
		/// ()Z means no arguments and a Java boolean result, so Open reports its outcome as a bool,
		/// whereas Close returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("open", "()Z", "GetOpenHandler:Com.Pax.Dal.IScannerInvoker, SytaRen.Pax")]
		bool Open ();


		[global::Android.Runtime.Register ("setContinuousInterval", "(I)V", "GetSetContinuousInterval_IHandler:Com.Pax.Dal.IScannerInvoker, SytaRen.Pax")]
		void SetContinuousInterval (int p0);


		/// <summary>
		/// Unlike SetContinuousInterval and SetTimeOut, which are void, this setter's signature
		/// (I)Z returns a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setContinuousTimes", "(I)Z", "GetSetContinuousTimes_IHandler:Com.Pax.Dal.IScannerInvoker, SytaRen.Pax")]
		bool SetContinuousTimes (int p0);


		[global::Android.Runtime.Register ("setTimeOut", "(I)V", "GetSetTimeOut_IHandler:Com.Pax.Dal.IScannerInvoker, SytaRen.Pax")]
		void SetTimeOut (int p0);


		/// <summary>
		/// The listener's Java type is the nested IScanner$IScanListener; its C# binding
		/// concatenates the outer and inner names.
		/// </summary>
		[global::Android.Runtime.Register ("start", "(Lcom/pax/dal/IScanner$IScanListener;)V", "GetStart_Lcom_pax_dal_IScanner_IScanListener_Handler:Com.Pax.Dal.IScannerInvoker, SytaRen.Pax")]
		void Start (global::Com.Pax.Dal.IScannerScanListener p0);

	}

	[global::Android.Runtime.Register ("com/pax/dal/IScanner$IScanListener", "", "Com.Pax.Dal.IScannerScanListenerInvoker")]
	public interface IScannerScanListener : global::Android.Runtime.IJavaObject {


		[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler:Com.Pax.Dal.IScannerScanListenerInvoker, SytaRen.Pax")]
		void OnCancel ();


		[global::Android.Runtime.Register ("onFinish", "()V", "GetOnFinishHandler:Com.Pax.Dal.IScannerScanListenerInvoker, SytaRen.Pax")]
		void OnFinish ();


		/// <summary>
		/// Java invokes onRead with one string, and the Register mapping delivers that call to the
		/// managed method onScannerRead; the connector name follows the C# method name.
		/// </summary>
		[global::Android.Runtime.Register ("onRead", "(Ljava/lang/String;)V", "GetonScannerRead_Ljava_lang_String_Handler:Com.Pax.Dal.IScannerScanListenerInvoker, SytaRen.Pax")]
		void onScannerRead (string p0);

	}
}
