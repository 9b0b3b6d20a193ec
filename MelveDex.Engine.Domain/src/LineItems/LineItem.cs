/*
 * Field-only record of one item, with its prices, display colour and a list of attached Offer
 * entries.
 */
using System.Collections.Generic;

namespace MelveDex.Engine.Domain.LineItems
{
    public partial class LineItem
    {
		public int ID;
		public string SKU;
		public string UPC;
        public string Description;
        public int Quantity;
		public decimal UnitPrice;
		public decimal ExtendedPrice;
		public string FontColor;
		public List<Offer> Offer;
    }
}
