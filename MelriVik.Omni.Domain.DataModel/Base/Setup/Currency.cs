namespace MelriVik.Omni.Domain.DataModel.Base.Setup
{
    public enum CurrencyRoundingMethod
    {
        RoundNearest = 0,
        RoundDown = 1,
        RoundUp = 2,
    }

    public class Currency
    {
        public Currency(string id)
        {
            Id = id;
            Description = string.Empty;
            Prefix = string.Empty;
            Postfix = string.Empty;
            Symbol = string.Empty;
        }

        public string Id { get; set; }
        public string Description { get; set; }
        public string Prefix { get; set; }
        public string Postfix { get; set; }
        public string Symbol { get; set; }

        /// <summary>Rounding precision of amounts (e.g. 0.01) and how they are rounded.</summary>
        public decimal RoundOffAmount { get; set; }
        public CurrencyRoundingMethod AmountRoundingMethod { get; set; }

        /// <summary>Rounding precision of sales totals (e.g. 0.05) and how they are rounded.</summary>
        public decimal RoundOffSales { get; set; }
        public CurrencyRoundingMethod SaleRoundingMethod { get; set; }

        /// <summary>
        /// Number of decimals of an amount in this currency: the decimals of RoundOffAmount (0.01 gives 2, 1 gives 0), 2 when no rounding is set.
        /// </summary>
        public int DecimalPlaces
        {
            get
            {
                if (RoundOffAmount <= 0)
                    return 2;
                int places = 0;
                decimal value = RoundOffAmount;
                while (value != decimal.Truncate(value) && places < 28)
                {
                    value *= 10;
                    places++;
                }
                return places;
            }
        }
    }
}
