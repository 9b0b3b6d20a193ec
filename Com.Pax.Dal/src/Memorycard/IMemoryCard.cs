using System;

namespace Com.Pax.Dal.Memorycard
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']"
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardAT88SC102", "", "Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker")]
	public interface ICardAT88SC102 : global::Com.Pax.Dal.Memorycard.IMemoryCard, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='blockErWrite' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("blockErWrite", "(I)V", "GetBlockErWrite_IHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void BlockErWrite (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='eraseAZSL2' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("eraseAZSL2", "(I[B)V", "GetEraseAZSL2_IarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void EraseAZSL2 (int p0, byte[] p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='fusePGM' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("fusePGM", "(I)V", "GetFusePGM_IHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void FusePGM (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='powerOff' and count(parameter)=0]"
		[global::Android.Runtime.Register ("powerOff", "()V", "GetPowerOffHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void PowerOff ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='powerOn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("powerOn", "()V", "GetPowerOnHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void PowerOn ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='readString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("readString", "(II)[B", "GetReadString_IIHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		byte[] ReadString (int p0, int p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void Reset ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='updateSC' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("updateSC", "([B)V", "GetUpdateSC_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void UpdateSC (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='verifySC' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("verifySC", "([B)V", "GetVerifySC_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void VerifySC (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='writeAZSL1' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeAZSL1", "(II[B)V", "GetWriteAZSL1_IIarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void WriteAZSL1 (int p0, int p1, byte[] p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='writeAZSL2' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeAZSL2", "(II[B)V", "GetWriteAZSL2_IIarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void WriteAZSL2 (int p0, int p1, byte[] p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='writeCPZ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeCPZ", "([B)V", "GetWriteCPZ_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void WriteCPZ (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='writeEC2' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeEC2", "([B)V", "GetWriteEC2_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void WriteEC2 (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='writeEZ1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeEZ1", "([B)V", "GetWriteEZ1_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void WriteEZ1 (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='writeEZ2' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeEZ2", "([B)V", "GetWriteEZ2_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void WriteEZ2 (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='writeIZ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeIZ", "([B)V", "GetWriteIZ_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void WriteIZ (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC102']/method[@name='writeMTZ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeMTZ", "([B)V", "GetWriteMTZ_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC102Invoker, SytaRen.Pax")]
		void WriteMTZ (byte[] p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']"
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardAT88SC153", "", "Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker")]
	public interface ICardAT88SC153 : global::Com.Pax.Dal.Memorycard.IMemoryCard, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker, SytaRen.Pax")]
		void Close ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']/method[@name='cryptoF2_153' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("cryptoF2_153", "([B[B[B)Lcom/pax/dal/entity/QInfo;", "GetCryptoF2_153_arrayBarrayBarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.QInfo CryptoF2_153 (byte[] p0, byte[] p1, byte[] p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']/method[@name='initAuth' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("initAuth", "([B)V", "GetInitAuth_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker, SytaRen.Pax")]
		void InitAuth (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()[B", "GetOpenHandler:Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker, SytaRen.Pax")]
		byte[] Open ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']/method[@name='progEEPROM' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("progEEPROM", "(BI[B)V", "GetProgEEPROM_BIarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker, SytaRen.Pax")]
		void ProgEEPROM (sbyte p0, int p1, byte[] p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']/method[@name='progFuse' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("progFuse", "(B)V", "GetProgFuse_BHandler:Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker, SytaRen.Pax")]
		void ProgFuse (sbyte p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']/method[@name='readEEPROM' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("readEEPROM", "(BII)[B", "GetReadEEPROM_BIIHandler:Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker, SytaRen.Pax")]
		byte[] ReadEEPROM (sbyte p0, int p1, int p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']/method[@name='readFuse' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readFuse", "()B", "GetReadFuseHandler:Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker, SytaRen.Pax")]
		sbyte ReadFuse ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']/method[@name='verifyAuth' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("verifyAuth", "([B)V", "GetVerifyAuth_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker, SytaRen.Pax")]
		void VerifyAuth (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC153']/method[@name='verifySC' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("verifySC", "(II[B)V", "GetVerifySC_IIarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC153Invoker, SytaRen.Pax")]
		void VerifySC (int p0, int p1, byte[] p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']"
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardAT88SC1608", "", "Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker")]
	public interface ICardAT88SC1608 : global::Com.Pax.Dal.Memorycard.IMemoryCard, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		void Close ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='cryptoF2' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("cryptoF2", "([B[B[B)Lcom/pax/dal/entity/QInfo;", "GetCryptoF2_arrayBarrayBarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.QInfo CryptoF2 (byte[] p0, byte[] p1, byte[] p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='initAuth' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("initAuth", "([B)V", "GetInitAuth_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		void InitAuth (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()[B", "GetOpenHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		byte[] Open ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='progConfigZone' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("progConfigZone", "(I[B)V", "GetProgConfigZone_IarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		void ProgConfigZone (int p0, byte[] p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='progFuse' and count(parameter)=0]"
		[global::Android.Runtime.Register ("progFuse", "()V", "GetProgFuseHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		void ProgFuse ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='progUserZone' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("progUserZone", "(I[B)V", "GetProgUserZone_IarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		void ProgUserZone (int p0, byte[] p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='readConfigZone' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("readConfigZone", "(II)[B", "GetReadConfigZone_IIHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		byte[] ReadConfigZone (int p0, int p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='readFuse' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readFuse", "()B", "GetReadFuseHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		sbyte ReadFuse ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='readUserZone' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("readUserZone", "(II)[B", "GetReadUserZone_IIHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		byte[] ReadUserZone (int p0, int p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='setUserZone' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setUserZone", "(I)V", "GetSetUserZone_IHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		void SetUserZone (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='verifyAuth' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("verifyAuth", "([B)V", "GetVerifyAuth_arrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		void VerifyAuth (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardAT88SC1608']/method[@name='verifySC' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("verifySC", "(II[B)V", "GetVerifySC_IIarrayBHandler:Com.Pax.Dal.Memorycard.ICardAT88SC1608Invoker, SytaRen.Pax")]
		void VerifySC (int p0, int p1, byte[] p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']"
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardSle4428", "", "Com.Pax.Dal.Memorycard.ICardSle4428Invoker")]
	public interface ICardSle4428 : global::Com.Pax.Dal.Memorycard.IMemoryCard, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		void Close ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='editPin' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("editPin", "([B)V", "GetEditPin_arrayBHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		void EditPin (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='editPinCounter' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("editPinCounter", "(B)V", "GetEditPinCounter_BHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		void EditPinCounter (sbyte p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='iccInit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("iccInit", "()[B", "GetIccInitHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		byte[] IccInit ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()V", "GetOpenHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		void Open ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='readPinCounter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readPinCounter", "()B", "GetReadPinCounterHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		sbyte ReadPinCounter ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='readWithPB' and count(parameter)=2 and parameter[1][@type='short'] and parameter[2][@type='short']]"
		[global::Android.Runtime.Register ("readWithPB", "(SS)[B", "GetReadWithPB_SSHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		byte[] ReadWithPB (short p0, short p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='readWithoutPB' and count(parameter)=2 and parameter[1][@type='short'] and parameter[2][@type='short']]"
		[global::Android.Runtime.Register ("readWithoutPB", "(SS)[B", "GetReadWithoutPB_SSHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		byte[] ReadWithoutPB (short p0, short p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()[B", "GetResetHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		byte[] Reset ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='setPB' and count(parameter)=3 and parameter[1][@type='short'] and parameter[2][@type='short'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("setPB", "(SS[B)V", "GetSetPB_SSarrayBHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		void SetPB (short p0, short p1, byte[] p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='verifyPin' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("verifyPin", "([B)V", "GetVerifyPin_arrayBHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		void VerifyPin (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='writeWithPB' and count(parameter)=3 and parameter[1][@type='short'] and parameter[2][@type='short'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeWithPB", "(SS[B)V", "GetWriteWithPB_SSarrayBHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		void WriteWithPB (short p0, short p1, byte[] p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4428']/method[@name='writeWithoutPB' and count(parameter)=3 and parameter[1][@type='short'] and parameter[2][@type='short'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeWithoutPB", "(SS[B)V", "GetWriteWithoutPB_SSarrayBHandler:Com.Pax.Dal.Memorycard.ICardSle4428Invoker, SytaRen.Pax")]
		void WriteWithoutPB (short p0, short p1, byte[] p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4442']"
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/ICardSle4442", "", "Com.Pax.Dal.Memorycard.ICardSle4442Invoker")]
	public interface ICardSle4442 : global::Com.Pax.Dal.Memorycard.IMemoryCard, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4442']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Pax.Dal.Memorycard.ICardSle4442Invoker, SytaRen.Pax")]
		void Close ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4442']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()V", "GetOpenHandler:Com.Pax.Dal.Memorycard.ICardSle4442Invoker, SytaRen.Pax")]
		void Open ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4442']/method[@name='readMMem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("readMMem", "(II)[B", "GetReadMMem_IIHandler:Com.Pax.Dal.Memorycard.ICardSle4442Invoker, SytaRen.Pax")]
		byte[] ReadMMem (int p0, int p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4442']/method[@name='readProMMem' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readProMMem", "()[B", "GetReadProMMemHandler:Com.Pax.Dal.Memorycard.ICardSle4442Invoker, SytaRen.Pax")]
		byte[] ReadProMMem ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4442']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()[B", "GetResetHandler:Com.Pax.Dal.Memorycard.ICardSle4442Invoker, SytaRen.Pax")]
		byte[] Reset ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4442']/method[@name='updateSc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("updateSc", "([B)V", "GetUpdateSc_arrayBHandler:Com.Pax.Dal.Memorycard.ICardSle4442Invoker, SytaRen.Pax")]
		void UpdateSc (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4442']/method[@name='verifySc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("verifySc", "([B)V", "GetVerifySc_arrayBHandler:Com.Pax.Dal.Memorycard.ICardSle4442Invoker, SytaRen.Pax")]
		void VerifySc (byte[] p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4442']/method[@name='writeMMem' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeMMem", "(II[B)V", "GetWriteMMem_IIarrayBHandler:Com.Pax.Dal.Memorycard.ICardSle4442Invoker, SytaRen.Pax")]
		void WriteMMem (int p0, int p1, byte[] p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='ICardSle4442']/method[@name='writeProMMem' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeProMMem", "(II[B)V", "GetWriteProMMem_IIarrayBHandler:Com.Pax.Dal.Memorycard.ICardSle4442Invoker, SytaRen.Pax")]
		void WriteProMMem (int p0, int p1, byte[] p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='IMemoryCard']"
	[global::Android.Runtime.Register ("com/pax/dal/memorycard/IMemoryCard", "", "Com.Pax.Dal.Memorycard.IMemoryCardInvoker")]
	public interface IMemoryCard : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.memorycard']/interface[@name='IMemoryCard']/method[@name='setSlot' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("setSlot", "(B)V", "GetSetSlot_BHandler:Com.Pax.Dal.Memorycard.IMemoryCardInvoker, SytaRen.Pax")]
		void SetSlot (sbyte p0);
	}
}
