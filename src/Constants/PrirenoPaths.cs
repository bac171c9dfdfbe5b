/*
 * Customer operation paths, which begin with a slash so that joining them to a Uri base replaces
 * any path on the base.
 */
namespace TorroRex.Entities.Constants
{
    public static class PrirenoPaths
    {
        public const string CreateCustomer = "/create_customer";
        public const string UpdateCustomer = "/update_customer";
        public const string DeactivateCustomer = "/deactivate_customer";
        public const string ActivateCustomer = "/activate_customer";
        public const string CheckCustomer = "/check_customer";
    }

    /// <summary>
    /// English and Arabic labels for the two postpaid account kinds, with an _EN and an _AR
    /// constant for each.
    /// </summary>
    public static class AutoPayAccountType
    {
        public const string VoicePostpaid_EN = "Voice Postpaid";
        public const string DataPostpaid_EN = "Data Postpaid";
        public const string VoicePostpaid_AR = "مكالمات مفوترة";
        public const string DataPostpaid_AR = "داتا مفوترة";
    }
}
