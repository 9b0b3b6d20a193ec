using System.Collections.Generic;
using System.Text;

namespace MelveDex.Engine.Domain.EFT
{
	/// <summary>
	/// Receipt.
	/// Holds a list of receipt lines and an additional data list
	/// </summary>
    public class Receipt
    {
        /// <summary>
        /// Receipt type.
		/// The various kind of receipts
        /// </summary>
        public enum ReceiptType
        {
            Merchant,
            Customer,
            XReport,
            ZReport
        }

        private ReceiptType receiptType;

        public List<ReceiptLine> Lines { get; set; }

        /// <summary>
        /// Neither constructor assigns this, so it stays null until set.
        /// </summary>
        public List<IAdditionalData> AdditionalData { get; set; }

        /// <summary>
        /// receiptType keeps its default, Merchant (the first member, 0).
        /// </summary>
        public Receipt()
        {
            Lines = new List<ReceiptLine>();
        }

        public Receipt(ReceiptType receiptType)
        {
            this.receiptType = receiptType;
            Lines = new List<ReceiptLine>();
        }

        public ReceiptType GetReceiptType()
        {
            return receiptType;
        }

        /// <summary>
        /// Appends each Line followed by a newline. An empty Lines list gives an empty string, and
        /// a null Line contributes only a newline.
        /// </summary>
        public string GetReceiptText()
        {
            var sb = new StringBuilder();
            foreach (var line in Lines)
            {
                sb.AppendLine(line.Line);
            }

            return sb.ToString();
        }

        public override string ToString()
        {
            // For example, "[Receipt: receiptType=Customer, Lines=3]".
            return $"[Receipt: receiptType={receiptType}, Lines={Lines.Count}]";
        }
    }

    public class Tags : IAdditionalData
    {
        public string Id { get; set; }
        public string Value { get; set; }
    }

    public class ReceiptLine
    {
        /// <summary>
        /// Defaults to empty so a new line never contributes null text.
        /// </summary>
        public string Line { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the size of the text for this receipt line
        /// </summary>
        /// <value>The size of the text.</value>
        public TextSize TextSize { get; set; } = TextSize.Medium;

        /// <summary>
        /// Gets or sets the weight of the text for this receipt line.
        /// </summary>
        /// <value>The weight of the text.</value>
        public TextWeight TextWeight { get; set; } = TextWeight.Normal;

        public override string ToString()
        {
            // PadLeft(6) right-aligns the enum names. For example, "Small" becomes " Small", while
            // "Medium" is already six characters and stays as it is.
            return $"[ReceiptLine: TextSize{TextSize.ToString().PadLeft(6)}, TextWeight={TextWeight.ToString().PadLeft(6)}, Line={Line}";
        }
    }
}
