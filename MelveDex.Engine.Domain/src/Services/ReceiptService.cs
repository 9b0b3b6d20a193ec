/*
 * Builds fixed-width receipt text. Each line goes both into a Receipt and onto a newline-separated
 * log string, with the right-hand text right-aligned to the given width.
 */
using MelveDex.Engine.Domain.EFT;

namespace MelveDex.Engine.Domain.Services
{
    public sealed class ReceiptService
    {
		public static void CreateLine(string line, ref Receipt receipt, ref string receiptLog)
		{
			receiptLog += line + "\n";
			receipt.Lines.Add(new ReceiptLine() { Line = line });
		}

        public static Receipt AlignLineAndCreateLine(string left, string right, int receiptWidth, Receipt receipt, ref string receiptLog)
        {
			// When both parts would fill the width, the right text is halved by length, and an odd
			// length puts the extra character in the second half. For example, width 10 with
			// "Total" and "123456" gives "Total  123", then "456" padded to 10.
			if (left.Length + right.Length >= receiptWidth)
			{
				int middle = (right.Length / 2);
				string leftHalf = right.Substring(0, middle);
				string rightHalf = right.Substring(middle);

				string newLine = AlignLine(left, leftHalf, receiptWidth);
				CreateLine(newLine, ref receipt, ref receiptLog);

				newLine = AlignLine(string.Empty, rightHalf, receiptWidth);
				CreateLine(newLine, ref receipt, ref receiptLog);
			}
			else
			{
				string newLine = AlignLine(left, right, receiptWidth);
				CreateLine(newLine, ref receipt, ref receiptLog);
			}
			return receipt;
        }

		public static string AlignLine(string left, string right, int receiptWidth)
		{
			int padWidth = System.Math.Max(0, receiptWidth - left.Length);
			string rightPadded = right.PadLeft(padWidth);
			return left + rightPadded;
		}
    }
}
