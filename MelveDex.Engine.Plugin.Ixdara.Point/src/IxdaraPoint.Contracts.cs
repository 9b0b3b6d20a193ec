/*
 * Declares the plugin's internal contracts: a holder for an entry code, a MAC with its label and a
 * counter, a cryptography service that passes data as Base64 strings, and three enums of command,
 * function and element names. Only declarations live here. The data-access layer takes
 * ICryptoService as a parameter for its encrypted request path.
 */
using System.Threading.Tasks;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.PaymentManagement;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
	internal interface IIxdaraPoint
	{
		string EntryCode { get; set; }
		string MAC { get; set; }
		int MacCounter { get; set; }
		string MacLabel { get; set; }
		int IncrAndReturnCounter();
		string CalculateMacOfCounterReturnBase64String(string counter);
	}

	/// <summary>
	/// Every member except key generation is synchronous. The DAL calls
	/// EncryptSymmetricToBase64String on the request text, and DecryptSymmetricToBase64String
	/// followed by ConvertBase64StringToUtf8 on the reply payload.
	/// </summary>
	internal interface ICryptoService
	{
		string EncryptSymmetricToBase64String(string keyBase64, string plainText);
		string DecryptSymmetricToBase64String(string keyBase64, string cipherTextBase64);
		string DecryptAsymmetricToBase64String(string cipherTextBase64);
		Task<string> GenerateKeysAndReturnPublicKeyBase64String();
		string CalculateSha1HashReturnBase64String(string inputBase64);
		string ConvertBase64StringToHex(string inputBase64);
		string ConvertBase64StringToUtf8(string inputBase64);
	}

	internal enum CommandTypes
	{
		CANCEL,
		REGISTER,
		REGISTER_ENCRYPTION,
		UNREGISTER,
		UNREGISTERALL,
		TEST_MAC,
		START,
		FINISH,
		CAPTURE,
		AUTH,
		CREDIT,
		VOID,
		ADD,
		BALANCE,
		LAST_TRAN,
		BCCONFIG,
		BARCODESYNC_STOP,
		SCAN,
		GET_PARM,
		TRANSEARCH,
		STATUS,
		REMOVE,
		REMOVEALL,
		SHOW,
		OVERRIDE,
		VERSION,
		SIGNATURE,
		ACTIVATE,
		ADD_VALUE,
		GIFT_CLOSE,
		DEACTIVATE,
		UPDATE
	}

	internal enum FunctionTypes
	{
		SECONDARYPORT,
		SECURITY,
		SESSION,
		PAYMENT,
		LINE_ITEM,
		REPORT,
		BARCODE,
		DEVICE
	}

	/// <summary>
	/// LINE_ITEM also appears in FunctionTypes, but the two are separate enum types, so the names
	/// don't collide.
	/// </summary>
	internal enum XDocumentElements
	{
		TRANSACTION,
		FUNCTION_TYPE,
		COMMAND,
		MAC,
		MAC_LABEL,
		RUNNING_SUB_TOTAL,
		RUNNING_TRANS_AMOUNT,
		RUNNING_TAX_AMOUNT,
		LINE_ITEMS,
		MERCHANDISE,
		UNIT_PRICE,
		DESCRIPTION,
		LINE_ITEM_ID,
		EXTENDED_PRICE,
		QUANTITY,
		OFFER,
		TYPE,
		OFFER_AMOUNT,
		OFFER_LINE_ITEM,
		RESPONSE,
		RESPONSE_TEXT,
		RESULT,
		RESULT_CODE,
		TERMINATION_STATUS,
		COUNTER,
		CATEGORY,
		SHOW_LINE_ITEM_SCREEN,
		LINE_ITEM,
		ID,
		PRODUCT_LOOKUP_CODE,
		UNIT_OF_MEASURE,
		CLASSIFICATION,
		PRICE,
		AMOUNT,
		DEPARTMENT,
		TAX_GROUP,
		TAX_STATUS,
		LEVEL,
		PARENT,
		ATTRIBUTE,
		QUANTITY_REQUIRED,
		OVERRIDE_ALERT,
		PROMPT_FOR_PRICE,
		PROMPT_FOR_SERIAL_NUMBER,
		MODE,
		NEW_ID,
		NEW_CATEGORY
	}
}
