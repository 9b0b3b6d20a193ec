namespace MelveDex.Engine.Domain.EFT
{
    /// <summary>
    /// Base request.
	/// Has amount breakdown (how the whole purchase is broken down into components)
    /// </summary>
    public class BaseRequest
    {
        public string TransactionId { get; set; }
        public AmountBreakdown AmountBreakdown { get; set; }

        public override string ToString()
        {
            // A null AmountBreakdown prints as an empty value instead of throwing.
            return $"[BaseRequest: TransactionId={TransactionId}, AmountBreakdown={AmountBreakdown}]";
        }
    }
}
