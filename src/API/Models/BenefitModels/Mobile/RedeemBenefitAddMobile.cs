using TorroRex.Common.Exceptions;
using TorroRex.Entities.Enums;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class RedeemBenefitAddMobile
    {
        [JsonProperty(Required = Required.Always)]
        public int BenefitId { get; set; }
        public string DeliveryAddress { get; set; }

        /// <summary>
        /// Only Tangible benefits need an address, and an empty one throws; for every other type any
        /// address sent is discarded.
        /// </summary>
        public void ValidateDeliveryAddressByType(BenefitType type)
        {
            switch (type)
            {
                case BenefitType.Tangible:
                    if (string.IsNullOrWhiteSpace(DeliveryAddress))
                    {
                        throw new KSAException(KSAExceptionCode.Benefit.RegDeliveryAddressEmpty);
                    }

                    break;
                default:
                    DeliveryAddress = null;
                    break;
            }
        }
    }
}
