/*
 * ITG paths: Charge and Refund are complete relative paths, while Offers and PostpaidEligibility
 * end in a slash so that a value can be appended. PushNotification is an absolute URL and ignores
 * any base address.
 */
namespace TorroRex.Entities.Constants
{
    public static class ITGPaths
    {
        public const string Charge = "ITG/ICT/Charge";
        public const string Refund = "ITG/ICT/Refund";
        public const string Offers = "ITG/RBM/GetOffers/";
        public const string PostpaidEligibility = "ITG/RBM/checkPostpaidEligibility/";
        public const string PushNotification = "https://gateway.example/api/ITG/Testing/PushNotification";
    }
}
