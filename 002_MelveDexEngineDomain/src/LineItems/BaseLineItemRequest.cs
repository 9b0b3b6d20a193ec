using System.Collections.Generic;

namespace MelveDex.Engine.Domain.LineItems
{
    public class BaseLineItemRequest
    {
        public decimal RunningSubTotal;
        public decimal RunningTaxAmount;
        public decimal RunningTransAmount;
    }

	public class AddLineItemRequest : BaseLineItemRequest
	{
		public List<LineItem> LineItems;
	}

	public class UpdateLineItemRequest : BaseLineItemRequest
	{
		public LineItem LineItem;
	}

	public class RemoveLineItemRequest : BaseLineItemRequest
	{
		public List<string> IDs;
	}
}
