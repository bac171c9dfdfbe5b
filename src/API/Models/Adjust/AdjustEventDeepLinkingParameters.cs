/*
 * Builds the parameter set for a deep-linking Adjust event by passing the event, PlanType.None,
 * the client id, and an optional phone number and value to the base parameters, along with
 * callback params that hold the page and URL.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventDeepLinkingParameters:AdjustEventParameters
    {
        public string Page { get; set; }
        public string URL { get; set; }

        public AdjustEventDeepLinkingParameters(
            AdjustEvent adjustEvent, 
            int clientId,
            string phoneNumber = default, 
            float? value = default, 
            string page = default,
            string url = default): base(adjustEvent,
            Enums.Plan.PlanType.None,
            clientId,
            default,
            default,
            phoneNumber,
            default,
            value,
            AdjustEventCallbackParamsFactoryMethod(page, url))
        {
            Page = page;
            URL = url;
        }

        /// <summary>
        /// Static because it runs inside the base-constructor argument list, before the instance
        /// exists; a null page or URL becomes the text "None" here, while the Page and URL
        /// properties keep the raw null.
        /// </summary>
        public static AdjustEventDeepLinkingCallbackParams AdjustEventCallbackParamsFactoryMethod(string page, string url)
        {
            return new AdjustEventDeepLinkingCallbackParams
            {
                Page = page ?? "None",
                Url = url ?? "None"
            };
        }
    }
}
