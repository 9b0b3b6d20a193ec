/*
 * Drives barcode scanning on the device through XML transactions sent over the data-access layer
 * taken from EAManagement. PowerOnScanner configures the scanner once per instance and then starts
 * a loop. The loop sends one SCAN request at a time with an eight-second timeout and raises
 * BarcodeScanned for each non-empty barcode. It runs while scannerIsPoweredOn is true;
 * PowerOffScanner clears that flag, and so does any failed scan, so the loop ends after the
 * request in progress. Every request carries a freshly advanced counter and a MAC computed from
 * it, and ConfigureBarcode sends nothing when no MAC is stored.
 */
using Infrastructure.ExternalAccessory.BarcodeScanner;
using System;
using System.Diagnostics; // DEBUG
using System.Xml.Linq;
using System.Threading.Tasks;
using Infrastructure.ExternalAccessory.ExternalAccessoryManagement;

namespace Infrastructure.ExternalAccessory.Ixdara.Point
{
    public class BarcodeScanner : IBarcodeScanner
    {
        /// <summary>
        /// Kept as the concrete EAManagement because requests go through its VPDal; null when the
        /// constructor received another IEAManagement.
        /// </summary>
        EAManagement eaManagement;
        /// <summary>
        /// Taken from EAManagement.IxdaraPoint; supplies the MAC, MAC label and counter written
        /// into every request built here.
        /// </summary>
        IIxdaraPoint VP;

        /// <summary>
        /// Set by PowerOnScanner and cleared by PowerOffScanner or by a failed scan;
        /// StartBarcodeLoop checks it before each scan.
        /// </summary>
        bool scannerIsPoweredOn;
        /// <summary>
        /// True while a StartBarcodeLoop call is running, so PowerOnScanner does not start a second
        /// loop alongside it.
        /// </summary>
        bool scannerIsActive;
        /// <summary>
        /// Set once the first ConfigureBarcode call has completed, so the configuration transaction
        /// is sent only once per instance.
        /// </summary>
        bool scannerHasConfigured;

        public event BarcodeScannedEventHandler BarcodeScanned;    
        public bool ShowCameraScanner => false;

        public BSDeviceType BSDeviceType
        {
            get { return BSDeviceType.CAMERA; }
        }

        /// <summary>
        /// Only an EAManagement supplies the device object and data-access layer used here; with
        /// any other implementation both fields stay null.
        /// </summary>
        public BarcodeScanner(IEAManagement eaManagement)
        {
            if (eaManagement is EAManagement)
            {
                this.eaManagement = (eaManagement as EAManagement);
                this.VP = (eaManagement as EAManagement).IxdaraPoint;
            }
        }
        public void OpenScannerConnection()
        {

        }

        public void CloseScannerConnection()
        {
        }

        public void SetScanMode(ScanMode mode)
        {
        }    

        public async Task PowerOnScanner()
        {
            if (!scannerHasConfigured)
            {
                // Awaited before the loop starts, so the first SCAN goes out only after the
                // BCCONFIG exchange has finished.
                await ConfigureBarcode();
                scannerHasConfigured = true;
            }

            scannerIsPoweredOn = true;
            if (!scannerIsActive)
            {
                // Not awaited: the loop returns at its first await and keeps scanning in the
                // background while this method completes.
                StartBarcodeLoop();
            }
        }

        public void PowerOffScanner()
        {
            // Only clears the flag; a scan already sent still completes and may raise
            // BarcodeScanned once more before the loop exits.
            scannerIsPoweredOn = false;
        }

