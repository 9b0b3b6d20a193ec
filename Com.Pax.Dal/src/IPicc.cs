namespace Com.Pax.Dal
{
	using System;
	using Android.Runtime;

	/// <summary>Java interface wrapper for com/pax/dal/IPicc.  
	/// </summary>
	/// <java-name>
	/// com/pax/dal/IPicc
	/// </java-name>
	[global::Android.Runtime.Register ("com/pax/dal/IPicc", "", "Com.Pax.Dal.IPiccInvoker")]
	public interface IPicc : global::System.IDisposable, global::Android.Runtime.IJavaObject {
		
		/// <summary>
		///  The use of other interfaces of contactless RF after the completion of the end to call the interface,
		///  And to release the resources, turn off the RF carrier power, saving power.
		/// </summary>
		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		void Close ();

		/// <summary>
		///  Execute APDU instructions (such as at commands, etc.) for other instructions that do not require a mode (M1, etc.).
		/// </summary>
		/// <returns>
		///  Returns the byte array of the RF response byte or NULL when the failure occurs.
		///  First half byte represents the error code of the library function from 0x10 to 0x1F; the second half of the byte for the RF module of error code,
		///  E.g. ISO14443-3 protocol error code, returns (byte) sw1 sw2.
		/// </returns>
		/// <java-name>
		/// cmdExchange
		/// </java-name>
		[global::Android.Runtime.Register ("cmdExchange", "([BI)[B", "GetCmdExchange_arrayBIHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		byte[] CmdExchange (byte[] p0, int p1);
		
		/// <summary>
		///  This method is deprecated, please do card detection separately.
		///  Execute the card action.
		///  Note: When using , this method must be completed before resetting the card (returning to the ATR State).
		/// </summary>
		/// <returns>
		///  Return non-null for Type A or B Type card, null for failure (ie, no map is read).
		///  If the card is of type A , the return is attached behind the com.pax.dal.entity.EPiccType.INTERNAL_RFID
		///  A 2-byte array is the ATQA with SAK behind, The first is the ATQA and the last one is the SAK.
		/// </returns>
		/// <java-name>
		/// detect
		/// </java-name>
		[global::Android.Runtime.Register ("detect", "(B)Lcom/pax/dal/entity/PiccCardInfo;", "GetDetect_BHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.PiccCardInfo Detect (sbyte p0);
		
		/// <summary>
		///  This method is deprecated, please do card detection separately.
		///  Execute the card action.
		///  Note: When using , this method must be completed before resetting the card (returning to the ATR State).
		/// </summary>
		/// <returns>
		///  Return non-null for Type A or B Type card, null for failure (ie, no map is read).
		///  If the card is of type A , the return is attached behind the com.pax.dal.entity.EPiccType.INTERNAL_RFID
		///  A 2-byte array is the ATQA with SAK behind, The first is the ATQA and the last one is the SAK.
		/// </returns>
		/// <java-name>
		/// detect
		/// </java-name>
		[global::Android.Runtime.Register ("detect", "(Lcom/pax/dal/entity/EDetectMode;)Lcom/pax/dal/entity/PiccCardInfo;", "GetDetect_Lcom_pax_dal_entity_EDetectMode_Handler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.PiccCardInfo Detect (global::Com.Pax.Dal.Entity.EDetectMode p0);
		
		/// <summary>
		///  FELICA card initialization: speed synchronization (automatic) and polling (according to the speed of 212K / 424K FELICA Polling command),
		///  must be performed when the execution of APDU commands on the FELICA card or non-FELICA card polling judgment method.
		/// </summary>
		/// <java-name>
		/// initFelica
		/// </java-name>
		[global::Android.Runtime.Register ("initFelica", "(BB)V", "GetInitFelica_BBHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		void InitFelica (sbyte p0, sbyte p1);

		/// <java-name>
		/// isoCommand
		/// </java-name>
		[global::Android.Runtime.Register ("isoCommand", "(B[B)[B", "GetIsoCommand_BarrayBHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		byte[] IsoCommand (sbyte p0, byte[] p1);
		
		/// <summary>
		///  Separate mode APDU command processing, the user does not need to pay attention to the details of the card interface.
		///  Note: If a card reset has been executed, the com.pax.dal.entity.ApduSendInfo apduSend argument cannot contain ATR request header 4 as well as FELICA SLOT parameter
		/// </summary>
		/// <java-name>
		/// isoCommandByApdu
		/// </java-name>
		[global::Android.Runtime.Register ("isoCommandByApdu", "(BLcom/pax/dal/entity/ApduSendInfo;)Lcom/pax/dal/entity/ApduRespInfo;", "GetIsoCommandByApdu_BLcom_pax_dal_entity_ApduSendInfo_Handler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.ApduRespInfo IsoCommandByApdu (sbyte p0, global::Com.Pax.Dal.Entity.ApduSendInfo p1);
		
		/// <summary>
		///  Read M1 card authentication
		/// </summary>
		/// <java-name>
		/// m1Auth
		/// </java-name>
		[global::Android.Runtime.Register ("m1Auth", "(Lcom/pax/dal/entity/EM1KeyType;B[B[B)V", "GetM1Auth_Lcom_pax_dal_entity_EM1KeyType_BarrayBarrayBHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		void M1Auth (global::Com.Pax.Dal.Entity.EM1KeyType p0, sbyte p1, byte[] p2, byte[] p3);
		
		/// <summary>
		///  Wallet (M1) Value. Block Wallet Manipulation
		/// </summary>
		/// <java-name>
		/// m1Operate
		/// </java-name>
		[global::Android.Runtime.Register ("m1Operate", "(Lcom/pax/dal/entity/EM1OperateType;B[BB)V", "GetM1Operate_Lcom_pax_dal_entity_EM1OperateType_BarrayBBHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		void M1Operate (global::Com.Pax.Dal.Entity.EM1OperateType p0, sbyte p1, byte[] p2, sbyte p3);
		
		/// <summary>
		///  Read data (M1)
		/// </summary>
		/// <java-name>
		/// m1Read
		/// </java-name>
		[global::Android.Runtime.Register ("m1Read", "(B)[B", "GetM1Read_BHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		byte[] M1Read (sbyte p0);
		
		/// <summary>
		///  Write data (M1)
		/// </summary>
		/// <java-name>
		/// m1Write
		/// </java-name>
		[global::Android.Runtime.Register ("m1Write", "(B[B)V", "GetM1Write_BarrayBHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		void M1Write (sbyte p0, byte[] p1);
		
		/// <summary>
		///  After each startup, you must call the open (), to conduct the system initialization RF module.
		///  1）Use the instructions of M1, FELICA, Wallet (Sec. 3.2.5), STARTPICC, STOPPICC is the first step.
		///  2）Do the contactless card test before long term use.
		/// </summary>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register ("open", "()V", "GetOpenHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		void Open ();
		
		/// <summary>
		///  Get Rf Parameters
		/// </summary>
		/// <java-name>
		/// readParam
		/// </java-name>
		[global::Android.Runtime.Register ("readParam", "()Lcom/pax/dal/entity/PiccPara;", "GetReadParamHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Entity.PiccPara ReadParam ();
		
		/// <summary>
		///  The user determines when to quit the card, such as detecting the existence of a user's interface, the click and hold key UI and so on.
		///  This function need to use multithreading, and keep the interface state, the normal return result.
		///  If the user detects the signal of the card issue, he needs to call the function to continue the tenacity signal.
		/// </summary>
		/// <java-name>
		/// remove
		/// </java-name>
		[global::Android.Runtime.Register ("remove", "(Lcom/pax/dal/entity/EPiccRemoveMode;B)V", "GetRemove_Lcom_pax_dal_entity_EPiccRemoveMode_BHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		void Remove (global::Com.Pax.Dal.Entity.EPiccRemoveMode p0, sbyte p1);
		
		/// <summary>
		///  FELICA command (except sub-authentication) before the interface can be used for FELICA card testing (under normal circumstances do not need to be called, the system comes into effect)
		///  Set the RF driver delay (general range 300-800, about 300 heavy, 800 can read all FELICA card)
		/// </summary>
		/// <java-name>
		/// setFelicaTimeOut
		/// </java-name>
		[global::Android.Runtime.Register ("setFelicaTimeOut", "(J)V", "GetSetFelicaTimeOut_JHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		void SetFelicaTimeOut (long p0);
		
		/// <java-name>
		/// setLed
		/// </java-name>
		[global::Android.Runtime.Register ("setLed", "(B)V", "GetSetLed_BHandler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		void SetLed (sbyte p0);
		
		/// <summary>
		///  Set RF parameters
		/// </summary>
		/// <java-name>
		/// setParam
		/// </java-name>
		[global::Android.Runtime.Register ("setParam", "(Lcom/pax/dal/entity/PiccPara;)V", "GetSetParam_Lcom_pax_dal_entity_PiccPara_Handler:Com.Pax.Dal.IPiccInvoker, SytaRen.Pax")]
		void SetParam (global::Com.Pax.Dal.Entity.PiccPara p0);
	}
}
