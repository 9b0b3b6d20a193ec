/*
 * Manages pairing with the device and owns the shared device object, data-access layer and crypto
 * service that BarcodeScanner reaches through it; each is created on first use and reused after
 * that. Registration shows a random entry code, sends a fresh RSA public key, and stores the MAC
 * label and decrypted MAC key from an approved reply. Stored values of "0" mark the unregistered
 * state, which IsRegistered and the MAC-signed requests check. Failures reported by the device or
 * the send come back as false with a description in LastError.
 */
using Infrastructure.ExternalAccessory.ExternalAccessoryManagement;
using DordaVia.Infrastructure.ExternalAccessory.ExternalAccessoryManagement;
using PCLCrypto;
using System;
using System.Xml.Linq;
using System.Threading.Tasks;

namespace Infrastructure.ExternalAccessory.Ixdara.Point
{
    public class EAManagement: IEAManagement
    {
        public string Description
        {
            get { return "Ixdara Point"; }
        }

        public string Version
        {
            get { return "v1.0"; }
        }
        public ExternalAccessoryType ExternalAccessoryType
        {
            get { return ExternalAccessoryType.IxdaraPoint; }
        }

        /// <summary>
        /// Handed to IxdaraPointDAL when VPDal is first created.
        /// </summary>
        readonly ILogger logger;

        private IIxdaraPoint ixdaraPoint;
        public IIxdaraPoint IxdaraPoint
        {
            get
            {
                // Created once and shared, so the MAC, label and counter set by the methods below
                // are the same ones BarcodeScanner reads.
                if (ixdaraPoint == null) { ixdaraPoint = new IxdaraPoint(); }
                return ixdaraPoint;
            }
        }

        private IDal vpDAL;
        public IDal VPDal
        {
            get
            {
                if (vpDAL == null) { vpDAL = new IxdaraPointDAL(logger); }
                return vpDAL;
            }
        }

        private ICryptoService cryptoService;
        public ICryptoService CryptoService
        {
            get
            {
                if (cryptoService == null) { cryptoService = new CryptoService(); }
                return cryptoService;
            }
        }

        public bool InitialRegistrationRequired
        {
            get { return true; }
        }

        /// <summary>
        /// Set only on failure paths and never cleared on success, so it can still hold text from
        /// an earlier failure.
        /// </summary>
        public string LastError { get; private set; }

        public EAManagement(ILogger logger)
        {
            this.logger = logger;
        }
        
        /// <summary>
        /// Completes with true without sending anything to the device.
        /// </summary>
        public async Task<bool> OpenConnectionAsync()
        {
            await Task.FromResult(true);
            return true;
        }

        public async Task<bool> CloseConnectionAsync()
        {
            await Task.FromResult(true);
            return true;
        }

        /// <summary>
        /// Pairs with the device in one exchange. The entry code goes to progressCallback, a new
        /// key pair is made, and REGISTER is sent with the code and the public key; the method
        /// returns true when RESULT_CODE is -1.
        /// </summary>
        public async Task<bool> RegisterDeviceAsync(Action<string> progressCallback)
        {
            // GenerateRandomNumber() % 9999 gives 0 to 9998, padded to four digits; for example,
            // 42 becomes "0042".
            var newEntryCode = (WinRTCrypto.CryptographicBuffer.GenerateRandomNumber() % 9999).ToString("D4");
            // Reported before the request is sent; progressCallback must not be null.
            progressCallback.Invoke(newEntryCode);

            // Reset to the "0" values first, so IsRegistered is false from here on unless this
            // registration succeeds.
            IxdaraPoint.MacLabel = "0";
            IxdaraPoint.MAC = "0";
            IxdaraPoint.MacCounter = 0;
            IxdaraPoint.EntryCode = "0";

            // generate a 2048 bit public/private key pair using the PCLCrypto library's RSA support
            var publicKey = await CryptoService.GenerateKeys();

            var requestXml = new XDocument();
            using (var writer = requestXml.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.SECURITY.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.REGISTER.ToString());
                writer.WriteElementString("ENTRY_CODE", newEntryCode);
                writer.WriteElementString("KEY", publicKey);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            XDocument responseXml;
            try
            {
                responseXml = await VPDal.SendAsync(IxdaraPoint, requestXml, false);
            }
            catch (Exception ex)
            {
                // Stores only the exception message, whereas UnregisterDeviceAsync and
                // TestMacAsync store the full exception text.
                LastError = ex.Message;
                return false;
            }

            // A device Error message takes precedence over any RESPONSE content; a null response
            // passes both checks and ends at the fallback text below.
            var errorValue = responseXml?.Element("Error")?.Element("Message")?.Value;
            if (errorValue != null)
            {
                LastError = errorValue;
                return false;
            }
            var resultCodeValue = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            if (resultCodeValue == "-1")
            {
                var macLabel = responseXml?.Element("RESPONSE")?.Element("MAC_LABEL")?.Value;
                var encryptedMacKey = responseXml?.Element("RESPONSE")?.Element("MAC_KEY")?.Value;
                // With result code -1 but no MAC_LABEL or MAC_KEY, the method still returns true
                // while the stored values stay "0", so IsRegistered remains false.
                if (!String.IsNullOrEmpty(macLabel)
                    && !String.IsNullOrEmpty(encryptedMacKey))
                {
                    // Decrypted with the key pair that GenerateKeys stored above in this same
                    // call.
                    var mac = CryptoService.Decrypt(encryptedMacKey);
                    IxdaraPoint.MacLabel = macLabel;
                    IxdaraPoint.MAC = mac;
                    // Kept because UnregisterDeviceAsync sends the entry code back in its request.
                    IxdaraPoint.EntryCode = newEntryCode;
                }
                return true;
            }
            // RESPONSE_TEXT explains a declined result, and a fixed fallback text covers a null or
            // malformed response.
            LastError = responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ?? "MelveDexIxdaRaPoint RegisterDevice POINT response was NULL or malformed";
            return false;
        }

