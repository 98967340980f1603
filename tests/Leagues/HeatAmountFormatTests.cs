using Autofac;
using Xunit;

namespace Tests.Leagues
{
    /// <summary>
    /// The amounts of the heat game as the screens that ask the container for an amount formatter
    /// get them: one formatter for chips and amounts, in full by default, short on request, with
    /// two decimals for millions where the jump-now indicator asks for them.
    /// </summary>
    public class HeatAmountFormatTests
    {
        [Fact]
        public void Amounts_are_written_in_full_by_default_and_short_with_two_decimals_for_millions_when_asked()
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule(new global::heat.bootstrap.HeatSpecificModule());
            using var container = builder.Build();
            var chips = container.Resolve<global::lorvinor.formatting.chips.IChipsAmountFormatter>();
            var heat = container.Resolve<global::heat.formatting.amount.IHeatAmountFormatter>();

            Assert.Same(chips, heat);
            Assert.Equal(("1,234,567", "1.2M", "1.23M"), (
                heat.format(1234567, null),
                heat.format(1234567, global::lorvinor.formatting.amount.AmountFormatOptions.@short()),
                heat.format(1234567, global::heat.formatting.amount.HeatAmountFormatOptions.shortWithTwoDigitsInMillions())));
        }
    }
}
