using System;
using MelriVik.Omni.Domain.DataModel.Base.Setup;

namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    /// <summary>
    /// An amount in a currency. A class (not a struct): callers set Value through the getters of the amounts they hold.
    /// </summary>
    public class Money
    {
        public Money()
        {
        }

        public Money(decimal value, Currency currency)
        {
            Value = value;
            Currency = currency;
        }

        public Money(decimal value, string currencyCode)
            : this(value, new Currency(currencyCode))
        {
        }

        public decimal Value { get; set; }
        public Currency Currency { get; set; }

        public static Money operator +(Money m1, Money m2)
        {
            return new Money(ValueOf(m1) + ValueOf(m2), m1?.Currency ?? m2?.Currency);
        }

        public static Money operator -(Money m1, Money m2)
        {
            return new Money(ValueOf(m1) - ValueOf(m2), m1?.Currency ?? m2?.Currency);
        }

        private static decimal ValueOf(Money money)
        {
            return money == null ? decimal.Zero : money.Value;
        }

        /// <summary>
        /// Rounds a value to the given number of decimals: to the nearest (halves away from zero), down or up.
        /// </summary>
        public static decimal Round(decimal value, int decimals, CurrencyRoundingMethod roundingMethod)
        {
            decimal factor = 1;
            for (int i = 0; i < decimals; i++)
                factor *= 10;

            switch (roundingMethod)
            {
                case CurrencyRoundingMethod.RoundDown:
                    return Math.Floor(value * factor) / factor;
                case CurrencyRoundingMethod.RoundUp:
                    return Math.Ceiling(value * factor) / factor;
                default:
                    return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
            }
        }
    }
}
