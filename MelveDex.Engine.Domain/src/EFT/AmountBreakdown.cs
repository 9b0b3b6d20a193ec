/*
 * Field-only holder splitting one amount into total, tax, cashback, surcharge and tip in a single
 * CurrencyCode. Nothing here keeps the parts consistent with TotalAmount.
 */
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Domain.EFT
{
    /// <summary>
    /// Amount breakdown.
	/// How an amount is broken down into it's parts
    /// </summary>
    public class AmountBreakdown
    {
        public decimal TotalAmount;
        public decimal TaxAmount;
        public decimal CashbackAmount;
        public decimal SurchargeAmount;
        public decimal TipAmount;

        public CurrencyCode CurrencyCode;

        /// <summary>
        /// BaseRequest.ToString embeds this text for its breakdown.
        /// </summary>
        public override string ToString()
        {
            return $"[AmountBreakdown: TotalAmount={TotalAmount}, TaxAmount={TaxAmount}, CashbackAmount={CashbackAmount}, SurchargeAmount={SurchargeAmount}, TipAmount={TipAmount}, CurrencyCode={CurrencyCode}]";
        }
    }
}
