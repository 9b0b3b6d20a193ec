/*
 * Builds TRANSACTION request documents for the line item commands add, remove all, remove one,
 * show and update, signs them, and sends them through EAManagement. Each public method creates a
 * document with FUNCTION_TYPE set to LINE_ITEM and a COMMAND, then appends the children that
 * command needs. It then calls SendToDal, which increments the stored counter, appends MAC_LABEL,
 * COUNTER and MAC, and forwards the request using the encryption setting. ProcessResponse reads
 * RESPONSE/RESULT_CODE from the reply: no reply document, no RESPONSE element or "-1" means
 * success, and every other code throws.
 */
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.LineItems;
using MelveDex.Engine.Domain.Services;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    public class LineItemService : ILineItemService
    {
        /// <summary>
        /// SendToDal needs the IxdaraPoint, GetSettingsService and SendToDal members of the
        /// concrete EAManagement type, so the service keeps that type rather than the interface.
        /// </summary>
        private EAManagement eaManagement;
        /// <summary>
        /// Money and quantity values are formatted with this pattern under the invariant culture,
        /// so 12.5 becomes "12.50" and a locale that uses a decimal comma still sends a dot.
        /// </summary>
        private const string decimalFormatSpecifier = "0.00";

        /// <summary>
        /// Anything that is not an EAManagement is rejected with UNKNOWN_EA_MANAGEMENT, including
        /// null, because the is check fails for null. A constructed service therefore always has a
        /// usable eaManagement.
        /// </summary>
        public LineItemService(IEAManagement IEAManagement)
        {
            if (IEAManagement is EAManagement)
            {
                this.eaManagement = IEAManagement as EAManagement;
            }
            else
            {
                throw new EAException(EAException.EAErrorCode.UNKNOWN_EA_MANAGEMENT, "Unknown EA Management");
            }
        }

        /// <summary>
        /// The TRANSACTION carries CATEGORY, then SHOW_LINE_ITEM_SCREEN if set, then one LINE_ITEM
        /// per request item in list order. An empty LineItems list still sends the ADD command,
        /// just with no items.
        /// </summary>
        public async Task<LineItemResult> AddLineItems(AddLineItemRequest request)
        {
            Logger.Log(LoggingLevel.Debug, "LineItemService.AddLineItems");

            XDocument requestXml = new XDocument(
                    new XElement(XDocumentElements.TRANSACTION.ToString(),
                        new XElement(XDocumentElements.FUNCTION_TYPE.ToString(), FunctionTypes.LINE_ITEM.ToString()),
                        new XElement(XDocumentElements.COMMAND.ToString(), CommandTypes.ADD.ToString()),
                        new XElement(XDocumentElements.CATEGORY.ToString(), request.Category)));
            // When the caller leaves ShowLineItemScreen unset, the element is left out rather than
            // sent as false.
            if (request.ShowLineItemScreen.HasValue)
            {
                requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                    .Add(new XElement(XDocumentElements.SHOW_LINE_ITEM_SCREEN.ToString(), request.ShowLineItemScreen.Value));
            }

            foreach (LineItem lineItem in request.LineItems)
            {
                // Every field is written even when it is null or empty, because an XElement built
                // with null content is emitted as an empty element. Unit price, quantity and
                // extended price use the invariant two-decimal format. The two prompt flags are
                // sent as 1 or 0 rather than true or false.
                requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                    .Add(new XElement(XDocumentElements.LINE_ITEM.ToString(),
                                new XElement(XDocumentElements.ID.ToString(), lineItem.ID),
                                new XElement(XDocumentElements.PRODUCT_LOOKUP_CODE.ToString(), lineItem.ProductLookupCode),
                                new XElement(XDocumentElements.UNIT_OF_MEASURE.ToString(), lineItem.UnitOfMeasure),
                                new XElement(XDocumentElements.CLASSIFICATION.ToString(), lineItem.Classification),
                                new XElement(XDocumentElements.DESCRIPTION.ToString(), lineItem.Description),
                                new XElement(XDocumentElements.PRICE.ToString(), lineItem.UnitPrice.ToString(decimalFormatSpecifier, CultureInfo.InvariantCulture)),
                                new XElement(XDocumentElements.QUANTITY.ToString(), lineItem.Quantity.ToString(decimalFormatSpecifier, CultureInfo.InvariantCulture)),
                                new XElement(XDocumentElements.AMOUNT.ToString(), lineItem.ExtendedPrice.ToString(decimalFormatSpecifier, CultureInfo.InvariantCulture)),
                                new XElement(XDocumentElements.DEPARTMENT.ToString(), lineItem.Department),
                                new XElement(XDocumentElements.TAX_GROUP.ToString(), lineItem.TaxGroup),
                                new XElement(XDocumentElements.TAX_STATUS.ToString(), lineItem.TaxStatus),
                                new XElement(XDocumentElements.LEVEL.ToString(), lineItem.Level),
                                new XElement(XDocumentElements.PARENT.ToString(), lineItem.Parent),
                                new XElement(XDocumentElements.ATTRIBUTE.ToString(), lineItem.Attribute),
                                new XElement(XDocumentElements.QUANTITY_REQUIRED.ToString(), lineItem.QuantityRequired),
                                new XElement(XDocumentElements.OVERRIDE_ALERT.ToString(), lineItem.OverrideAlert),
                                new XElement(XDocumentElements.PROMPT_FOR_PRICE.ToString(), lineItem.PromptForPrice ? 1 : 0),
                                new XElement(XDocumentElements.PROMPT_FOR_SERIAL_NUMBER.ToString(), lineItem.PromptForSerialNumber ? 1 : 0)));

                // Each offer is nested under the last LINE_ITEM in the document. That is the item
                // added just above in this same iteration, because items are appended in order.
                foreach (Offer offer in lineItem.Offer)
                {
                    requestXml.Descendants(XDocumentElements.LINE_ITEM.ToString()).Last()
                        .Add(new XElement(XDocumentElements.OFFER.ToString(),
                                    new XElement(XDocumentElements.ID.ToString(), offer.ID),
                                    new XElement(XDocumentElements.MODE.ToString(), offer.Mode)));
                }
            }

            // SendToDal appends the signing elements at the end, so every command child must
            // already be in the document at this point.
            XDocument responseXml = await SendToDal(requestXml);

            return ProcessResponse(responseXml);
        }

        /// <summary>
        /// Only the REMOVEALL command is sent; it needs no category and no item selector.
        /// </summary>
        public async Task<LineItemResult> RemoveAllLineItems()
        {
            Logger.Log(LoggingLevel.Debug, "LineItemService.RemoveAllLineItems");

            XDocument requestXml = new XDocument(
                    new XElement(XDocumentElements.TRANSACTION.ToString(),
                        new XElement(XDocumentElements.FUNCTION_TYPE.ToString(), FunctionTypes.LINE_ITEM.ToString()),
                        new XElement(XDocumentElements.COMMAND.ToString(), CommandTypes.REMOVEALL.ToString())));

            XDocument responseXml = await SendToDal(requestXml);

            return ProcessResponse(responseXml);
        }

        public async Task<LineItemResult> RemoveLineItem(RemoveLineItemRequest request)
        {
            Logger.Log(LoggingLevel.Debug, "LineItemService.RemoveLineItem");

            XDocument requestXml = new XDocument(
                     new XElement(XDocumentElements.TRANSACTION.ToString(),
                        new XElement(XDocumentElements.FUNCTION_TYPE.ToString(), FunctionTypes.LINE_ITEM.ToString()),
                        new XElement(XDocumentElements.COMMAND.ToString(), CommandTypes.REMOVE.ToString())));

            // RemoveType decides which element carries request.Value. LEVEL sends it as LEVEL and
            // LINEITEMID sends it as LINE_ITEM_ID.
            switch (request.RemoveType)
            {
                case RemoveType.LEVEL:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LEVEL.ToString(), request.Value));
                    break;
                case RemoveType.LINEITEMID:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.Value));
                    break;
                // Any other RemoveType adds nothing, so REMOVE is sent with no selector at all.
                default:
                    break;
            }

            XDocument responseXml = await SendToDal(requestXml);

            return ProcessResponse(responseXml);
        }

        /// <summary>
        /// Only the SHOW command is sent, followed by the signing elements that SendToDal adds.
        /// </summary>
        public async Task<LineItemResult> ShowLineItemScreen()
        {
            Logger.Log(LoggingLevel.Debug, "LineItemService.ShowLineItemScreen");

            XDocument requestXml = new XDocument(
                     new XElement(XDocumentElements.TRANSACTION.ToString(),
                        new XElement(XDocumentElements.FUNCTION_TYPE.ToString(), FunctionTypes.LINE_ITEM.ToString()),
                        new XElement(XDocumentElements.COMMAND.ToString(), CommandTypes.SHOW.ToString())));

            XDocument responseXml = await SendToDal(requestXml);

            return ProcessResponse(responseXml);
        }

        /// <summary>
        /// Sends CATEGORY and, for the chosen FieldToUpdate, the LINE_ITEM_ID to change plus one
        /// element holding FieldValue. Every case pairs the same LINE_ITEM_ID with a differently
        /// named element, so supporting a new field means adding one case here.
        /// </summary>
        public async Task<LineItemResult> UpdateLineItem(UpdateLineItemRequest request)
        {
            Logger.Log(LoggingLevel.Debug, "LineItemService.UpdateLineItem");

            XDocument requestXml = new XDocument(
                    new XElement(XDocumentElements.TRANSACTION.ToString(),
                        new XElement(XDocumentElements.FUNCTION_TYPE.ToString(), FunctionTypes.LINE_ITEM.ToString()),
                        new XElement(XDocumentElements.COMMAND.ToString(), CommandTypes.UPDATE.ToString()),
                        new XElement(XDocumentElements.CATEGORY.ToString(), request.Category)));

            switch (request.FieldToUpdate)
            {
                // A new ID or category is sent as NEW_ID or NEW_CATEGORY, separate from the
                // LINE_ITEM_ID and CATEGORY elements already in the request.
                case FieldType.ID:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.NEW_ID.ToString(), request.FieldValue));
                    break;
                case FieldType.CATEGORY:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.NEW_CATEGORY.ToString(), request.FieldValue));
                    break;
                case FieldType.UNIT_OF_MEASURE:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.UNIT_OF_MEASURE.ToString(), request.FieldValue));
                    break;
                case FieldType.CLASSIFICATION:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.CLASSIFICATION.ToString(), request.FieldValue));
                    break;
                case FieldType.DESCRIPTION:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.DESCRIPTION.ToString(), request.FieldValue));
                    break;
                // FieldValue is written exactly as given. Unlike AddLineItems, price, quantity and
                // amount get no two-decimal invariant formatting here, so the caller controls
                // their text.
                case FieldType.PRICE:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.PRICE.ToString(), request.FieldValue));
                    break;
                case FieldType.QUANTITY:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.QUANTITY.ToString(), request.FieldValue));
                    break;
                case FieldType.AMOUNT:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.AMOUNT.ToString(), request.FieldValue));
                    break;
                case FieldType.DEPARTMENT:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.DEPARTMENT.ToString(), request.FieldValue));
                    break;
                case FieldType.TAX_GROUP:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.TAX_GROUP.ToString(), request.FieldValue));
                    break;
                case FieldType.TAX_STATUS:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.TAX_STATUS.ToString(), request.FieldValue));
                    break;
                case FieldType.LEVEL:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.LEVEL.ToString(), request.FieldValue));
                    break;
                case FieldType.PARENT:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.PARENT.ToString(), request.FieldValue));
                    break;
                case FieldType.ATTRIBUTE:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.ATTRIBUTE.ToString(), request.FieldValue));
                    break;
                case FieldType.QUANTITY_REQUIRED:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.QUANTITY_REQUIRED.ToString(), request.FieldValue));
                    break;
                case FieldType.OVERRIDE_ALERT:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.OVERRIDE_ALERT.ToString(), request.FieldValue));
                    break;
                // The prompt flags are also sent as FieldValue unchanged, not converted to 1 or 0
                // as AddLineItems does.
                case FieldType.PROMPT_FOR_PRICE:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.PROMPT_FOR_PRICE.ToString(), request.FieldValue));
                    break;
                case FieldType.PROMPT_FOR_SERIAL_NUMBER:
                    requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                        .Add(new XElement(XDocumentElements.LINE_ITEM_ID.ToString(), request.LineItemIdValue),
                                        new XElement(XDocumentElements.PROMPT_FOR_SERIAL_NUMBER.ToString(), request.FieldValue));
                    break;
                // An unmatched FieldToUpdate sends UPDATE with only CATEGORY and no LINE_ITEM_ID.
                default:
                    break;
            }

            XDocument responseXml = await SendToDal(requestXml);

            return ProcessResponse(responseXml);
        }

        /// <summary>
        /// Sending requires pairing: a null or empty stored MAC throws NOT_PAIRED_TO_DEVICE before
        /// the counter changes. Every caller in this class uses the defaults, so requests go to the
        /// primary port with no disconnect on exit.
        /// </summary>
        private async Task<XDocument> SendToDal(XDocument requestXml, Boolean useSecondaryPort = false, Boolean disconnectOnExit = false)
        {
            Logger.Log(LoggingLevel.Debug, "LineItemService.SendToDal");

            if (String.IsNullOrEmpty(this.eaManagement.IxdaraPoint.MAC))
            {
                throw new EAException(EAException.EAErrorCode.NOT_PAIRED_TO_DEVICE, "Pairing is needed to perform this action");
            }

            // The persisted counter is incremented before signing, and the new value is what gets
            // signed. For example, a stored 7 gives COUNTER "8" and a MAC computed over "8". The
            // increment is saved even if the send later fails, so a failed request still uses up a
            // counter value.
            String nextCounter = this.eaManagement.IxdaraPoint.IncrAndReturnCounter().ToString();
            String base64Mac = this.eaManagement.IxdaraPoint.CalculateMacOfCounterReturnBase64String(nextCounter);

            // The three signing elements go after all the command children, in the order
            // MAC_LABEL, COUNTER, MAC. The ?. skips them if the document has no TRANSACTION root;
            // every request built in this class has one.
            requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                ?.Add(new XElement(XDocumentElements.MAC_LABEL.ToString(), this.eaManagement.IxdaraPoint.MacLabel));
            requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                ?.Add(new XElement(XDocumentElements.COUNTER.ToString(), nextCounter));
            requestXml.Element(XDocumentElements.TRANSACTION.ToString())
                ?.Add(new XElement(XDocumentElements.MAC.ToString(), base64Mac));

            // The encryption setting is read again on every send, so a change applies from the
            // next request.
            Boolean useEncryption = eaManagement.GetSettingsService().GetValueBool(SettingType.USE_ENCRYPTION);

            return await this.eaManagement.SendToDal(requestXml, useSecondaryPort, useEncryption, disconnectOnExit);
        }

        /// <summary>
        /// A null reply document, or one without a RESPONSE element, ends the ?. chain in null and
        /// counts as STATUS_OK. Only a code that is actually present is checked further.
        /// </summary>
        private LineItemResult ProcessResponse(XDocument responseXml)
        {
            Logger.Log(LoggingLevel.Debug, "LineItemService.ProcessResponse");

            string valueRC = responseXml?.Element(XDocumentElements.RESPONSE.ToString())?.Element(XDocumentElements.RESULT_CODE.ToString()).Value;

            if (valueRC != null)
            {
                return ProcessResultCode(valueRC);
            }

            return LineItemResult.STATUS_OK;
        }

        /// <summary>
        /// Only "-1" returns a result; every other code throws, so STATUS_OK is the only value this
        /// method ever returns.
        /// </summary>
        private LineItemResult ProcessResultCode(string resultCode)
        {
            Logger.Log(LoggingLevel.Debug, "LineItemService.ProcessResultCode");

            if (resultCode.Equals("-1"))
            {
                return LineItemResult.STATUS_OK;
            }

            // 59004 raises an EFTException, 59028 an EAException, and 59040 to 59048 each raise a
            // LineItemsException with its own error code.
            switch (resultCode)
            {
                case "59004":
                    throw new EFTException(EFTException.EFTErrorCode.NO_SESSION_ACTIVE, "No session active");
                case "59040":
                    throw new LineItemsException(LineItemsException.LineItemErrorCode.MISMATCH, "Mismatch");
                case "59041":
                    throw new LineItemsException(LineItemsException.LineItemErrorCode.INVALID_COMBINATION, "Invalid combination");
                case "59042":
                    throw new LineItemsException(LineItemsException.LineItemErrorCode.FIELD_REQUIRED, "Field required");
                case "59043":
                    throw new LineItemsException(LineItemsException.LineItemErrorCode.INVALID_FIELD_OR_DECODE_FAIL, "Invalid field or decoding failed");
                case "59044":
                    throw new LineItemsException(LineItemsException.LineItemErrorCode.LINE_ITEM_EXISTS, "Line item exists");
                case "59045":
                    throw new LineItemsException(LineItemsException.LineItemErrorCode.FIELD_DOES_NOT_EXIST, "Field does not exist");
                case "59046":
                    throw new LineItemsException(LineItemsException.LineItemErrorCode.NOT_VALID_VALUE_FOR_FIELD, "Not valid value for field");
                case "59047":
                    throw new LineItemsException(LineItemsException.LineItemErrorCode.FIELD_NEGATIVE, "Field cannot be negative");
                case "59048":
                    throw new LineItemsException(LineItemsException.LineItemErrorCode.FIELD_NEGATIVE_OR_ZERO, "Value for field must be greater than 0");
                case "59028":
                    throw new EAException(EAException.EAErrorCode.CONFIGURATION_ERROR, "Configuration error");
                // Codes not listed above become LineItemErrorCode.UNKNOWN, with the raw code as
                // the message so the caller still sees the value.
                default:
                    throw new LineItemsException(LineItemsException.LineItemErrorCode.UNKNOWN, resultCode);
            }
        }
    }
}
