using TorroRex.Entities.Extensions;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J26: small conversions.
    public class SmallConversionTests
    {
        [Fact]
        public void Gigacoins_convert_to_gigacents_and_back_keeping_fractions()
        {
            Assert.Equal(2.50m, 250L.GigaCentToGigaCoin());
            Assert.Equal(123.4m, 1.234m.GigaCoinToGigaCents());
        }
    }
}
