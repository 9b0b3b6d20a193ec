namespace Com.Pax.Dal
{
	using System;
	using Android.Runtime;

	/// <summary>Java interface wrapper for com/pax/dal/IPedTrSys.  
	/// </summary>
	/// <java-name>
	/// com/pax/dal/IPedTrSys
	/// </java-name>
	[global::Android.Runtime.Register ("com/pax/dal/IPedTrSys", "", "Com.Pax.Dal.IPedTrSysInvoker")]
	public interface IPedTrSys : global::System.IDisposable, global::Android.Runtime.IJavaObject {
		
		/// <summary>
		///  Burn in the Key Storage, and the key storage data cannot be updated afterwards (internal updates are not affected)
		/// </summary>
		/// <java-name>
		/// erase
		/// </java-name>
		[global::Android.Runtime.Register ("erase", "()V", "GetEraseHandler:Com.Pax.Dal.IPedTrSysInvoker, SytaRen.Pax")]
		void Erase ();
		
		/// <summary>
		///  generate RSA key pairs
		/// </summary>
		/// <java-name>
		/// genRsaKey
		/// </java-name>
		[global::Android.Runtime.Register ("genRsaKey", "(BBBSB)V", "GetGenRsaKey_BBBSBHandler:Com.Pax.Dal.IPedTrSysInvoker, SytaRen.Pax")]
		void GenRsaKey (sbyte p0, sbyte p1, sbyte p2, short p3, sbyte p4);
		
		/// <summary>
		///  Read terminal RSA certificate
		/// </summary>
		/// <java-name>
		/// readRsaCert
		/// </java-name>
		[global::Android.Runtime.Register ("readRsaCert", "()[B", "GetReadRsaCertHandler:Com.Pax.Dal.IPedTrSysInvoker, SytaRen.Pax")]
		byte[] ReadRsaCert ();
		
		/// <java-name>
		/// readRsaPubKey
		/// </java-name>
		[global::Android.Runtime.Register ("readRsaPubKey", "()Lcom/pax/dal/entity/RSAKeyInfo;", "GetReadRsaPubKeyHandler:Com.Pax.Dal.IPedTrSysInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.RSAKeyInfo ReadRsaPubKey ();
		
		/// <summary>
		///  Enciphered Storage Use SHA-256 algorithm
		/// </summary>
		/// <java-name>
		/// writeKeyEncryptedRsa
		/// </java-name>
		[global::Android.Runtime.Register ("writeKeyEncryptedRsa", "([BIII[B[B[B)V", "GetWriteKeyEncryptedRsa_arrayBIIIarrayBarrayBarrayBHandler:Com.Pax.Dal.IPedTrSysInvoker, SytaRen.Pax")]
		void WriteKeyEncryptedRsa (byte[] p0, int p1, int p2, int p3, byte[] p4, byte[] p5, byte[] p6);
		
		/// <summary>
		///  write RSA certificate
		/// </summary>
		/// <java-name>
		/// writeRsaCert
		/// </java-name>
		[global::Android.Runtime.Register ("writeRsaCert", "([B)V", "GetWriteRsaCert_arrayBHandler:Com.Pax.Dal.IPedTrSysInvoker, SytaRen.Pax")]
		void WriteRsaCert (byte[] p0);
		
		/// <java-name>
		/// writeRsaProtectKey
		/// </java-name>
		[global::Android.Runtime.Register ("writeRsaProtectKey", "(Lcom/pax/dal/entity/RSAKeyInfo;)V", "GetWriteRsaProtectKey_Lcom_pax_dal_entity_RSAKeyInfo_Handler:Com.Pax.Dal.IPedTrSysInvoker, SytaRen.Pax")]
		void WriteRsaProtectKey (global::Com.Pax.Dal.Entity.RSAKeyInfo p0);
	}
}
