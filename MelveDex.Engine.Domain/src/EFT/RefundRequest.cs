/*
 * Refund input: BaseRequest fields plus an EFT transaction ID and TenderType.
 */
namespace MelveDex.Engine.Domain.EFT
{
    public class RefundRequest : BaseRequest
    {
        public string EFTTransactionId { get; set; }
        public TenderType TenderType { get; set; }
    }
}
