/*
 * Request bodies for call screening operations, each carrying the subscriber MSISDN from the base
 * class. Subclasses add a screening type, a number to block, or a country offer to block.
 */
namespace TorroRex.Entities.API.Models.CallScreen
{
    public class CallScreenRequest
    {
        public string Msisdn { get; set; }
    }

    public class SubscribeRequest:CallScreenRequest
    {
        public TorroRex.Entities.Enums.ScreeningType ScreeningType { get; set; }
    }
    public class BlockRequest : CallScreenRequest
    {
        public string BlockedNumber { get; set; }
    }
    public class BlockCountryRequest : CallScreenRequest
    {
        public string CountryOfferId { get; set; }
    }
}
