using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.BenefitModels
{
    /// <summary>
    /// Row of the redeemed-benefit e-mail view: the redemption, its benefit and the client to
    /// write to. Benefit and client columns come from LEFT JOINs and may be null.
    /// </summary>
    public class RedeemedBenefitEmailView
    {
        public int RedeemedBenefitId { get; set; }
        public int BenefitId { get; set; }
        public int? ClientId { get; set; }
        public BenefitType? Type { get; set; }
        public RedeemedBenefitType Status { get; set; }
        public string BenefitNameEN { get; set; }
        public string BenefitNameAR { get; set; }
        public string LocationEN { get; set; }
        public string LocationAR { get; set; }
        public string ClientFirstName { get; set; }
        public ServiceLanguage? ClientLanguage { get; set; }
        public string ClientEmail { get; set; }
        public string QrCodeUrl { get; set; }
        public string DeliveryAddress { get; set; }
        public string PromoCode { get; set; }
    }
}