        /// <summary>
        /// Each iteration awaits one complete scan before starting the next, so at most one SCAN
        /// request is outstanding at a time.
        /// </summary>
        public async void StartBarcodeLoop()
        {
            scannerIsActive = true;
            while (scannerIsPoweredOn)
            {
                try
                {
                    // ScanBarcode(8) asks the device to wait up to 8 seconds for a scan; Task.Run
                    // unwraps the returned task, so the continuation receives the
                    // ScanBarcodeResult itself.
                    await Task.Run(() =>
                    {
                        return ScanBarcode(8);
                    }).ContinueWith((scanBarcodeResults) =>
                    {
                        // A faulted scan carries an AggregateException; rethrowing its inner
                        // exception faults the continuation, and the await turns that into the
                        // catch below.
                        if (scanBarcodeResults.Exception != null) throw scanBarcodeResults.Exception.InnerException;
                        var result = scanBarcodeResults.Result;
                        // A scan that was not approved, or that got no response, leaves Barcode
                        // null or empty, so no event is raised and the loop simply scans again.
                        if (!String.IsNullOrEmpty(result.Barcode))
                        {
                            BarcodeScanned?.Invoke(result.Barcode, result.BarcodeType);
                        }
                    });
                }
                catch(Exception)
                {
                    // Any failure, including a device Error message, stops the loop instead of
                    // retrying.
                    scannerIsPoweredOn = false;
                }
            }
            // Cleared after the loop ends so that a later PowerOnScanner can start a new loop.
            scannerIsActive = false;
        }

        /// <summary>
        /// Sends a BCCONFIG transaction with fixed scanner settings. Returns true only when the
        /// response has no Error element, RESULT_CODE is -1 and RESULT is SUCCESS; any other reply,
        /// and any exception from the send, yields false.
        /// </summary>
        async Task<bool> ConfigureBarcode()
        {
            bool result = false;
            // "0" is the value EAManagement stores while the device is not registered, so no
            // request is built without a real MAC.
            if (String.IsNullOrEmpty(VP.MAC) || VP.MAC == "0") return result;
            // The counter is advanced before the MAC is computed, and the same counter string is
            // written into COUNTER next to that MAC.
            var nextCounter = VP.IncrAndReturnCounter().ToString();
            var base64Mac = VP.PrintMacAsBase64(VP.GetBytes(VP.MAC), nextCounter);
            var configXml = new XDocument();
            using (var writer = configXml.CreateWriter())
            {
                //Write Declaration and Root Element
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION"); // Root Element start

                //Add Child Elements
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.BARCODE.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.BCCONFIG.ToString());
                writer.WriteElementString("BCCFG_TRIGMODE", "1");
                writer.WriteElementString("BCCFG_AUTOBEEP", "1");
                writer.WriteElementString("BCCFG_PICKLIST", "0");
                writer.WriteElementString("BCCFG_SESTIMEOUT", "10000");
                writer.WriteElementString("BCCFG_SAMSYMTO", "600");
                writer.WriteElementString("BCCFG_DIFSYMTO", "200");
                writer.WriteElementString("BCCFG_CONMODE", "0");
                writer.WriteElementString("BCCFG_PHONDISMODE", "0");
                writer.WriteElementString("BCCFG_DATAPRF", "13");
                writer.WriteElementString("BCCFG_DATASUFX1", "13");
                writer.WriteElementString("BCCFG_DATASUFX2", "13");
                writer.WriteElementString("BCCFG_DATATRNSMODE", "0");
                writer.WriteElementString("BCCFG_AIMPATTERN", "1");
                writer.WriteElementString("BCCFG_UNIREPORT", "0");
                writer.WriteElementString("MAC", base64Mac);
                writer.WriteElementString("COUNTER", nextCounter);
                writer.WriteElementString("MAC_LABEL", VP.MacLabel);

                //End Root Element
                writer.WriteEndElement(); // Transaction
                writer.WriteEndDocument();
            }

