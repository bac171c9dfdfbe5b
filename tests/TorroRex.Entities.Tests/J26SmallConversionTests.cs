/*
 * Checks small extension conversions: coin and cent amounts, file name extensions, and a JSON
 * validity check.
 */
using System.Drawing.Imaging;
using TorroRex.Entities.Extensions;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J26: small conversions.
    public class J26SmallConversionTests
    {
        [Fact]
        public void Gigacoins_convert_to_gigacents_and_back_keeping_fractions()
        {
            // 250 divided by 100 gives 2.50, and 1.234 times 100 gives 123.4 with its fraction
            // kept.
            Assert.Equal(2.50m, 250L.GigaCentToGigaCoin());
            Assert.Equal(123.4m, 1.234m.GigaCoinToGigaCents());
        }

        [Fact]
        public void File_extension_is_appended_in_lower_case()
        {
            // The extension gets a dot and is lower-cased, and a dot already present is not
            // doubled.
            Assert.Equal("photo.png", ImageFormat.Png.AppendTo("photo"));
            Assert.Equal("report.pdf", ".PDF".AppendTo("report"));
        }

        [Theory]
        [InlineData("{\"code\":1200,\"items\":[1,2]}", true)]
        [InlineData(null, false)]
        public void Json_text_is_recognised_without_throwing(string text, bool valid)
        {
            // null must give false rather than throw.
            Assert.Equal(valid, text.IsValidJSON());
        }
    }
}
