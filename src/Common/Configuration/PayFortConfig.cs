namespace TorroRex.Common.Configuration
{
    /// <summary>
    /// Payfort credentials: one access code and SHA phrase pair for cards, one for Apple Pay.
    /// </summary>
    public class PayFortConfig
    {
        public string AccessCode { get; set; }
        public string SHARequestPhrase { get; set; }
        public string SHAResponsePhrase { get; set; }
        public string AppleAccessCode { get; set; }
        public string AppleSHARequestPhrase { get; set; }
        public string AppleSHAResponsePhrase { get; set; }
    }
}
