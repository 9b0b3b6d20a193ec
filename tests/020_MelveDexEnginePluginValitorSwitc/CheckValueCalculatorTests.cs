using MelveDex.Engine.Plugin.Valitor.Switch;
using Xunit;

namespace Tests.ValitorSwitch
{
    public class CheckValueCalculatorTests
    {
        [Fact]
        public void CheckValueOfAnAmountFollowsTheTwoModuli()
        {
            int value = CheckValueCalculator.CalculateCheckValue("1", 12.34m, out int random);

            long j = long.Parse("11234" + random) % 99153;
            Assert.Equal(int.Parse(j + "4444") % 8813, value);
            Assert.InRange(random, 100, 998);
        }

        [Fact]
        public void ZeroOrNegativeAmountIsWrittenAsDoubleZero()
        {
            int value = CheckValueCalculator.CalculateCheckValue("2", -5m, out int random);

            Assert.Equal(int.Parse(long.Parse("200" + random) % 99153 + "4444") % 8813, value);
        }
    }
}
