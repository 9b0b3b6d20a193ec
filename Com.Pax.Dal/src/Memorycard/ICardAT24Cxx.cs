/*
 * Binds a Java memory-card interface that extends IMemoryCard rather than IJavaObject directly.
 * Open takes an int and a signed byte, Read takes two ints and returns a byte array, Write sends
 * an int and a byte array, and Close takes nothing.
 */
using Android.Runtime;

namespace Com.Pax.Dal.Memorycard {
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardAT24Cxx", "", "Com.Pax.Dal.Memorycard.ICardAT24CxxInvoker")]
	public interface ICardAT24Cxx : global::Com.Pax.Dal.Memorycard.IMemoryCard {


		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Pax.Dal.Memorycard.ICardAT24CxxInvoker, SytaRen.Pax")]
		void Close ();


		/// <summary>
		/// (IB)V decodes as an int and a Java byte, hence the sbyte parameter, with no return
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("open", "(IB)V", "GetOpen_IBHandler:Com.Pax.Dal.Memorycard.ICardAT24CxxInvoker, SytaRen.Pax")]
		void Open (int p0, sbyte p1);


		[global::Android.Runtime.Register ("read", "(II)[B", "GetRead_IIHandler:Com.Pax.Dal.Memorycard.ICardAT24CxxInvoker, SytaRen.Pax")]
		byte[] Read (int p0, int p1);


		[global::Android.Runtime.Register ("write", "(I[B)V", "GetWrite_IarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT24CxxInvoker, SytaRen.Pax")]
		void Write (int p0, byte[] p1);

	}
}
