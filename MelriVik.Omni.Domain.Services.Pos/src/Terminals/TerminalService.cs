using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Omni.Domain.Services.Pos.Terminals
{
    public class TerminalService
    {
        public Store GetStore(ILocalTerminalRepository terminalRepository, string storeId)
        {
            return terminalRepository.GetStore(storeId);
        }

        /// <summary>
        /// The receipt number after the last one used: the server's last receipt id for the terminal or the one this POS
        /// used before (whichever is further on), with its number part counted up and its length kept. Empty when neither is known.
        /// </summary>
        public string GetNextReceiptID(IRemoteTerminalRepository terminalRepository, string previousReceiptID, string terminalId)
        {
            string lastReceiptID = terminalRepository.GetLastReceiptID(terminalId) ?? string.Empty;
            previousReceiptID = previousReceiptID ?? string.Empty;

            string receiptID = lastReceiptID;
            // The server's id is used unless it is empty or the previous local id is further on.
            if (string.IsNullOrEmpty(receiptID) || CompareReceiptIDs(previousReceiptID, receiptID) > 0)
                receiptID = previousReceiptID;

            if (string.IsNullOrEmpty(receiptID))
                return string.Empty;

            // Only the trailing digits are counted up, and leading zeros keep their width. For
            // example, "R0099" becomes "R0100", "R99" becomes "R100", and "ABC" becomes "ABC1".
            int digitsStart = receiptID.Length;
            while (digitsStart > 0 && char.IsDigit(receiptID[digitsStart - 1]))
                digitsStart--;

            string digits = receiptID.Substring(digitsStart);
            string next = digits.Length == 0 ? "1" : (decimal.Parse(digits) + 1).ToString().PadLeft(digits.Length, '0');
            return receiptID.Substring(0, digitsStart) + next;
        }

        /// <summary>
        /// A longer id counts as later, and ordinal comparison applies only at equal length. For
        /// example, "R100" comes after "R99".
        /// </summary>
        private static int CompareReceiptIDs(string receiptID1, string receiptID2)
        {
            if (receiptID1.Length != receiptID2.Length)
                return receiptID1.Length.CompareTo(receiptID2.Length);
            return string.CompareOrdinal(receiptID1, receiptID2);
        }
    }
}
