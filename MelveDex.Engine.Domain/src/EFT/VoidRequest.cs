/*
 * Void input: BaseRequest fields plus EFT transaction ID, TenderType and CardNumberShort.
 */
namespace MelveDex.Engine.Domain.EFT
{
    public class VoidRequest : BaseRequest
    {
        public string EFTTransactionId { get; set; }
        public TenderType TenderType { get; set; }
        public string CardNumberShort { get; set; }
    }
}
