/*
 * Describes a tender type: its function, whether a payment may go over or under the balance, and
 * its change and rounding rules. RetailTransaction.CheckIfPaymentCanBeAdded reads the over- and
 * under-tendering settings.
 */
using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Omni.Domain.DataModel.Pos.TenderTypes
{
    /// <summary>What a tender type does. CreditCard and CreditCardTender are the Card function.</summary>
    public enum TenderTypeFunction
    {
        Normal = 0,
        Card = 1,
        /// <summary>
        /// ValueTender equals Normal, and CreditCard and CreditCardTender equal Card, so they
        /// compare equal and ToString may return either name for the shared value.
        /// </summary>
        ValueTender = Normal,
        PayIn = 4,
        PayLater = 5,
        BankDrop = 6,
        CreditCard = Card,
        CreditCardTender = Card,
    }

    /// <summary>Tender types looked up by name.</summary>
    public enum TenderTypeName
    {
        Cash = 0,
        Card = 1,
    }

    public class TenderType
    {
        public TenderType(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public TenderTypeFunction Function { get; set; }
        public bool ForeignCurrency { get; set; }
        public bool ValidOnMobilePOS { get; set; }
        public bool AllowVoiding { get; set; }
        public bool ReturnAllowed { get; set; }
        public bool AllowOverTendering { get; set; }
        public bool AllowUnderTendering { get; set; }
        /// <summary>
        /// Read only when over-tendering is allowed; zero means there is no upper limit on the
        /// excess.
        /// </summary>
        public decimal MaximumOverTenderAmount { get; set; }
        public decimal MinimumChangeAmount { get; set; }
        public TenderType ChangeTenderType { get; set; }
        public TenderType AboveMinimumChangeTenderType { get; set; }
        public decimal RoundOff { get; set; }
        public CurrencyRoundingMethod RoundOffType { get; set; }
    }
}
