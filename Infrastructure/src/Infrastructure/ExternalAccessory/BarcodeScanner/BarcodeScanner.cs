using System.Threading.Tasks;

namespace Infrastructure.ExternalAccessory.BarcodeScanner
{
    /// <summary>
    /// None is 0, so a default value means no scanner device.
    /// </summary>
    public enum BSDeviceType
    {
        None = 0,
        Fake,
        PowaPos,
        IxdaraPoint,
        PayEx,
        CAMERA
    }

    public enum BarcodeType
    {
        Unknown,
        Barcode,
        QRCode
    }

    /// <summary>
    /// One enum mixes symbology (Scan1DMode, Scan2DMode) with trigger behaviour (SingleScanMode,
    /// MultiScanMode). SetScanMode takes only one value per call.
    /// </summary>
    public enum ScanMode
    {
        Scan1DMode = 0,  // ALL 1D barcode FORMATS (DataMatrix, Std 2of5, IATA 2of5 UPCA, UPCE, EAN128, EAN13, EAN8, Discreate 2of5, Interleave 2of5, Code128, Code39)
        Scan2DMode,    // QR, MD417
        SingleScanMode,  // scan button have to be released and pressed to start scanning (the default)
        MultiScanMode
    }

    public delegate void BarcodeScannedEventHandler(string code, BarcodeType type);

    public interface IBarcodeScanner
    {
        BSDeviceType BSDeviceType { get; }
        bool ShowCameraScanner { get; }
        void OpenScannerConnection();
        void CloseScannerConnection();
        void SetScanMode(ScanMode mode);

        Task PowerOnScanner();
        void PowerOffScanner();

        event BarcodeScannedEventHandler BarcodeScanned;
    }

    /// <summary>
    /// Only redeclares the interface members as abstract, so every derived scanner must implement
    /// each of them, including the BarcodeScanned event.
    /// </summary>
    public abstract class BarcodeScannerBase : IBarcodeScanner
    {
        public abstract BSDeviceType BSDeviceType { get; }
        public abstract bool ShowCameraScanner { get; }
        public abstract void OpenScannerConnection();
        public abstract void CloseScannerConnection();
        public abstract void SetScanMode(ScanMode mode);
        public abstract Task PowerOnScanner();
        public abstract void PowerOffScanner();
        public abstract event BarcodeScannedEventHandler BarcodeScanned;
    }
}
