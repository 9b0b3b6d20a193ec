using System.Collections.Generic;
using System.Linq;

namespace MelriVik.Omni.Domain.DataModel.Base.Printer
{
    /// <summary>
    /// Font types. 010 names them Normal/Bold, 011 normal/reversed/reversedBold: one set, Normal and normal are the same.
    /// </summary>
    public enum FontType
    {
        Normal = 0,
        Bold = 1,
        Reversed = 2,
        ReversedBold = 3,
        normal = Normal,
        reversed = Reversed,
        reversedBold = ReversedBold,
    }

    /// <summary>Font sizes (010: Small/Normal/Large, 011: normal/doubleSize; Large and doubleSize are the same).</summary>
    public enum FontSize
    {
        Small = 0,
        Normal = 1,
        Large = 2,
        normal = Normal,
        doubleSize = Large,
    }

    /// <summary>Barcode symbologies (010: Code128/Code39, 011: camel case names).</summary>
    public enum BarcodeSystem
    {
        Code128 = 0,
        Code39 = 1,
        Code93 = 2,
        Ean13 = 3,
        UpcA = 4,
        Pdf417 = 5,
        QrCode = 6,
        MaxiCode = 7,
        code128 = Code128,
        code39 = Code39,
        code93 = Code93,
        ean13 = Ean13,
        upcA = UpcA,
        pdf417 = Pdf417,
        qrCode = QrCode,
        maxiCode = MaxiCode,
    }

    /// <summary>Line types of a print buffer line (the numbers the server's print buffer uses).</summary>
    public enum PrintLineType
    {
        Text = 0,
        Barcode = 1,
        LogoLine = 2,
        Cut = 3,
    }

    /// <summary>Settings of the printer a receipt is printed on.</summary>
    public class PrinterConfig
    {
    }

    /// <summary>One line of a receipt to print.</summary>
    public class PrintLine
    {
        public PrintLineType LineType { get; set; }
        public string Text { get; set; }
        public FontType FontType { get; set; }
        public FontSize FontSize { get; set; }
        public BarcodeSystem BarcodeSystem { get; set; }
        /// <summary>The logo of a LogoLine, base64 encoded.</summary>
        public string Base64Image { get; set; }

        /// <summary>
        /// Turns the server's print buffer into receipts: one list of lines per page number, in buffer order. Double width or
        /// height gives the large font; barcode lines carry their symbology; logo lines get base64Logo.
        /// </summary>
        public static List<List<PrintLine>> ConvertNavToBaseReceipt(List<NavPrintBuffer> buffer, string base64Logo)
        {
            var receipts = new List<List<PrintLine>>();
            if (buffer == null)
                return receipts;

            foreach (var page in buffer.OrderBy(b => b.BufferIndex).GroupBy(b => b.PageNo))
            {
                var receipt = new List<PrintLine>();
                foreach (var line in page)
                {
                    var printLine = new PrintLine
                    {
                        LineType = (PrintLineType)line.LineType,
                        Text = line.Text ?? string.Empty,
                        FontType = FontType.Normal,
                        FontSize = (line.Width > 1 || line.Height > 1) ? FontSize.Large : FontSize.Normal,
                    };
                    if (printLine.LineType == PrintLineType.Barcode)
                        printLine.BarcodeSystem = ToBarcodeSystem(line.BCType);
                    if (printLine.LineType == PrintLineType.LogoLine)
                        printLine.Base64Image = base64Logo;
                    receipt.Add(printLine);
                }
                receipts.Add(receipt);
            }
            return receipts;
        }

        private static BarcodeSystem ToBarcodeSystem(string bcType)
        {
            switch ((bcType ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty).ToUpperInvariant())
            {
                case "CODE39": return BarcodeSystem.Code39;
                case "CODE93": return BarcodeSystem.Code93;
                case "EAN13": return BarcodeSystem.Ean13;
                case "UPCA": return BarcodeSystem.UpcA;
                case "PDF417": return BarcodeSystem.Pdf417;
                case "QR":
                case "QRCODE": return BarcodeSystem.QrCode;
                case "MAXICODE": return BarcodeSystem.MaxiCode;
                default: return BarcodeSystem.Code128;
            }
        }
    }
}
