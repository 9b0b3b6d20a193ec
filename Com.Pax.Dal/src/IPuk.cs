/*
 * Binds a Java interface with two calls keyed by a signed byte: one reads back a PukInfo entity,
 * and the other writes a byte array.
 */
using Android.Runtime;

namespace Com.Pax.Dal {
	[global::Android.Runtime.Register ("com/pax/dal/IPuk", "", "Com.Pax.Dal.IPukInvoker")]
	public interface IPuk : global::Android.Runtime.IJavaObject {


		[global::Android.Runtime.Register ("readPuk", "(B)Lcom/pax/dal/entity/PukInfo;", "GetReadPuk_BHandler:Com.Pax.Dal.IPukInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.PukInfo ReadPuk (sbyte p0);


		[global::Android.Runtime.Register ("writePuk", "(B[B)V", "GetWritePuk_BarrayBHandler:Com.Pax.Dal.IPukInvoker, SytaRen.Pax")]
		void WritePuk (sbyte p0, byte[] p1);

	}
}
