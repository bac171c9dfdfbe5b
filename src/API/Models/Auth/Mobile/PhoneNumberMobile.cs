/*
 * Phone-number request that carries an ActionType plus optional fields for several flows: offering
 * ids, balance transfer, benefits, auto-payment number and promo code. Only PhoneNumber is
 * normalized during clean-up. PrimaryPhoneNumber, TransfereePhoneNumber and AutoPaymentPhoneNumber
 * are kept as received.
 */
using Newtonsoft.Json;
using TorroRex.Common.Exceptions;
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Base;
using TorroRex.Entities.API.Models.BenefitsSharing;
using TorroRex.Entities.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth.Mobile
{
    public class PhoneNumberMobile : CleanUpModel
    {
        [Required]
        public string PhoneNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ActionType ActionType { get; set; }
        public string PrimaryOfferingId { get; set; }
        public string SecondaryOfferingId { get; set; }
        public string PrimaryPhoneNumber { get; set; }
        public string TransfereePhoneNumber { get; set; }
        public decimal TransferredBalance { get; set; }
        public List<BenefitDto> Benefits { get; set; }
        public string AutoPaymentPhoneNumber { get; set; }
        public string PromoCode { get; set; }

        public override void CleanUpInputs()
        {
            PhoneNumber = PhoneNumber.ToSaudiNationalNumber();
        }

        /// <summary>
        /// Checks only that PhoneNumber is not blank, throwing Invitation_InvalidNumber otherwise;
        /// no format check is made here.
        /// </summary>
        public void ValidateNumber()
        {
            if (string.IsNullOrWhiteSpace(PhoneNumber))
            {
                throw new KSAException(KSAExceptionCode.Invitation_InvalidNumber);
            }
        }
    }
}
