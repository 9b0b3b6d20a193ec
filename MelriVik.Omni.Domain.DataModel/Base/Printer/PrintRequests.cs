/*
 * Defines print and shift request shapes and the print buffer lines the server answers with.
 * PrintLine.ConvertNavToBaseReceipt reads NavPrintBuffer lines, orders them by BufferIndex and
 * groups them by PageNo. NavPrintJob pairs such a buffer with the printer settings that hold the
 * logo. The request classes are plain property bags with no checks.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;

namespace MelriVik.Omni.Domain.DataModel.Base.Printer
{
    /// <summary>
    /// Starts at 1, like PrintMethod, so a field of either type that is never set holds 0, which
    /// has no name.
    /// </summary>
    public enum BufferLineType
    {
        ReceiptPrintBufferString = 1,
    }

    public enum PrintMethod
    {
        GetData = 1,
    }

    public enum PrintPaymentReceiptCode
    {
        None = 0,
        Customer = 1,
        Merchant = 2,
        /// <summary>
        /// Both equals Customer and Merchant combined (1 | 2 = 3), although the enum has no Flags
        /// attribute.
        /// </summary>
        Both = 3,
    }

    public enum PrintTenderStatus
    {
        None = 0,
        Authorized = 1,
        NotAuthorized = 2,
        OnHold = 3,
    }

    public enum TenderTransactionType
    {
        PayIn = 0,
        PayOut = 1,
        Void = 2,
    }

    /// <summary>One line of the server's print buffer.</summary>
    public class NavPrintBuffer
    {
        public int BufferIndex { get; set; }
        public int StationNo { get; set; }
        public int PageNo { get; set; }
        public int LineNo { get; set; }
        /// <summary>
        /// ConvertNavToBaseReceipt casts this straight to PrintLineType, so 0 to 3 give Text,
        /// Barcode, LogoLine and Cut; any other number passes through as an unnamed value.
        /// </summary>
        public int LineType { get; set; }
        public string HostID { get; set; }
        public string ProfileID { get; set; }
        public string TransactionNo { get; set; }
        public int TransactionType { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// ConvertNavToBaseReceipt picks the large font when Width or Height is above 1. For
        /// example, Width 2 and Height 1 print large, while 1 and 1 print normal.
        /// </summary>
        public int Width { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// ConvertNavToBaseReceipt drops dashes and spaces and uppercases this before matching, so
        /// "Code-39" becomes Code39; null or unmatched text falls back to Code128.
        /// </summary>
        public string BCType { get; set; }
        public int BCPos { get; set; }
        public bool SetBackPrinting { get; set; }
    }

    /// <summary>A print buffer line as the server answers it (PrintBuffer, EodReport).</summary>
    public class PrintBufferResponse
    {
        public int BufferIndex { get; set; }
        public int StationNo { get; set; }
        public int PageNo { get; set; }
        /// <summary>
        /// Differs from NavPrintBuffer in using PrintedLineNo for LineNo, in the casing of HostId
        /// and ProfileId, and in an int rather than a bool SetBackPrinting. Copying between the two
        /// therefore needs more than matching names.
        /// </summary>
        public int PrintedLineNo { get; set; }
        public int LineType { get; set; }
        public string HostId { get; set; }
        public string ProfileId { get; set; }
        public string TransactionNo { get; set; }
        public int TransactionType { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string BCType { get; set; }
        public int BCPos { get; set; }
        public int SetBackPrinting { get; set; }
    }

    /// <summary>
    /// Adds no members, so an end-of-day report line has exactly the shape of a print buffer line.
    /// </summary>
    public class EodReportRepsonse : PrintBufferResponse
    {
    }

    public class NavPrinterSettings
    {
        /// <summary>The logo's media id, in braces.</summary>
        public string Logo { get; set; }
    }

    /// <summary>A whole print job as the server sends it in one buffer line.</summary>
    public class NavPrintJob
    {
        public List<NavPrintBuffer> PrintBuffer { get; set; }
        public NavPrinterSettings PrinterSettings { get; set; }
    }

    public class PrinterRequest
    {
        public string StoreNo { get; set; }
        public string TerminalNo { get; set; }
        public string TransactionNo { get; set; }
    }

    public class EodReportRequest
    {
        public string StoreNo { get; set; }
        public string TerminalNo { get; set; }
        public string StaffId { get; set; }
        public bool IsXReport { get; set; }
    }

    public class PrintTenderRequest
    {
        public string StoreId { get; set; }
        public string TerminalId { get; set; }
        public string StaffId { get; set; }
        public bool PrintAsCopy { get; set; }
        /// <summary>
        /// Left unset, this is 0 rather than GetData, because PrintMethod names only the value 1.
        /// </summary>
        public PrintMethod PrintMethod { get; set; }
        public PrintPaymentReceiptCode PrintPaymentReceiptCode { get; set; }
        public PrintTenderStatus PrintTenderStatus { get; set; }
        public TenderTransactionType TransactionType { get; set; }
    }

    public class PrintSettlementRequest
    {
        public PrintSettlementRequest()
        {
            // Starts ReceiptInfo empty so that entries can be added without a null check.
            ReceiptInfo = new List<ReceiptInfo>();
        }

        public string Id { get; set; }
        public string StoreId { get; set; }
        public string TerminalId { get; set; }
        public string StaffId { get; set; }
        public string Email { get; set; }
        public string PrinterName { get; set; }
        public PrintMethod PrintMethod { get; set; }
        public List<ReceiptInfo> ReceiptInfo { get; set; }
    }

    public class ShiftRequest
    {
        public string StoreNo { get; set; }
        public string TerminalNo { get; set; }
        public string StaffId { get; set; }
        public decimal Amount { get; set; }
        public ShiftAction ShiftAction { get; set; }
        public TenderTypeName TenderTypeId { get; set; }
    }
}