            try
            {
                var responseXml = await eaManagement.VPDal.SendAsync(VP, configXml, false);
                if (responseXml != null)
                {
                    var error = responseXml.Element("Error");
                    if (error != null)
                    {
                        var message = error.Element("Message");
                        // Debug.WriteLine receives the XElement, so the output is the element's
                        // XML including its tags; the method then returns false.
                        if(message != null) Debug.WriteLine(message);
                    }
                    else
                    {
                        var response = responseXml.Element("RESPONSE");
                        if (response != null)
                        {
                            string responseText = string.Empty;
                            var responseTextElement = response.Element("RESPONSE_TEXT");
                            if (responseTextElement != null)
                            {
                                responseText = responseTextElement.Value;
                            }

                            string resultCode = string.Empty;
                            var resultCodeElement = response.Element("RESULT_CODE");                            
                            if(resultCodeElement != null)
                            {
                                resultCode = resultCodeElement.Value;
                            }

                            // "-1" is the approved result code, as in every other response check
                            // in these files.
                            bool isApproved = resultCode == "-1";
                            if (isApproved)
                            {
                                string resultText = string.Empty;
                                var resultTextElement = response.Element("RESULT");
                                if (resultTextElement != null)
                                {
                                    resultText = resultTextElement.Value;
                                    if (resultText == "SUCCESS") result = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Carries one scan outcome from ScanBarcode to StartBarcodeLoop; Barcode stays null unless
        /// an approved response contains BARCODE_DATA.
        /// </summary>
        class ScanBarcodeResult
        {
            public BarcodeType BarcodeType { get; set; }
            public string Barcode { get; set; }
        }

        /// <summary>
        /// Sends a SCAN transaction and returns what the device answered. An Error element with a
        /// Message becomes a thrown exception; any other unexpected shape returns a result with no
        /// barcode.
        /// </summary>
        async Task<ScanBarcodeResult> ScanBarcode(int timeout)
        {
            var result = new ScanBarcodeResult();
            var nextCounter = VP.IncrAndReturnCounter().ToString();
            var base64Mac = VP.PrintMacAsBase64(VP.GetBytes(VP.MAC), nextCounter);
            var encode = 2;
            // For timeout 8, BCSCAN_TIMEOUT is written as 8000.
            var timeoutInMilliSec = 1000 * timeout;
            var scanBarcodeRequest = new XDocument();
            using (var writer = scanBarcodeRequest.CreateWriter())
            {
                //Write Declaration and Root Element
                writer.WriteStartDocument();
                writer.WriteStartElement("TRANSACTION"); // Root Element start

                //Add Child Elements
                writer.WriteElementString("FUNCTION_TYPE", FunctionTypes.BARCODE.ToString());
                writer.WriteElementString("COMMAND", CommandTypes.SCAN.ToString());
                writer.WriteElementString("MAC_LABEL", VP.MacLabel);
                writer.WriteElementString("COUNTER", nextCounter);
                writer.WriteElementString("MAC", base64Mac);
                writer.WriteElementString("BCSCAN_TIMEOUT", timeoutInMilliSec.ToString());
                writer.WriteElementString("BCSCAN_ENCODE", encode.ToString());

                //End Root Element
                writer.WriteEndElement(); // Transaction
                writer.WriteEndDocument();
            }

            try
            {
                var responseXml = await eaManagement.VPDal.SendAsync(VP, scanBarcodeRequest, false);
                if (responseXml != null)
                {
                    var error = responseXml.Element("Error");
                    if (error != null)
                    {
                        var message = error.Element("Message");
                        // Thrown so that StartBarcodeLoop stops the loop; the catch below only
                        // rethrows it.
                        if (message != null) throw new Exception(message.Value);
                    }
                    else
                    {
                        var response = responseXml.Element("RESPONSE");
                        if (response != null)
                        {
                            string responseText = string.Empty;
                            var responseTextElement = response.Element("RESPONSE_TEXT");
                            if (responseTextElement != null)
                            {
                                responseText = responseTextElement.Value;
                            }

                            string resultCode = string.Empty;
                            var resultElement = response.Element("RESULT_CODE");
                            if (resultElement != null)
                            {
                                resultCode = resultElement.Value;
                            }

                            // Any other code, or a missing RESULT_CODE, leaves Barcode null, which
                            // the loop treats as no scan.
                            bool isApproved = resultCode == "-1";
                            if (isApproved)
                            {
                                var barcodeDataElement = response.Element("BARCODE_DATA");
                                if (barcodeDataElement != null)
                                {
                                    result.Barcode = barcodeDataElement.Value;
                                }

                                var symbologyDataElement = response.Element("BARCODE_SYMBOLOGY");
                                if (symbologyDataElement != null)
                                {
                                    var symbology = symbologyDataElement.Value;
                                    {
                                        // Only symbology "0018" maps to QRCode, and every other
                                        // value maps to Barcode; without a BARCODE_SYMBOLOGY
                                        // element, BarcodeType keeps its default value.
                                        switch (symbology)
                                        {
                                            case "0018": //QR
                                                result.BarcodeType = BarcodeType.QRCode;
                                                break;
                                            default:
                                                result.BarcodeType = BarcodeType.Barcode;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A null response yields an empty barcode rather than an error, so the loop
                    // keeps scanning.
                    result.Barcode = string.Empty;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
    }
}
