/*
 * Line-item domain for a device that shows the sale: exception and result codes, the FieldType
 * list that names a field in an update, and partial request and LineItem classes that add terminal
 * fields. An update is addressed by a FieldType plus a string value, and a removal by a RemoveType
 * plus a string value.
 */
using System;

namespace MelveDex.Engine.Domain.LineItems
{
    /// <summary>
    /// A plugin whose device shows the sale's line items.
    /// </summary>
    public interface ILineItems
    {
    }

    public interface ILineItemService
    {
    }

    public enum LineItemResult
    {
        STATUS_OK
    }

    public enum RemoveType
    {
        LEVEL,
        LINEITEMID
    }

    /// <summary>
    /// UNIT_OF_MEASURE, CLASSIFICATION and every member from DEPARTMENT to the end share a name
    /// with a LineItem field below.
    /// </summary>
    public enum FieldType
    {
        ID,
        CATEGORY,
        UNIT_OF_MEASURE,
        CLASSIFICATION,
        DESCRIPTION,
        PRICE,
        QUANTITY,
        AMOUNT,
        DEPARTMENT,
        TAX_GROUP,
        TAX_STATUS,
        LEVEL,
        PARENT,
        ATTRIBUTE,
        QUANTITY_REQUIRED,
        OVERRIDE_ALERT,
        PROMPT_FOR_PRICE,
        PROMPT_FOR_SERIAL_NUMBER
    }

    public enum OfferType
    {
    }

    public class LineItemsException : Exception
    {
        public enum LineItemErrorCode
        {
            MISMATCH,
            INVALID_COMBINATION,
            FIELD_REQUIRED,
            INVALID_FIELD_OR_DECODE_FAIL,
            LINE_ITEM_EXISTS,
            FIELD_DOES_NOT_EXIST,
            NOT_VALID_VALUE_FOR_FIELD,
            FIELD_NEGATIVE,
            FIELD_NEGATIVE_OR_ZERO,
            UNKNOWN
        }

        /// <summary>
        /// This is the only constructor and it takes a code, so every instance starts with an
        /// explicit ErrorCode.
        /// </summary>
        public LineItemsException(LineItemErrorCode errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public LineItemErrorCode ErrorCode { get; set; }
    }

    // The fields the Ixdara Point terminal's line-item commands carry (022 LineItemService).
    public partial class LineItem
    {
        public string ProductLookupCode;
        public string UnitOfMeasure;
        public string Classification;
        public string Department;
        public string TaxGroup;
        public string TaxStatus;
        public int Level;
        public int Parent;
        public string Attribute;
        /// <summary>
        /// An int, unlike the bool prompt flags below; it is zero when not set.
        /// </summary>
        public int QuantityRequired;
        public int OverrideAlert;
        public bool PromptForPrice;
        public bool PromptForSerialNumber;
    }

    public partial class Offer
    {
        public string Mode;
    }

    public partial class AddLineItemRequest
    {
        public string Category;
        /// <summary>
        /// Nullable, so null is distinct from an explicit true or false.
        /// </summary>
        public bool? ShowLineItemScreen;
    }

    public partial class UpdateLineItemRequest
    {
        public string Category;
        public FieldType FieldToUpdate;
        public string LineItemIdValue;
        /// <summary>
        /// Held as a string whatever the type of the field that FieldToUpdate names.
        /// </summary>
        public string FieldValue;
    }

    public partial class RemoveLineItemRequest
    {
        public RemoveType RemoveType;
        public string Value;
    }
}
