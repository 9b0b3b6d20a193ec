/*
 * Plain result object for a gift card operation. It holds outcome codes, identifiers, card
 * details, approved and available amounts, and an optional customer Receipt. Every property is
 * freely settable, and nothing checks the properties against each other.
 */
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Domain.GiftCard.Objects
{
    public class GiftCardResponse
    {
        public GiftCardResponse()
        {
        }

        public string GiftCardMessage { get; set; }

        public GiftCardResultCode ProcessResult { get; set; }

        public ResultCode ResultCode { get; set; }

        public string ProcessId { get; set; }

        public string PWCTransactionId { get; set; }

        public string GiftCardTransactionId { get; set; }

        public TenderType TenderType { get; set; }

        public string MaskedCardNumber { get; set; }

        public string Cardholder { get; set; }

        public string ExpirationMonth { get; set; }

        public string ExpirationYear { get; set; }

        public GiftCardVerificationMethod VerificationMethod { get; set; }

        public decimal ApprovedAmount { get; set; }

        public decimal AvailableAmount { get; set; }


        public Receipt CustomerReceipt {get;set;}

        /// <summary>
        /// CustomerReceipt prints through Receipt.ToString, which shows only its type and line
        /// count, or nothing when it is null. Amounts use the current culture's decimal format.
        /// </summary>
        public override string ToString()
        {
            return $"[GiftCardResponse: GiftCardMessage={GiftCardMessage}, ProcessResult={ProcessResult}, ResultCode={ResultCode}, ProcessId={ProcessId}, PWCTransactionId={PWCTransactionId}, GiftCardTransactionId={GiftCardTransactionId}, TenderType={TenderType}, MaskedCardNumber={MaskedCardNumber}, Cardholder={Cardholder}, ExpirationMonth={ExpirationMonth}, ExpirationYear={ExpirationYear}, VerificationMethod={VerificationMethod}], ApprovedAmount={ApprovedAmount}, AvailableAmount={AvailableAmount}, CustomerReceipt={CustomerReceipt}]";
        }
    }
}
