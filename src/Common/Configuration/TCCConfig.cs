namespace TorroRex.Common.Configuration
{
    /// <summary>
    /// Replies to a customer's rating, in English and Arabic; "xxxx" in a reply stands for the
    /// client's first name.
    /// </summary>
    public class TCCConfig
    {
        public string RatingPositive { get; set; }
        public string RatingPositiveAr { get; set; }
        public string RatingNegative { get; set; }
        public string RatingNegativeAr { get; set; }
    }
}
