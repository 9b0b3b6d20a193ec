/*
 * Field-only record of one offer, typed by OfferType, with amount and colour.
 */
namespace MelveDex.Engine.Domain.LineItems
{
    public partial class Offer
    {
        public OfferType OfferType;
		public int ID;
		public string SKU;
        public string Description;
        public decimal OfferAmount;
        public string FontColor;
    }
}
