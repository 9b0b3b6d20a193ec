/*
 * Request shapes for adding, updating and removing line items. Each carries the running subtotal,
 * tax and transaction totals from the base class, plus its items or ID strings.
 */
using System.Collections.Generic;

namespace MelveDex.Engine.Domain.LineItems
{
    public class BaseLineItemRequest
    {
        public decimal RunningSubTotal;
        public decimal RunningTaxAmount;
        public decimal RunningTransAmount;
    }

	public partial class AddLineItemRequest : BaseLineItemRequest
	{
		public List<LineItem> LineItems;
	}

	public partial class UpdateLineItemRequest : BaseLineItemRequest
	{
		public LineItem LineItem;
	}

	public partial class RemoveLineItemRequest : BaseLineItemRequest
	{
		public List<string> IDs;
	}
}
