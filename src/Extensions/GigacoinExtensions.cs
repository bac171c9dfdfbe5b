/*
 * Converts between gigacents and gigacoins at a fixed factor of 100, so 250 gigacents is 2.50
 * gigacoins.
 */
namespace TorroRex.Entities.Extensions
{
    public static class GigacoinExtensions
    {
        public static decimal GigaCentToGigaCoin(this long gigacents) => gigacents / 100m;

        public static decimal GigaCoinToGigaCents(this decimal gigacoins) => gigacoins * 100;
    }
}
