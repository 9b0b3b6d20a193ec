using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Omni.Domain.DataModel.Pos.Transactions.Discounts
{
    /// <summary>How a discount was given.</summary>
    public enum DiscountEntryType
    {
        Amount = 0,
        Percentage = 1,
        Both = 2,
        LineDiscount = 3,
        Total = 4,
        FromMenu = 5,
        Automatic = 6,
        Barcode = 7,
    }

    /// <summary>The kind of a discount line.</summary>
    public enum DiscountType
    {
        Line = 0,
        ManualDiscLine = 1,
        ManualDiscTotal = 2,
    }

    /// <summary>A discount as an amount and/or a percentage (a line's or the transaction's manual discount, a line's total discount).</summary>
    public class Discount
    {
        public Discount(Currency currency, decimal amount, decimal percentage, DiscountEntryType entryType)
        {
            Amount = new Money(amount, currency);
            Percentage = percentage;
            EntryType = entryType;
        }

        public Money Amount { get; set; }
        public decimal Percentage { get; set; }
        public DiscountEntryType EntryType { get; set; }
    }

    /// <summary>One discount given on a sale line.</summary>
    public class DiscountLine
    {
        public DiscountLine()
        {
        }

        public DiscountLine(DiscountType type, Currency currency, decimal amount, decimal percentage, string description, DiscountEntryType entryType)
        {
            Type = type;
            Amount = new Money(amount, currency);
            Percentage = percentage;
            Description = description;
            EntryType = entryType;
        }

        public DiscountType Type { get; set; }
        public DiscountEntryType EntryType { get; set; }
        public int LineNumber { get; set; }
        public Money Amount { get; set; }
        public decimal Percentage { get; set; }
        public string Description { get; set; }
    }
}
