/*
 * Binds a Java card interface that is marked Obsolete both as a type and on each member, so any
 * use of it compiles with warnings. Each call takes a leading int. The read calls return byte
 * arrays; the verify, update and write calls take byte arrays and return nothing.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/pax/dal/ISle4442", "", "Com.Pax.Dal.ISle4442Invoker")]
	public interface ISle4442 : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Because the Obsolete attribute carries no error flag, calls still compile and only raise
		/// warnings.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("sle4442Close", "(I)V", "GetSle4442Close_IHandler:Com.Pax.Dal.ISle4442Invoker, SytaRen.Pax")]
		void Sle4442Close (int p0);

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("sle4442Open", "(I)V", "GetSle4442Open_IHandler:Com.Pax.Dal.ISle4442Invoker, SytaRen.Pax")]
		void Sle4442Open (int p0);

		/// <summary>
		/// (III)[B means three int arguments and a Java byte[] result, which binds to a managed
		/// byte[].
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("sle4442ReadMMem", "(III)[B", "GetSle4442ReadMMem_IIIHandler:Com.Pax.Dal.ISle4442Invoker, SytaRen.Pax")]
		byte[] Sle4442ReadMMem (int p0, int p1, int p2);


		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("sle4442ReadProMMem", "(I)[B", "GetSle4442ReadProMMem_IHandler:Com.Pax.Dal.ISle4442Invoker, SytaRen.Pax")]
		byte[] Sle4442ReadProMMem (int p0);

		/// <summary>
		/// Attribute order has no effect here; Register and Obsolete apply the same way whichever
		/// comes first.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442Reset", "(I)[B", "GetSle4442Reset_IHandler:Com.Pax.Dal.ISle4442Invoker, SytaRen.Pax")]
		[Obsolete ("deprecated")]
		byte[] Sle4442Reset (int p0);


		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("sle4442UpdateSc", "(I[B)V", "GetSle4442UpdateSc_IarrayBHandler:Com.Pax.Dal.ISle4442Invoker, SytaRen.Pax")]
		void Sle4442UpdateSc (int p0, byte[] p1);


		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("sle4442VerifySc", "(I[B)V", "GetSle4442VerifySc_IarrayBHandler:Com.Pax.Dal.ISle4442Invoker, SytaRen.Pax")]
		void Sle4442VerifySc (int p0, byte[] p1);


		[global::Android.Runtime.Register ("sle4442WriteMMem", "(III[B)V", "GetSle4442WriteMMem_IIIarrayBHandler:Com.Pax.Dal.ISle4442Invoker, SytaRen.Pax")]
		[Obsolete ("deprecated")]
		void Sle4442WriteMMem (int p0, int p1, int p2, byte[] p3);


		/// <summary>
		/// This method shares the (III[B)V signature with Sle4442WriteMMem, so the two are told
		/// apart only by their Java method names.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("sle4442WriteProMMem", "(III[B)V", "GetSle4442WriteProMMem_IIIarrayBHandler:Com.Pax.Dal.ISle4442Invoker, SytaRen.Pax")]
		void Sle4442WriteProMMem (int p0, int p1, int p2, byte[] p3);

	}
}
