/*
 * Checks two text routines: one reads a won count and a total that use comma thousands separators,
 * plus a percentage, and the other fills %hh, %mm and %ss tokens in a pattern from a time span.
 */
using Xunit;

namespace Tests.Haxe
{
    /// <summary>
    /// Text parsing and formatting in 004 on the runtime's EReg, Std and StringTools.
    /// </summary>
    public class FormattingTests
    {
        [Fact]
        public void Hands_won_text_is_read_with_thousands_separators()
        {
            var won = new global::lorvinor.data.dto.HandsWon("1,234 of 5,000 (24.7 %)");
            Assert.True(won.isValid);
            Assert.Equal(1234, won.wonAmount);
            Assert.Equal(5000, won.totalAmount);
            Assert.Equal(24.7, won.percentage);

            // Text without the "N of M (P %)" shape gives isValid false.
            Assert.False(new global::lorvinor.data.dto.HandsWon("none yet").isValid);
        }

        [Fact]
        public void Time_span_tokens_are_replaced_and_others_kept()
        {
            // 3723000 is 1 h 2 min 3 s in milliseconds, so the parts come out as 01:02:03. The
            // unknown %dd token is copied through unchanged.
            Assert.Equal("01:02:03 left, %dd", global::momo.utils.TimeSpanFormatUtil.format(3723000, "%hh:%mm:%ss left, %dd"));
            Assert.Equal("no tokens", global::momo.utils.TimeSpanFormatUtil.format(5000, "no tokens"));
        }
    }
}