        /// <summary>
        /// Sends UNREGISTER with the stored MAC label and entry code. The pairing is cleared only
        /// when RESULT_CODE is -1, and on any failure the stored values are kept.
        /// </summary>
        public async Task<bool> UnregisterDeviceAsync(Action<string> progressCallback)
        {
            // With no label there is nothing to unregister: the "0" values are rewritten and false
            // is returned without contacting the device or setting LastError.
            if (String.IsNullOrEmpty(IxdaraPoint.MacLabel) || IxdaraPoint.MacLabel == "0")
            {
                IxdaraPoint.MacLabel = "0";
                IxdaraPoint.MAC = "0";
                IxdaraPoint.MacCounter = 0;
                IxdaraPoint.EntryCode = "0";
                return false;
            }
            var requestXml = new XDocument();
            using (var writer = requestXml.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.SECURITY.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.UNREGISTER.ToString());
                writer.WriteElementString("MAC_LABEL", IxdaraPoint.MacLabel);
                writer.WriteElementString("ENTRY_CODE", IxdaraPoint.EntryCode);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            XDocument responseXml;
            try
            {
                responseXml = await VPDal.SendAsync(IxdaraPoint, requestXml, false);
            }
            catch (Exception ex)
            {
                LastError = String.Format("POINT exception: \r\n {0}", ex);
                return false;
            }
            var errorValue = responseXml?.Element("Error")?.Element("Message")?.Value;
            if (errorValue != null)
            {
                LastError = errorValue;
                return false;
            }
            var resultCodeValue = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            if (resultCodeValue == "-1")
            {
                // Reset to the same "0" values as at the start of registration, which makes
                // IsRegistered false.
                IxdaraPoint.MacLabel = "0";
                IxdaraPoint.MAC = "0";
                IxdaraPoint.MacCounter = 0;
                IxdaraPoint.EntryCode = "0";
                return true;
            }
            LastError = responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ?? "MelveDexIxdaRaPoint RegisterDevice POINT response was NULL or malformed";
            return false;
        }

        /// <summary>
        /// InitialRegistrationRequired always returns true, so this reduces to checking that a MAC
        /// other than "0" is stored.
        /// </summary>
        public bool IsRegistered
        {
            get
            {
                if (!InitialRegistrationRequired)
                {
                    return true;
                }
                else
                {
                    return (!String.IsNullOrEmpty(this.IxdaraPoint.MAC) && this.IxdaraPoint.MAC != "0");
                }
            }
        }

        /// <summary>
        /// Each call performs a full TEST_MAC exchange, so it advances the counter and reports
        /// Inactive on any failure.
        /// </summary>
        public async Task<ConnectionStatus> GetConnectionStatusAsync()
        {
            var result = await TestMacAsync();
            if (result) return ConnectionStatus.Active;
            return ConnectionStatus.Inactive;
        }

        /// <summary>
        /// Sends a TEST_MAC request signed like the scanner requests, with a fresh counter and its
        /// MAC, and returns true only for RESULT_CODE -1. An empty or "0" MAC returns false without
        /// sending.
        /// </summary>
        public async Task<bool> TestMacAsync()
        {
            if ((String.IsNullOrEmpty(IxdaraPoint.MAC)) || (IxdaraPoint.MAC == "0"))
                return false;

            var nextCounter = IxdaraPoint.IncrAndReturnCounter().ToString();
            var base64Mac = IxdaraPoint.PrintMacAsBase64(IxdaraPoint.GetBytes(IxdaraPoint.MAC), nextCounter);

            var requestXml = new XDocument();
            using (var writer = requestXml.CreateWriter())
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION");
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.SECURITY.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.TEST_MAC.ToString());
                writer.WriteElementString("MAC_LABEL", IxdaraPoint.MacLabel);
                writer.WriteElementString("COUNTER", nextCounter);
                writer.WriteElementString("MAC", base64Mac);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            XDocument responseXml;
            try
            {
                responseXml = await VPDal.SendAsync(IxdaraPoint, requestXml, false);
            }
            catch (Exception ex)
            {
                LastError = "IxdaRaPoint TestMac Function " + String.Format("POINT exception: \r\n {0}", ex);
                return false;
            }

            var errorValue = responseXml?.Element("Error")?.Element("Message")?.Value;
            if (errorValue != null)
            {
                LastError = errorValue;
                return false;
            }
            var resultCodeValue = responseXml?.Element("RESPONSE")?.Element("RESULT_CODE")?.Value;
            if (resultCodeValue != null)
            {
                // A declined result stores RESPONSE_TEXT, or "Unknown error" when that element is
                // missing.
                if (resultCodeValue != "-1")
                {
                    LastError = responseXml?.Element("RESPONSE")?.Element("RESPONSE_TEXT")?.Value ?? "Unknown error";
                }
                return resultCodeValue == "-1";
            }

            // Reached when the response is null or has no RESULT_CODE.
            LastError = "MelveDexIxdaRaPoint TestMac POINT response was malformed or NULL";
            return false;
        }

        /// <summary>
        /// Returns the shared device object itself, creating it if needed, so changes made through
        /// it affect every user of this EAManagement.
        /// </summary>
        public object GetSettings()
        {
            return IxdaraPoint;
        }
    }
}
