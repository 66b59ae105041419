/*
 * Checks that ToInt turns null into zero and keeps other values, and that Next returns two-place
 * decimals strictly between zero and its argument.
 */
using System.Linq;
using Xunit;

namespace Exchange.Extentions
{
    public class ExtentionsMethodsTests
    {
        [Fact]
        public void ToIntGivesZeroForNull()
        {
            Assert.Equal(0, ((int?)null).ToInt());
            Assert.Equal(-7, ((int?)-7).ToInt());
        }

        [Fact]
        public void NextDrawsTwoPlacesBetweenZeroAndMax()
        {
            var draws = Enumerable.Range(0, 1000).Select(_ => 10m.Next()).ToList();
            Assert.All(draws, d => Assert.True(d > 0 && d < 10m && d == decimal.Round(d, 2)));
            // More than one distinct value among the 1000 draws rules out a constant result.
            Assert.True(draws.Distinct().Count() > 1);
        }
    }
}
