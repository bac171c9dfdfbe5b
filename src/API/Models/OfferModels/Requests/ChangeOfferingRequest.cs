/*
 * Asks for a change of offering. Only NewOfferId is marked required. The nullable flags and
 * discounted price stay null when the client leaves them out, which keeps "unset" distinct from
 * false or zero.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OfferModels.Requests
{
    public class ChangeOfferingRequest
    {
        public string PhoneNumber { get; set; }
        [Required]
        public string NewOfferId { get; set; }
        public bool? IsRenewPrimaryPlan { get; set; }
        public List<string> ToBeDeactivatedExtraSimNumbers { get; set; }
        public string PromoCode { get; set; }
        public bool? IsOfferForYou { get; set; }
        public decimal? OfferDiscountedPrice { get; set; }
        public bool? IsRetentionOffer { get; set; }
    }
}
