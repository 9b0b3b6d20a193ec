namespace Com.Pax.Dal
{
	using System;
	using Android.Runtime;

	/// <summary>Java interface wrapper for com/pax/dal/IPed.  
	/// </summary>
	/// <java-name>
	/// com/pax/dal/IPed
	/// </java-name>
	[global::Android.Runtime.Register ("com/pax/dal/IPed", "", "Com.Pax.Dal.IPedInvoker")]
	public interface IPed : global::System.IDisposable, global::Android.Runtime.IJavaObject {
		
		/// <summary>
		///  Retrieve the serial number of the device.
		/// </summary>
		/// <returns>
		///  The serial number
		/// </returns>
		/// <java-name>
		/// getSN
		/// </java-name>
		string SN {
			// The registration sits on the getter, not on the property, because Java has no
			// properties: reading SN calls the Java method getSN. The signature
			// "()Ljava/lang/String;" means no arguments and a java.lang.String result, and it must
			// match the Java method exactly or the lookup fails at runtime. The third part names a
			// static handler on Com.Pax.Dal.IPedInvoker in the SytaRen.Pax assembly, so renaming
			// that type, its handler or the assembly breaks the binding.
			[global::Android.Runtime.Register ("getSN", "()Ljava/lang/String;", "GetGetSNHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")] get;
		}
		
		/// <summary>
		///  Retrieve the version number of the OS
		/// </summary>
		/// <returns>
		///   Version number
		/// </returns>
		/// <java-name>
		/// getVersion
		/// </java-name>
		string Version {
			// Like SN, this getter maps to a Java method, here getVersion, with the same
			// no-argument, String-returning signature. The Java name, signature and connector
			// string are looked up by exact text, so each must change together with the Java side
			// and the invoker it names.
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")] get;
		}
		
		/// <summary>
		///  Execute RSA decryption using the Personal RSA secret key.
		/// </summary>
		/// <java-name>
		/// RSARecover
		/// </java-name>
		[global::Android.Runtime.Register ("RSARecover", "(B[B)Lcom/pax/dal/entity/RSARecoverInfo;", "GetRSARecover_BarrayBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.RSARecoverInfo RSARecover (sbyte p0, byte[] p1);
		
		/// <summary>
		///  Executing SM2 decryption
		/// </summary>
		/// <java-name>
		/// SM2Recover
		/// </java-name>
		[global::Android.Runtime.Register ("SM2Recover", "(B[BLcom/pax/dal/entity/ECryptOperate;)[B", "GetSM2Recover_BarrayBLcom_pax_dal_entity_ECryptOperate_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] SM2Recover (sbyte p0, byte[] p1, global::Com.Pax.Dal.Entity.ECryptOperate p2);
		
		/// <summary>
		///  Use SM2 to do the checking
		/// </summary>
		/// <java-name>
		/// SM2Sign
		/// </java-name>
		[global::Android.Runtime.Register ("SM2Sign", "(BB[B[B)[B", "GetSM2Sign_BBarrayBarrayBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] SM2Sign (sbyte p0, sbyte p1, byte[] p2, byte[] p3);
		
		/// <summary>
		///  SM2 signature checking
		/// </summary>
		/// <java-name>
		/// SM2Verify
		/// </java-name>
		[global::Android.Runtime.Register ("SM2Verify", "(B[B[B[B)V", "GetSM2Verify_BarrayBarrayBarrayBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void SM2Verify (sbyte p0, byte[] p1, byte[] p2, byte[] p3);

		/// <java-name>
		/// SM3
		/// </java-name>
		[global::Android.Runtime.Register ("SM3", "([BB)[B", "GetSM3_arrayBBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] SM3 (byte[] p0, sbyte p1);
		
		/// <summary>
		///  Execute SM4 encryption and decryption (unlike the DES / TDES, SM4 KeyID is 0 ~ 99)
		/// </summary>
		/// <java-name>
		/// SM4
		/// </java-name>
		[global::Android.Runtime.Register ("SM4", "(B[B[BLcom/pax/dal/entity/ECryptOperate;Lcom/pax/dal/entity/ECryptOpt;)[B", "GetSM4_BarrayBarrayBLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] SM4 (sbyte p0, byte[] p1, byte[] p2, global::Com.Pax.Dal.Entity.ECryptOperate p3, global::Com.Pax.Dal.Entity.ECryptOpt p4);
		
		/// <summary>
		///  Currently only applicable to MP10
		///  Perform the 128-bit AES encryption (the key can only be ROOT, TMK)
		/// </summary>
		/// <java-name>
		/// calcAes
		/// </java-name>
		[global::Android.Runtime.Register ("calcAes", "(B[B[BLcom/pax/dal/entity/ECryptOperate;Lcom/pax/dal/entity/ECryptOpt;)[B", "GetCalcAes_BarrayBarrayBLcom_pax_dal_entity_ECryptOperate_Lcom_pax_dal_entity_ECryptOpt_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] CalcAes (sbyte p0, byte[] p1, byte[] p2, global::Com.Pax.Dal.Entity.ECryptOperate p3, global::Com.Pax.Dal.Entity.ECryptOpt p4);
		
		/// <summary>
		///  Execute the DUKPT DES, DUKPT DES is different from the old DUKPT algorithm.
		///  DES encryption is superior to the TDES performance, the key is not calculated in real time at the time of call, the KEY is pre-calculated, with a 10K storage space. Take value from the table when in use.
		///  Only used in special DUKPT requirements scene (such as calculating the Key for TR-31 binding)
		/// </summary>
		/// <java-name>
		/// calcDUKPTDes
		/// </java-name>
		[global::Android.Runtime.Register ("calcDUKPTDes", "(BB[B[BLcom/pax/dal/entity/EDUKPTDesMode;)Lcom/pax/dal/entity/DUKPTResult;", "GetCalcDUKPTDes_BBarrayBarrayBLcom_pax_dal_entity_EDUKPTDesMode_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.DUKPTResult CalcDUKPTDes (sbyte p0, sbyte p1, byte[] p2, byte[] p3, global::Com.Pax.Dal.Entity.EDUKPTDesMode p4);
		
		/// <summary>
		///  Execute 64-bit DES encryption and decryption (Key can only be MKSK, DUKPT_DES_MAC, DUKPT_DES_MAC2, DUKPT_DES_MAC3)
		/// </summary>
		/// <returns>
		///  Success if the encrypted or decrypted text is returned, Failure if the return is null
		/// </returns>
		/// <java-name>
		/// calcDes
		/// </java-name>
		[global::Android.Runtime.Register ("calcDes", "(B[B[BB)[B", "GetCalcDes_BarrayBarrayBBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] CalcDes (sbyte p0, byte[] p1, byte[] p2, sbyte p3);
		
		/// <summary>
		///  Execute the new DUKPT's DES (DUKPT_DES) encryption and decryption
		/// </summary>
		/// <returns>
		///  256-bit DES encryption and decryption returns the encrypted or decrypted text if it succeeds, returns null if it fails
		/// </returns>
		/// <java-name>
		/// calcDes
		/// </java-name>
		[global::Android.Runtime.Register ("calcDes", "(B[BLcom/pax/dal/entity/EPedDesMode;)[B", "GetCalcDes_BarrayBLcom_pax_dal_entity_EPedDesMode_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] CalcDes (sbyte p0, byte[] p1, global::Com.Pax.Dal.Entity.EPedDesMode p2);
		
		/// <java-name>
		/// cancelInput
		/// </java-name>
		[global::Android.Runtime.Register ("cancelInput", "()V", "GetCancelInputHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void CancelInput ();
		
		/// <summary>
		///  Clear the content of the current display area
		/// </summary>
		/// <java-name>
		/// clearScreen
		/// </java-name>
		[global::Android.Runtime.Register ("clearScreen", "()V", "GetClearScreenHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void ClearScreen ();
		
		/// <summary>
		///  Key storage erase
		/// </summary>
		/// <java-name>
		/// erase
		/// </java-name>
		[global::Android.Runtime.Register ("erase", "()Z", "GetEraseHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		bool Erase ();
		
		/// <summary>
		///  Generate RSA key pair (private key is stored in the KeyStorage)
		/// </summary>
		/// <java-name>
		/// genRSAKey
		/// </java-name>
		[global::Android.Runtime.Register ("genRSAKey", "(BBSB)V", "GetGenRSAKey_BBSBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void GenRSAKey (sbyte p0, sbyte p1, short p2, sbyte p3);
		
		/// <summary>
		///  Generate SM2 public private keys
		/// </summary>
		/// <java-name>
		/// genSM2KeyPair
		/// </java-name>
		[global::Android.Runtime.Register ("genSM2KeyPair", "(I)Lcom/pax/dal/entity/SM2KeyPair;", "GetGenSM2KeyPair_IHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.SM2KeyPair GenSM2KeyPair (int p0);
		
		/// <summary>
		///  Get the DUKPT Key Serial Number including the Serial Number for PIN and MAC Keys.
		/// </summary>
		/// <returns>
		///  Returns the Set Key Serial Number for success and NULL for failure
		/// </returns>
		/// <java-name>
		/// getDUKPTKsn
		/// </java-name>
		[global::Android.Runtime.Register ("getDUKPTKsn", "(B)[B", "GetGetDUKPTKsn_BHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] GetDUKPTKsn (sbyte p0);
		
		/// <summary>
		///  Currently, the DUKPT's PIN calculation is being executed (both old and new Key modes are included).
		/// </summary>
		/// <returns>
		///  Returns PinBlock and Ksn encapsulated as DUKPTResult on success, NULL on failure
		/// </returns>
		/// <java-name>
		/// getDUKPTPin
		/// </java-name>
		[global::Android.Runtime.Register ("getDUKPTPin", "(BLjava/lang/String;[BLcom/pax/dal/entity/EDUKPTPinMode;I)Lcom/pax/dal/entity/DUKPTResult;", "GetGetDUKPTPin_BLjava_lang_String_arrayBLcom_pax_dal_entity_EDUKPTPinMode_IHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.DUKPTResult GetDUKPTPin (sbyte p0, string p1, byte[] p2, global::Com.Pax.Dal.Entity.EDUKPTPinMode p3, int p4);
		
		/// <summary>
		///  This is the set of Mac Keys for the DUKPT (the old and new Key modes are included).
		/// </summary>
		/// <java-name>
		/// getDUPKTMac
		/// </java-name>
		[global::Android.Runtime.Register ("getDUPKTMac", "(B[BLcom/pax/dal/entity/EDUKPTMacMode;)Lcom/pax/dal/entity/DUKPTResult;", "GetGetDUPKTMac_BarrayBLcom_pax_dal_entity_EDUKPTMacMode_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.DUKPTResult GetDUPKTMac (sbyte p0, byte[] p1, global::Com.Pax.Dal.Entity.EDUKPTMacMode p2);
		
		/// <summary>
		///  Get the KCV of the specified Key, support DUKPT, MasterKey / Session Key.
		/// </summary>
		/// <returns>
		///  Return the KCV value on success and null on failure
		/// </returns>
		/// <java-name>
		/// getKCV
		/// </java-name>
		[global::Android.Runtime.Register ("getKCV", "(Lcom/pax/dal/entity/EPedKeyType;BB[B)[B", "GetGetKCV_Lcom_pax_dal_entity_EPedKeyType_BBarrayBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] GetKCV (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3);
		
		/// <summary>
		///  This is the algorithm for calculating the Mac on X9.19 with the support of ANSI 9.9 algorithm.
		/// </summary>
		/// <returns>
		///  Returns the Mac value if successful, returns NULL if failed
		/// </returns>
		/// <java-name>
		/// getMac
		/// </java-name>
		[global::Android.Runtime.Register ("getMac", "(B[BLcom/pax/dal/entity/EPedMacMode;)[B", "GetGetMac_BarrayBLcom_pax_dal_entity_EPedMacMode_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] GetMac (sbyte p0, byte[] p1, global::Com.Pax.Dal.Entity.EPedMacMode p2);
		
		/// <summary>
		///  Get the Mac value for SM4 algorithm
		/// </summary>
		/// <returns>
		///  Return the calculated Mac value if it succeeds, return null if fails
		/// </returns>
		/// <java-name>
		/// getMacSM
		/// </java-name>
		[global::Android.Runtime.Register ("getMacSM", "(B[B[BB)[B", "GetGetMacSM_BarrayBarrayBBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] GetMacSM (sbyte p0, byte[] p1, byte[] p2, sbyte p3);
		
		/// <summary>
		///  Executing PIN calculations.
		/// </summary>
		/// <returns>
		///  32-bit PinBlock, the first 16 bits for the PIN block, the second 16 bits for the PIN length.
		/// </returns>
		/// <java-name>
		/// getPinBlock
		/// </java-name>
		[global::Android.Runtime.Register ("getPinBlock", "(BLjava/lang/String;[BBI)[B", "GetGetPinBlock_BLjava_lang_String_arrayBBIHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] GetPinBlock (sbyte p0, string p1, byte[] p2, sbyte p3, int p4);
		
		/// <summary>
		///  Executing PIN calculations.
		/// </summary>
		/// <returns>
		///  Returns the PinBlock value on success and null on failure
		/// </returns>
		/// <java-name>
		/// getPinBlock
		/// </java-name>
		[global::Android.Runtime.Register ("getPinBlock", "(BLjava/lang/String;[BLcom/pax/dal/entity/EPinBlockMode;I)[B", "GetGetPinBlock_BLjava_lang_String_arrayBLcom_pax_dal_entity_EPinBlockMode_IHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] GetPinBlock (sbyte p0, string p1, byte[] p2, global::Com.Pax.Dal.Entity.EPinBlockMode p3, int p4);
		
		/// <summary>
		///  Executing PIN calculation by using SM4 secret key algorithm
		/// </summary>
		/// <returns>
		///  Return the calculated PIN value if it succeeds, return null if fails
		/// </returns>
		/// <java-name>
		/// getPinBlockSM4
		/// </java-name>
		[global::Android.Runtime.Register ("getPinBlockSM4", "(BLjava/lang/String;[BLcom/pax/dal/entity/EPinBlockMode;I)[B", "GetGetPinBlockSM4_BLjava_lang_String_arrayBLcom_pax_dal_entity_EPinBlockMode_IHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] GetPinBlockSM4 (sbyte p0, string p1, byte[] p2, global::Com.Pax.Dal.Entity.EPinBlockMode p3, int p4);
		
		/// <summary>
		///  This is the algorithm for generating keys based on derived keys with the support of the X9.42 algorithm.
		/// </summary>
		/// <returns>
		///  Return x9.42 to generate the Key value on success and run a null on failure
		/// </returns>
		/// <java-name>
		/// idKeyCalc
		/// </java-name>
		[global::Android.Runtime.Register ("idKeyCalc", "(B[B[BLcom/pax/dal/entity/EIdKeycCalcMode;)[B", "GetIdKeyCalc_BarrayBarrayBLcom_pax_dal_entity_EIdKeycCalcMode_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] IdKeyCalc (sbyte p0, byte[] p1, byte[] p2, global::Com.Pax.Dal.Entity.EIdKeycCalcMode p3);

		/// <java-name>
		/// incDUKPTKsn
		/// </java-name>
		[global::Android.Runtime.Register ("incDUKPTKsn", "(B)V", "GetIncDUKPTKsn_BHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void IncDUKPTKsn (sbyte p0);
		
		/// <summary>
		///  This method can only be called when PED.setInputPinListener is not called. (if set Pin, do not need to call this method)
		///  Waiting for inputting the context, the total number of charactors entered, and then return the displayed characters.
		///  Waiting time is determined by the overall timeout time set by ped.setIntervalTime (the default value is 10 seconds).
		/// </summary>
		/// <returns>
		///  Displayed character strings, when the call is canceled, the overall timeout, or other exceptions occur, null is returned.
		/// </returns>
		/// <java-name>
		/// inputStr
		/// </java-name>
		[global::Android.Runtime.Register ("inputStr", "(BBBI)Ljava/lang/String;", "GetInputStr_BBBIHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		string InputStr (sbyte p0, sbyte p1, sbyte p2, int p3);
		
		/// <summary>
		///  Read the RSA key pair
		/// </summary>
		/// <java-name>
		/// readRSAKey
		/// </java-name>
		[global::Android.Runtime.Register ("readRSAKey", "(B)Lcom/pax/dal/entity/RSAKeyInfo;", "GetReadRSAKey_BHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.RSAKeyInfo ReadRSAKey (sbyte p0);
		
		/// <summary>
		///  Set the amount to be displayed by the password input interface
		/// </summary>
		/// <java-name>
		/// setAmount
		/// </java-name>
		[global::Android.Runtime.Register ("setAmount", "(Ljava/lang/String;)V", "GetSetAmount_Ljava_lang_String_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void SetAmount (string p0);
		
		/// <summary>
		///  Set Extend mode, supports passwords from 39 to 255 bits, and is applicable to Personal's use of long PIN (such as 32 and 64 digits), not applicable to national PIN entry.
		///  Permanent settings will be retained after a power failure and will be used after power on.
		/// </summary>
		/// <java-name>
		/// setExMode
		/// </java-name>
		[global::Android.Runtime.Register ("setExMode", "(I)V", "GetSetExMode_IHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void SetExMode (int p0);
		
		/// <summary>
		///  Set the Enter key to be able to end the password input, you need to call this method every time you enter the password.
		/// </summary>
		/// <java-name>
		/// setFunctionKey
		/// </java-name>
		[global::Android.Runtime.Register ("setFunctionKey", "(Lcom/pax/dal/entity/EFuncKeyMode;)V", "GetSetFunctionKey_Lcom_pax_dal_entity_EFuncKeyMode_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void SetFunctionKey (global::Com.Pax.Dal.Entity.EFuncKeyMode p0);
		
		/// <summary>
		///  Set the password input callback, if FALSE returned, the password input interface will exit immediately when input password, so the card will not wait for the screen to time out, quickly call off the credit card. (There may be damage to the machine within 3 seconds after the call off the credit card.)
		/// </summary>
		/// <java-name>
		/// setInputPinListener
		/// </java-name>
		[global::Android.Runtime.Register ("setInputPinListener", "(Lcom/pax/dal/IPed$IPedInputPinListener;)V", "GetSetInputPinListener_Lcom_pax_dal_IPed_IPedInputPinListener_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void SetInputPinListener (global::Com.Pax.Dal.IPedPedInputPinListener p0);
		
		/// <summary>
		///  Set the overall timeout time (10 seconds by default) and return the overall number of seconds so far.
		/// </summary>
		/// <java-name>
		/// setIntervalTime
		/// </java-name>
		[global::Android.Runtime.Register ("setIntervalTime", "(II)V", "GetSetIntervalTime_IIHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void SetIntervalTime (int p0, int p1);
		
		/// <summary>
		///  Set the pin box layout keyboard.True: full screen presentation, more secure (PROS: MP200 secure landscape keyboard no "141414" during the switch to facilitate merchant implementation of quick merchants)
		/// </summary>
		/// <java-name>
		/// setKeyboardLayoutLandscape
		/// </java-name>
		[global::Android.Runtime.Register ("setKeyboardLayoutLandscape", "(Z)V", "GetSetKeyboardLayoutLandscape_ZHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void SetKeyboardLayoutLandscape (bool p0);
		
		/// <summary>
		///  Set the pin box keyboard layout is random
		/// </summary>
		/// <java-name>
		/// setKeyboardRandom
		/// </java-name>
		[global::Android.Runtime.Register ("setKeyboardRandom", "(Z)V", "GetSetKeyboardRandom_ZHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void SetKeyboardRandom (bool p0);
		
		/// <summary>
		///  set Port
		/// </summary>
		/// <java-name>
		/// setPort
		/// </java-name>
		[global::Android.Runtime.Register ("setPort", "(Lcom/pax/dal/entity/EUartPort;)V", "GetSetPort_Lcom_pax_dal_entity_EUartPort_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void SetPort (global::Com.Pax.Dal.Entity.EUartPort p0);
		
		/// <summary>
		///  set whether to display the input box
		/// </summary>
		/// <java-name>
		/// showInputBox
		/// </java-name>
		[global::Android.Runtime.Register ("showInputBox", "(ZLjava/lang/String;)V", "GetShowInputBox_ZLjava_lang_String_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void ShowInputBox (bool p0, string p1);
		
		/// <summary>
		///  Display a string at the position of " col", " row". The color is black character, white background,
		///  "col", "row" range (MP10: col of 0 to 127, row of 0 to 7; MP300 col of 0 to 159, row of 0 to 9).
		///  Notice:
		///  1、This method is usually called for the regular keyboard layout (the layout which set by ped.setKeyBoardLayoutLandscape());
		///  2、If the arithmetic keyboard layout issued horizontally is set to true using PED.setKeyboardLayoutLandscape(),
		///  Any amount of data will have a horizontal layout, but the problem is that the keyboard layout is fixed and neither refined
		///  Control over the location display where users can input data, the user is also not able to determine the location of the input box,
		///  To suppress this issue, we recommend that the use of PED.setKeyboardLayoutLandscape () to set the keyboard layout
		///  Layout is not the arithmetic and core pin the arithmetic keyboard.
		/// </summary>
		/// <java-name>
		/// showStr
		/// </java-name>
		[global::Android.Runtime.Register ("showStr", "(BBLjava/lang/String;)V", "GetShowStr_BBLjava_lang_String_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void ShowStr (sbyte p0, sbyte p1, string p2);
		
		/// <summary>
		///  Execute RSA encrypted password verification (using a clear-text password entered by the key pad)
		/// </summary>
		/// <returns>
		///  Success returns the result data packet of the device (8-byte random number + the result of RSA encrypted and decrypted), error returns null, which can call PedDevException.getSw1Sw2 () learn the cause
		/// </returns>
		/// <java-name>
		/// verifyCipherPin
		/// </java-name>
		[global::Android.Runtime.Register ("verifyCipherPin", "(BLjava/lang/String;Lcom/pax/dal/entity/RSAPinKey;BI)[B", "GetVerifyCipherPin_BLjava_lang_String_Lcom_pax_dal_entity_RSAPinKey_BIHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] VerifyCipherPin (sbyte p0, string p1, global::Com.Pax.Dal.Entity.RSAPinKey p2, sbyte p3, int p4);
		
		/// <summary>
		///  Perform verification of cold-start clear-key passwords (using ped.inputstr () input clear-password, the password may be more than 6 digits)
		/// </summary>
		/// <returns>
		///  Successfully returns the packaged data, error returns null
		/// </returns>
		/// <java-name>
		/// verifyPlainPin
		/// </java-name>
		[global::Android.Runtime.Register ("verifyPlainPin", "(BLjava/lang/String;BI)[B", "GetVerifyPlainPin_BLjava_lang_String_BIHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		byte[] VerifyPlainPin (sbyte p0, string p1, sbyte p2, int p3);
		
		/// <summary>
		///  Write the AES key (currently MP10 is only supported)
		/// </summary>
		/// <java-name>
		/// writeAesKey
		/// </java-name>
		[global::Android.Runtime.Register ("writeAesKey", "(Lcom/pax/dal/entity/EPedKeyType;BB[BLcom/pax/dal/entity/EAesCheckMode;[B)V", "GetWriteAesKey_Lcom_pax_dal_entity_EPedKeyType_BBarrayBLcom_pax_dal_entity_EAesCheckMode_arrayBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void WriteAesKey (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3, global::Com.Pax.Dal.Entity.EAesCheckMode p4, byte[] p5);
		
		/// <summary>
		///  burn keys
		/// </summary>
		/// <java-name>
		/// writeKey
		/// </java-name>
		[global::Android.Runtime.Register ("writeKey", "(Lcom/pax/dal/entity/EPedKeyType;BLcom/pax/dal/entity/EPedKeyType;B[BLcom/pax/dal/entity/ECheckMode;[B)V", "GetWriteKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_BarrayBLcom_pax_dal_entity_ECheckMode_arrayBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void WriteKey (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, global::Com.Pax.Dal.Entity.EPedKeyType p2, sbyte p3, byte[] p4, global::Com.Pax.Dal.Entity.ECheckMode p5, byte[] p6);
		
		/// <java-name>
		/// writeKeyVar
		/// </java-name>
		[global::Android.Runtime.Register ("writeKeyVar", "(Lcom/pax/dal/entity/EPedKeyType;BB[BLcom/pax/dal/entity/ECheckMode;[B)V", "GetWriteKeyVar_Lcom_pax_dal_entity_EPedKeyType_BBarrayBLcom_pax_dal_entity_ECheckMode_arrayBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void WriteKeyVar (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3, global::Com.Pax.Dal.Entity.ECheckMode p4, byte[] p5);

		/// <java-name>
		/// writeRSAKey
		/// </java-name>
		[global::Android.Runtime.Register ("writeRSAKey", "(BLcom/pax/dal/entity/RSAKeyInfo;)V", "GetWriteRSAKey_BLcom_pax_dal_entity_RSAKeyInfo_Handler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void WriteRSAKey (sbyte p0, global::Com.Pax.Dal.Entity.RSAKeyInfo p1);
		
		/// <summary>
		///  Write SM2 Cipher Key
		/// </summary>
		/// <java-name>
		/// writeSM2CipherKey
		/// </java-name>
		[global::Android.Runtime.Register ("writeSM2CipherKey", "(Lcom/pax/dal/entity/EPedKeyType;BLcom/pax/dal/entity/EPedKeyType;B[B)V", "GetWriteSM2CipherKey_Lcom_pax_dal_entity_EPedKeyType_BLcom_pax_dal_entity_EPedKeyType_BarrayBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void WriteSM2CipherKey (global::Com.Pax.Dal.Entity.EPedKeyType p0, sbyte p1, global::Com.Pax.Dal.Entity.EPedKeyType p2, sbyte p3, byte[] p4);

		/// <java-name>
		/// writeSM2Key
		/// </java-name>
		[global::Android.Runtime.Register ("writeSM2Key", "(BLcom/pax/dal/entity/EPedKeyType;[B)V", "GetWriteSM2Key_BLcom_pax_dal_entity_EPedKeyType_arrayBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void WriteSM2Key (sbyte p0, global::Com.Pax.Dal.Entity.EPedKeyType p1, byte[] p2);
		
		/// <summary>
		///  Burning SM4 plaintext key
		/// </summary>
		/// <java-name>
		/// writeTIK
		/// </java-name>
		[global::Android.Runtime.Register ("writeTIK", "(BB[B[BLcom/pax/dal/entity/ECheckMode;[B)V", "GetWriteTIK_BBarrayBarrayBLcom_pax_dal_entity_ECheckMode_arrayBHandler:Com.Pax.Dal.IPedInvoker, SytaRen.Pax")]
		void WriteTIK (sbyte p0, sbyte p1, byte[] p2, byte[] p3, global::Com.Pax.Dal.Entity.ECheckMode p4, byte[] p5);
	}
	/// <summary>Java interface wrapper for com/pax/dal/IPed$IPedInputPinListener.  
	/// </summary>
	/// <java-name>
	/// com/pax/dal/IPed$IPedInputPinListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/pax/dal/IPed$IPedInputPinListener", "", "Com.Pax.Dal.IPedPedInputPinListenerInvoker")]
	public interface IPedPedInputPinListener : global::System.IDisposable, global::Android.Runtime.IJavaObject {
		
		/// <java-name>
		/// onKeyEvent
		/// </java-name>
		[global::Android.Runtime.Register ("onKeyEvent", "(Lcom/pax/dal/entity/EKeyCode;)V", "GetOnKeyEvent_Lcom_pax_dal_entity_EKeyCode_Handler:Com.Pax.Dal.IPedPedInputPinListenerInvoker, SytaRen.Pax")]
		void OnKeyEvent (global::Com.Pax.Dal.Entity.EKeyCode p0);
	}
}
