/*
 * Checks that a value from CalculateCheckValue, together with the random number it returns through
 * out, validates under IsCheckValueValid for the same id and amount, and fails once the amount
 * changes.
 */
using MelveDex.Engine.Plugin.Valitor.Switch;
using Xunit;

namespace Tests.ValitorSwitch
{
    public class CheckValueCalculatorTests
    {
        [Fact]
        public void CheckValueOfAnAmountOrCodeValidatesAndAChangedAmountDoesNot()
        {
            int ofAmount = CheckValueCalculator.CalculateCheckValue("1", 12m, out int random);
            Assert.True(CheckValueCalculator.IsCheckValueValid("1", 12, random, ofAmount));
            // The same random and value with amount 13 instead of 12 must fail.
            Assert.False(CheckValueCalculator.IsCheckValueValid("1", 13, random, ofAmount));

            int ofCents = CheckValueCalculator.CalculateCheckValue("1", 12.50m, out int centsRandom);
            // Amounts with cents, such as 12.50, are expected to round-trip as well.
            Assert.True(CheckValueCalculator.IsCheckValueValid("1", 12.50m, centsRandom, ofCents));

            int ofCode = CheckValueCalculator.CalculateCheckValue("2", "500", out int codeRandom);
            // A value calculated from code "500" is expected to validate against the decimal
            // amount 5.
            Assert.True(CheckValueCalculator.IsCheckValueValid("2", 5, codeRandom, ofCode));
        }

        [Fact]
        public void ZeroOrNegativeAmountIsCheckedAsDoubleZero()
        {
            // A negative amount such as -5 is expected to validate as if it were 0.
            int value = CheckValueCalculator.CalculateCheckValue("1", -5m, out int random);

            Assert.True(CheckValueCalculator.IsCheckValueValid("1", 0, random, value));
        }
    }
}
