/*
 * Binds a Java magnetic-stripe reader with Open, Close and Reset calls, an IsSwiped query, and
 * Read, which returns a TrackData entity.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	[Register ("com/pax/dal/IMag", "", "Com.Pax.Dal.IMagInvoker")]
	public interface IMag : IJavaObject, IDisposable {
		bool IsSwiped { [Register ("isSwiped", "()Z", "GetIsSwipedHandler:Com.Pax.Dal.IMagInvoker, SytaRen.Pax")] get; }

		[Register ("close", "()V", "GetCloseHandler:Com.Pax.Dal.IMagInvoker, SytaRen.Pax")]
		void Close ();

		[Register ("open", "()V", "GetOpenHandler:Com.Pax.Dal.IMagInvoker, SytaRen.Pax")]
		void Open ();

		/// <summary>
		/// The "()L...TrackData;" signature means the Java read method takes no arguments and
		/// returns the TrackData entity object.
		/// </summary>
		[Register ("read", "()Lcom/pax/dal/entity/TrackData;", "GetReadHandler:Com.Pax.Dal.IMagInvoker, SytaRen.Pax")]
		Com.Pax.Dal.Entity.TrackData Read ();

		[Register ("reset", "()V", "GetResetHandler:Com.Pax.Dal.IMagInvoker, SytaRen.Pax")]
		void Reset ();
	}

}
