/*
 * Binds a Java keypad interface. IsHit and Key query key state through Java getters, while Clear
 * and SetMute are forwarded to Java.
 */
using System;
using Android.Runtime;

namespace Com.Pax.Dal {
	[Register ("com/pax/dal/IKeyBoard", "", "Com.Pax.Dal.IKeyBoardInvoker")]
	public interface IKeyBoard : IJavaObject, IDisposable {
		[Register ("clear", "()V", "GetClearHandler:Com.Pax.Dal.IKeyBoardInvoker, SytaRen.Pax")]
		void Clear ();

		bool IsHit { [Register ("isHit", "()Z", "GetIsHitHandler:Com.Pax.Dal.IKeyBoardInvoker, SytaRen.Pax")] get; }

		/// <summary>
		/// The key arrives as an EKeyCode enum object from Java's getKey.
		/// </summary>
		Com.Pax.Dal.Entity.EKeyCode Key { [Register ("getKey", "()Lcom/pax/dal/entity/EKeyCode;", "GetGetKeyHandler:Com.Pax.Dal.IKeyBoardInvoker, SytaRen.Pax")] get; }

		[Register ("setMute", "(Z)V", "GetSetMute_ZHandler:Com.Pax.Dal.IKeyBoardInvoker, SytaRen.Pax")]
		void SetMute (bool p0);
	}

}
