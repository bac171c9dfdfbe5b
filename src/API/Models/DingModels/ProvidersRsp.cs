/*
 * Ding provider list response and the Providersdto view, built from each provider plus a minimum
 * price the caller computes. ProvidersRspDto wraps the resulting list.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.DingModels
{
    public class ProvidersRsp : BaseResponse
    {
        public List<ProvidersList> Items { get; set; }
    }

    public class ProvidersRspDto
    {
        public List<Providersdto> providersdto { get; set; }
    }

    public class Providersdto
    {
        public string OperatorID { get; set; }
        public string OperatorName { get; set; }
        public string CountryCode { get; set; }
        public decimal? MiniumPrice { get; set; }

        public Providersdto(ProvidersList provider,decimal? miniumPrice)
        {
            OperatorName = provider.Name;
            CountryCode = provider.CountryIso;
            OperatorID = provider.ProviderCode;
            // A null minimum price becomes 0, so the property is never null right after
            // construction.
            MiniumPrice = miniumPrice ?? 0;
        }
    }
}
